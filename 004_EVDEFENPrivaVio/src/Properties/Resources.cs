using System.Drawing;

namespace EVDEFEN.PrivaVio.Properties
{
    /// <summary>
    /// The program's images and map cursors. The original art is not in the tree: these are blank
    /// placeholders of the right kind and size.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap read, write, delete;
        private static Icon addRadioModem, moveRadioModem, moveChangedRadioModem;

        internal static Bitmap Read { get { return read ?? (read = Blank()); } }
        internal static Bitmap Write { get { return write ?? (write = Blank()); } }
        internal static Bitmap Delete { get { return delete ?? (delete = Blank()); } }
        internal static Icon AddRadioModem { get { return addRadioModem ?? (addRadioModem = BlankCursor()); } }
        internal static Icon MoveRadioModem { get { return moveRadioModem ?? (moveRadioModem = BlankCursor()); } }
        internal static Icon MoveChangedRadioModem { get { return moveChangedRadioModem ?? (moveChangedRadioModem = BlankCursor()); } }

        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        private static Icon BlankCursor()
        {
            using (Bitmap b = new Bitmap(32, 32))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.DrawLine(Pens.Black, 16, 4, 16, 28);
                    g.DrawLine(Pens.Black, 4, 16, 28, 16);
                }
                return Icon.FromHandle(b.GetHicon());
            }
        }
    }
}
