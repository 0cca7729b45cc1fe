/*
 * Shows latitude, longitude and altitude in three number boxes, and after OK the caller reads them
 * back as one Coordinate through the property.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio.Dialogs
{
    /// <summary>
    /// Edits the geographic coordinate of the active radio modem.
    /// </summary>
    public class DialogCoordinates : Form
    {
        private NumericUpDown numericLatitude, numericLongitude, numericAltitude;

        /// <summary>
        /// Each value must lie inside its box's range (latitude -90 to 90, longitude -180 to 180,
        /// altitude -1000 to 10000), or setting Value throws.
        /// </summary>
        public DialogCoordinates(double latitude, double longitude, double altitude)
        {
            this.InitializeComponent();
            this.numericLatitude.Value = (decimal)latitude;
            this.numericLongitude.Value = (decimal)longitude;
            this.numericAltitude.Value = (decimal)altitude;
        }

        /// <summary>The entered coordinate.</summary>
        public Coordinate Coordinate
        {
            get { return new Coordinate((double)this.numericLatitude.Value, (double)this.numericLongitude.Value, (double)this.numericAltitude.Value); }
        }

        private void InitializeComponent()
        {
            this.Text = "Coordinates";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.numericLatitude = new NumericUpDown { Minimum = -90, Maximum = 90, DecimalPlaces = 6, Width = 120 };
            this.numericLongitude = new NumericUpDown { Minimum = -180, Maximum = 180, DecimalPlaces = 6, Width = 120 };
            this.numericAltitude = new NumericUpDown { Minimum = -1000, Maximum = 10000, DecimalPlaces = 0, Width = 120 };
            table.Controls.Add(new Label { Text = "Latitude", AutoSize = true }, 0, 0);
            table.Controls.Add(this.numericLatitude, 1, 0);
            table.Controls.Add(new Label { Text = "Longitude", AutoSize = true }, 0, 1);
            table.Controls.Add(this.numericLongitude, 1, 1);
            table.Controls.Add(new Label { Text = "Altitude [m]", AutoSize = true }, 0, 2);
            table.Controls.Add(this.numericAltitude, 1, 2);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            table.Controls.Add(ok, 0, 3);
            table.Controls.Add(cancel, 1, 3);
            this.Controls.Add(table);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }
}
