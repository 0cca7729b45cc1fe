using System.Drawing;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.Properties
{
    /// <summary>
    /// The program's images and map cursors. The original art is not in the tree: the images are blank
    /// placeholders of the right kind and size, the map cursors the system's own (a cursor's handle must be
    /// one the windowing system made, or new Cursor(handle) fails under X11).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap read, write, delete;

        internal static Bitmap Read { get { return read ?? (read = Blank()); } }
        internal static Bitmap Write { get { return write ?? (write = Blank()); } }
        internal static Bitmap Delete { get { return delete ?? (delete = Blank()); } }
        internal static Cursor AddRadioModem { get { return Cursors.Cross; } }
        internal static Cursor MoveRadioModem { get { return Cursors.SizeAll; } }
        internal static Cursor MoveChangedRadioModem { get { return Cursors.Hand; } }

        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }
    }
}
