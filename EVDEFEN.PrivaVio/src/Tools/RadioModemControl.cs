/*
 * Draws one radio modem as a marker on the map, 32 by 32 pixels when created. It also keeps the
 * modem's map position, geographic coordinate and unsaved-changes flag. The fill color follows the
 * modem's DR type, the border follows the primary state, a yellow centre square shows the
 * secondary state and a white star shows the Changed flag. Each setter that affects the drawing
 * invalidates the control, so OnPaint redraws it. GetObjectData and the protected constructor save
 * and restore the modem, position, coordinate and flag; the two states are not saved and start as
 * Normal after loading.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.Tools
{
    /// <summary>
    /// A radio modem on the map: draws the modem with its primary (normal, on a connection, active)
    /// and secondary (connected to the service interface) state. Position is in project pixels, the
    /// form derives Location from it. Saved in projects with BinaryFormatter.
    /// </summary>
    [Serializable]
    public class RadioModemControl : Control, ISerializable
    {
        /// <summary>Primary state</summary>
        public enum PrimaryStatus { Normal, Connection, Active }

        /// <summary>Secondary state</summary>
        public enum SecondaryStatus { Normal, Connected }

        /// <summary>
        /// Eight pixels square; the control is four units each way (32 by 32), and GridSize hands
        /// this unit to callers.
        /// </summary>
        private static readonly Size gridSize = new Size(8, 8);

        private IRadioModem radioModem;
        private Point position;
        private Coordinate coordinate = new Coordinate();
        private bool changed;
        private PrimaryStatus primaryState = PrimaryStatus.Normal;
        private SecondaryStatus secondaryState = SecondaryStatus.Normal;

        /// <summary>Raised when Position changes.</summary>
        public event EventHandler PositionChanged;

        public RadioModemControl(IRadioModem radioModem)
        {
            this.radioModem = radioModem;
            this.Size = new Size(gridSize.Width * 4, gridSize.Height * 4);
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer let OnPaint draw the whole
            // marker without flicker; Selectable lets Select in OnMouseDown take focus.
            this.SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            // A transparent BackColor is only accepted because SupportsTransparentBackColor is set
            // just above, so this order matters; the map shows around the ellipse.
            this.BackColor = Color.Transparent;
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The keys must match those GetObjectData writes, or saved projects fail to load; the
        /// modem is read first because the chained constructor needs it.
        /// </summary>
        protected RadioModemControl(SerializationInfo info, StreamingContext context)
            : this((IRadioModem)info.GetValue("RadioModem", typeof(IRadioModem)))
        {
            this.position = (Point)info.GetValue("Position", typeof(Point));
            this.coordinate = (Coordinate)info.GetValue("Coordinate", typeof(Coordinate));
            this.changed = info.GetBoolean("Changed");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("RadioModem", this.radioModem);
            info.AddValue("Position", this.position);
            info.AddValue("Coordinate", this.coordinate);
            info.AddValue("Changed", this.changed);
        }

        public IRadioModem RadioModem
        {
            get { return this.radioModem; }
            set { this.radioModem = value; this.Invalidate(); }
        }

        public Point Position
        {
            get { return this.position; }
            set
            {
                this.position = value;
                // Raised on every set, even when the value is unchanged; Location is not touched
                // here.
                if (this.PositionChanged != null) this.PositionChanged(this, EventArgs.Empty);
            }
        }

        public Coordinate Coordinate
        {
            get { return this.coordinate; }
            // No Invalidate, because the coordinate is not drawn.
            set { this.coordinate = value; }
        }

        /// <summary>Parameters changed in the program and not yet written to the modem.</summary>
        public bool Changed
        {
            get { return this.changed; }
            // Invalidates so that the star drawn for a true flag appears or disappears.
            set { this.changed = value; this.Invalidate(); }
        }

        /// <summary>Layout unit of the map.</summary>
        public Size GridSize
        {
            get { return gridSize; }
        }

        public PrimaryStatus PrimaryState
        {
            // Write-only; OnPaint picks the border from this value.
            set { this.primaryState = value; this.Invalidate(); }
        }

        public SecondaryStatus SecondaryState
        {
            set { this.secondaryState = value; this.Invalidate(); }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            // A right-click on the modem opens the same menu as the map it sits on; the menu is
            // copied only when the parent changes.
            if (this.Parent != null) this.ContextMenuStrip = this.Parent.ContextMenuStrip;
            base.OnParentChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Select();
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Insets the ellipse by 2 pixels and takes one more pixel off so the border fits: a 32
            // px control gives a 27 px ellipse at (2,2).
            Rectangle r = new Rectangle(2, 2, this.Width - 5, this.Height - 5);
            Color fill;
            switch (this.radioModem.GetTypeDR())
            {
                case TypeDR.DR400Av2: fill = Color.SteelBlue; break;
                case TypeDR.DR400Av1: fill = Color.SeaGreen; break;
                // Any other modem type is drawn gray.
                default: fill = Color.DimGray; break;
            }
            using (Brush b = new SolidBrush(fill)) e.Graphics.FillEllipse(b, r);
            Color border = this.primaryState == PrimaryStatus.Active ? Color.Red :
                this.primaryState == PrimaryStatus.Connection ? Color.Orange : Color.Black;
            // Normal gets a 1 px black border; Connection gets 3 px orange and Active gets 3 px
            // red.
            using (Pen p = new Pen(border, this.primaryState == PrimaryStatus.Normal ? 1 : 3)) e.Graphics.DrawEllipse(p, r);
            if (this.secondaryState == SecondaryStatus.Connected)
                e.Graphics.FillRectangle(Brushes.Yellow, this.Width / 2 - 4, this.Height / 2 - 4, 8, 8);
            if (this.changed)
                e.Graphics.DrawString("*", this.Font, Brushes.White, 4, 4);
            base.OnPaint(e);
        }
    }
}
