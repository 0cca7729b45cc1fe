/*
 * Draws a caption bar across the top of a top-docked panel and, when the bar is left-clicked,
 * folds the panel down to that bar or restores it. The bar's height follows the font and is kept
 * as the panel's top padding, so child controls lay out beneath it. Mode is the one switch: it
 * sets Height from ExpandedHeight or the bar height, shows or hides every child, repaints and
 * raises ModeChanged. Toggle and the header click both go through it.
 */
namespace EVDEFEN.Tools
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A panel with a caption bar; clicking the bar folds the content away or shows it again.
    /// </summary>
    [DefaultEvent("ModeChanged")]
    public class CollapsiblePanel : Panel
    {
        public enum CollapsibleMode { Open, Close }

        public event EventHandler ModeChanged;

        private CollapsibleMode mode = CollapsibleMode.Open;
        private int expandedHeight = 100;

        public CollapsiblePanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Dock = DockStyle.Top;
            // The top padding reserves the caption bar, so docked children never cover the area
            // that takes clicks.
            Padding = new Padding(0, HeaderHeight, 0, 0);
        }

        [Browsable(false)]
        public int HeaderHeight
        {
            // Six pixels of margin over the font's line height: a 13-pixel font gives a 19-pixel
            // bar.
            get { return Font.Height + 6; }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        [Category("Layout"), DefaultValue(100)]
        public int ExpandedHeight
        {
            get { return expandedHeight; }
            set
            {
                // Never smaller than the bar. While the panel is closed, the value is only stored
                // and takes effect on the next open.
                expandedHeight = Math.Max(value, HeaderHeight);
                if (mode == CollapsibleMode.Open) Height = expandedHeight;
            }
        }

        [Category("Layout"), DefaultValue(CollapsibleMode.Open)]
        public CollapsibleMode Mode
        {
            get { return mode; }
            set
            {
                // Setting the same mode does nothing, so ModeChanged fires only on a real change.
                if (mode == value) return;
                mode = value;
                Height = mode == CollapsibleMode.Open ? expandedHeight : HeaderHeight;
                foreach (Control c in Controls) c.Visible = mode == CollapsibleMode.Open;
                Invalidate();
                if (ModeChanged != null) ModeChanged(this, EventArgs.Empty);
            }
        }

        public void Toggle()
        {
            Mode = mode == CollapsibleMode.Open ? CollapsibleMode.Close : CollapsibleMode.Open;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // The bar height follows the font, so the reserved top padding is refreshed with it.
            Padding = new Padding(Padding.Left, HeaderHeight, Padding.Right, Padding.Bottom);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // A control added while the panel is closed starts hidden, like the others.
            e.Control.Visible = mode == CollapsibleMode.Open;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && e.Y < HeaderHeight) Toggle();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle header = new Rectangle(0, 0, Width, HeaderHeight);
            using (Brush back = new SolidBrush(SystemColors.ActiveCaption))
                e.Graphics.FillRectangle(back, header);
            // Size of the glyph's square and its vertical centring: a 19-pixel bar gives s = 9 and
            // y = 5. Open draws a downward triangle, closed one pointing right.
            int s = HeaderHeight - 10, y = (HeaderHeight - s) / 2;
            Point[] glyph = mode == CollapsibleMode.Open
                ? new Point[] { new Point(5, y), new Point(5 + s, y), new Point(5 + s / 2, y + s) }
                : new Point[] { new Point(5, y), new Point(5 + s, y + s / 2), new Point(5, y + s) };
            using (Brush fore = new SolidBrush(SystemColors.ActiveCaptionText))
            {
                e.Graphics.FillPolygon(fore, glyph);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(s + 10, 0, Width - s - 10, HeaderHeight), SystemColors.ActiveCaptionText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
