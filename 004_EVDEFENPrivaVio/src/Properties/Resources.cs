using System.Drawing;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.Properties
{
    /// <summary>
    /// The program's images and map cursors. The original art is not in the tree: these are blank
    /// placeholders of the right kind and size.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap read, write, delete;

        internal static Bitmap Read { get { return read ?? (read = Blank()); } }
        internal static Bitmap Write { get { return write ?? (write = Blank()); } }
        internal static Bitmap Delete { get { return delete ?? (delete = Blank()); } }
        // Map cursors: a Cursor handle, which new Cursor(handle) takes on every platform (an icon
        // handle is no X cursor under Mono); standard shapes stand in for the missing art.
        internal static Cursor AddRadioModem { get { return Cursors.Cross; } }
        internal static Cursor MoveRadioModem { get { return Cursors.SizeAll; } }
        internal static Cursor MoveChangedRadioModem { get { return Cursors.NoMove2D; } }

        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }
    }
}
