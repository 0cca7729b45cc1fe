using System.Drawing;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.Properties
{
    /// <summary>
    /// The program's images and map cursors. The original art is not in the tree: the images are plain
    /// placeholders of the right kind and size (an up arrow, a down arrow, a cross), the map cursors the
    /// system's own (a cursor's handle must be one the windowing system made, or new Cursor(handle) fails
    /// under X11).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap read, write, delete;

        internal static Bitmap Read { get { return read ?? (read = Glyph(new[] { new Point(8, 3), new Point(14, 12), new Point(2, 12) })); } }
        internal static Bitmap Write { get { return write ?? (write = Glyph(new[] { new Point(2, 4), new Point(14, 4), new Point(8, 13) })); } }
        internal static Bitmap Delete { get { return delete ?? (delete = Glyph(null)); } }
        internal static Cursor AddRadioModem { get { return Cursors.Cross; } }
        internal static Cursor MoveRadioModem { get { return Cursors.SizeAll; } }
        internal static Cursor MoveChangedRadioModem { get { return Cursors.Hand; } }

        private static Bitmap Glyph(Point[] triangle)
        {
            Bitmap b = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(b))
            using (Pen pen = new Pen(Color.DarkRed, 2))
            {
                if (triangle != null) g.FillPolygon(Brushes.DarkGreen, triangle);
                else { g.DrawLine(pen, 3, 3, 12, 12); g.DrawLine(pen, 12, 3, 3, 12); }
            }
            return b;
        }
    }
}
