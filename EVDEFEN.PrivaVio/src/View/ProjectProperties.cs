/*
 * Edits and stores the map's pixel size, the path of its background image and the latitude and
 * longitude of its bottom-left and top-right corners. It converts between map pixels and
 * coordinates by linear interpolation between those corners. The fields hold the accepted values:
 * ShowValues copies them into the controls, and TakeValues, run by OK, copies the controls back,
 * so Cancel leaves the fields as they were. The copy constructor gives a separate instance to
 * edit, while GetObjectData and the protected constructor save and restore the four values.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio.View
{
    /// <summary>
    /// Project properties: map size in pixels, background image and the geographic corners of the
    /// map. A dialog that edits a copy; saved in the project with BinaryFormatter.
    /// </summary>
    [Serializable]
    public class ProjectProperties : Form, ISerializable
    {
        private Size projectSize = new Size(800, 600);
        private string imageFileName;
        /// <summary>
        /// These are the same corners Reset sets, so change the two together.
        /// </summary>
        private Coordinate bottomLeft = new Coordinate(48.0, 17.0, 0);
        private Coordinate topRight = new Coordinate(49.0, 18.0, 0);

        private NumericUpDown numericWidth, numericHeight;
        private TextBox textImage;
        private NumericUpDown numericBottom, numericLeft, numericTop, numericRight;

        public ProjectProperties()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The this() call has already shown the defaults, so ShowValues runs again once the copied
        /// values are in. The corners become new objects with altitude 0.
        /// </summary>
        public ProjectProperties(ProjectProperties projectProperties) : this()
        {
            this.projectSize = projectProperties.projectSize;
            this.imageFileName = projectProperties.imageFileName;
            this.bottomLeft = new Coordinate(projectProperties.bottomLeft.Latitude, projectProperties.bottomLeft.Longitude, 0);
            this.topRight = new Coordinate(projectProperties.topRight.Latitude, projectProperties.topRight.Longitude, 0);
            this.ShowValues();
        }

        /// <summary>
        /// The keys must match those written by GetObjectData.
        /// </summary>
        protected ProjectProperties(SerializationInfo info, StreamingContext context) : this()
        {
            this.projectSize = (Size)info.GetValue("ProjectSize", typeof(Size));
            this.imageFileName = info.GetString("ImageFileName");
            this.bottomLeft = (Coordinate)info.GetValue("BottomLeft", typeof(Coordinate));
            this.topRight = (Coordinate)info.GetValue("TopRight", typeof(Coordinate));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ProjectSize", this.projectSize);
            info.AddValue("ImageFileName", this.imageFileName);
            info.AddValue("BottomLeft", this.bottomLeft);
            info.AddValue("TopRight", this.topRight);
        }

        public Size ProjectSize { get { return this.projectSize; } }
        public string ImageFileName { get { return this.imageFileName; } }
        public Coordinate BottomLeft { get { return this.bottomLeft; } }
        public Coordinate TopRight { get { return this.topRight; } }

        /// <summary>New project: the given map size, no image, the default corners.</summary>
        public void Reset(Size size)
        {
            this.projectSize = size;
            this.imageFileName = null;
            this.bottomLeft = new Coordinate(48.0, 17.0, 0);
            this.topRight = new Coordinate(49.0, 18.0, 0);
        }

        /// <summary>Coordinate of a map position (y grows southwards).</summary>
        public Coordinate GetCoordinate(Point position, double altitude)
        {
            // Doubles keep position.Y / h from being integer division, and the minimum of 1 stops
            // a zero size from dividing by zero. On the default 800x600 map, (400, 300) gives
            // latitude 49 - 0.5 = 48.5 and longitude 17 + 0.5 = 17.5.
            double w = Math.Max(1, this.projectSize.Width), h = Math.Max(1, this.projectSize.Height);
            return new Coordinate(
                this.topRight.Latitude - position.Y / h * (this.topRight.Latitude - this.bottomLeft.Latitude),
                this.bottomLeft.Longitude + position.X / w * (this.topRight.Longitude - this.bottomLeft.Longitude),
                altitude);
        }

        /// <summary>Map position of a coordinate.</summary>
        public Point GetPosition(Coordinate coordinate)
        {
            double dLat = this.topRight.Latitude - this.bottomLeft.Latitude, dLon = this.topRight.Longitude - this.bottomLeft.Longitude;
            // This is the inverse of GetCoordinate, rounded to whole pixels: latitude 48.25 and
            // longitude 17.75 give (600, 450) on the default map. A zero span maps that axis to 0.
            return new Point(
                dLon == 0 ? 0 : (int)Math.Round((coordinate.Longitude - this.bottomLeft.Longitude) / dLon * this.projectSize.Width),
                dLat == 0 ? 0 : (int)Math.Round((this.topRight.Latitude - coordinate.Latitude) / dLat * this.projectSize.Height));
        }

        /// <summary>
        /// Builds a three-column table of label, control and optional extra. Choosing a file with
        /// the browse button also copies the image's width and height into the size fields; a file
        /// that cannot be read as an image leaves them unchanged. OK runs TakeValues before the
        /// dialog closes, and the final ShowValues shows the current field values.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "Project properties";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel t = new TableLayoutPanel { ColumnCount = 3, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            // At most 16000 px: at 200 % the map must stay within the 32767 px a window can have.
            this.numericWidth = Number(10, 16000, 0);
            this.numericHeight = Number(10, 16000, 0);
            this.textImage = new TextBox { Width = 260 };
            Button browse = new Button { Text = "...", AutoSize = true };
            browse.Click += (s, e) =>
            {
                OpenFileDialog d = new OpenFileDialog { Filter = "Images (*.bmp;*.jpg;*.png;*.gif)|*.bmp;*.jpg;*.png;*.gif|All Files (*.*)|*.*" };
                if (d.ShowDialog() == DialogResult.OK)
                {
                    this.textImage.Text = d.FileName;
                    try { using (Image i = Image.FromFile(d.FileName)) { this.numericWidth.Value = i.Width; this.numericHeight.Value = i.Height; } }
                    catch (Exception) { }
                }
            };
            this.numericTop = Number(-90, 90, 6);
            this.numericBottom = Number(-90, 90, 6);
            this.numericLeft = Number(-180, 180, 6);
            this.numericRight = Number(-180, 180, 6);
            AddRow(t, "Width [px]", this.numericWidth, null);
            AddRow(t, "Height [px]", this.numericHeight, null);
            AddRow(t, "Background image", this.textImage, browse);
            AddRow(t, "Top latitude", this.numericTop, null);
            AddRow(t, "Bottom latitude", this.numericBottom, null);
            AddRow(t, "Left longitude", this.numericLeft, null);
            AddRow(t, "Right longitude", this.numericRight, null);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => this.TakeValues();
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            t.Controls.Add(buttons, 0, t.RowCount);
            t.SetColumnSpan(buttons, 3);
            this.Controls.Add(t);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.ShowValues();
        }

        private static NumericUpDown Number(decimal min, decimal max, int decimals)
        {
            return new NumericUpDown { Minimum = min, Maximum = max, DecimalPlaces = decimals, Width = 120 };
        }

        private static void AddRow(TableLayoutPanel t, string label, Control c, Control extra)
        {
            // Post-increment: the first call fills row 0 and leaves RowCount at 1, so after seven
            // rows the button bar goes to row 7.
            int row = t.RowCount++;
            t.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            t.Controls.Add(c, 1, row);
            if (extra != null) t.Controls.Add(extra, 2, row);
        }

        private void ShowValues()
        {
            // The size is clamped to 10–16000 because NumericUpDown.Value throws outside Minimum
            // and Maximum, so a 20000 px width shows as 16000. The corner values are not clamped.
            this.numericWidth.Value = Math.Max(this.numericWidth.Minimum, Math.Min(this.numericWidth.Maximum, this.projectSize.Width));
            this.numericHeight.Value = Math.Max(this.numericHeight.Minimum, Math.Min(this.numericHeight.Maximum, this.projectSize.Height));
            this.textImage.Text = this.imageFileName ?? "";
            this.numericTop.Value = (decimal)this.topRight.Latitude;
            this.numericBottom.Value = (decimal)this.bottomLeft.Latitude;
            this.numericLeft.Value = (decimal)this.bottomLeft.Longitude;
            this.numericRight.Value = (decimal)this.topRight.Longitude;
        }

        private void TakeValues()
        {
            this.projectSize = new Size((int)this.numericWidth.Value, (int)this.numericHeight.Value);
            // An empty path is stored as null, the same as Reset's "no image".
            this.imageFileName = this.textImage.Text == "" ? null : this.textImage.Text;
            // Corners taken from the dialog always get altitude 0.
            this.bottomLeft = new Coordinate((double)this.numericBottom.Value, (double)this.numericLeft.Value, 0);
            this.topRight = new Coordinate((double)this.numericTop.Value, (double)this.numericRight.Value, 0);
        }
    }
}
