/*
 * Holds at most one pending error message and shows it later in an error message box. The Message
 * setter keeps the first non-null text and ignores later ones until null is assigned. MessageError
 * shows the stored text with a caption read from the Language resources, then clears it so the
 * next error can be stored.
 */
using System.Text;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio
{
    /// <summary>
    /// Класс, который содержит сообщение об ошибке. Находится в этом проекте, потому что весь пользовательский интерфейс определен в нем.
    /// </summary>
    static class ControlMessages
    {
        private static string message = null;

        public static string Message { set 
        {
            if (ControlMessages.message == null)
            {
                ControlMessages.message = value;
                return;
            }
            else if (value == null)
            {
                ControlMessages.message = value;
                return;
            }
        }}

        public static void MessageError()
        {
            if (ControlMessages.message != null)
            {
                ResourceManager rm = new ResourceManager("EVDEFEN.PrivaVio.Language", Assembly.GetExecutingAssembly());
                MessageBox.Show(
                    ControlMessages.message,
                    rm.GetString("MB_Caption_Error"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );

                ControlMessages.message = null;

            }
        }
    }
}
