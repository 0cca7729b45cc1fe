/*
 * Asks for four table sizes in a fixed dialog with OK and Cancel; the caller reads them through
 * the int properties once the dialog closes.
 */
using System.Windows.Forms;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// Sizes of the tables of a test DR400Av2 that the caller builds when no modem is active
    /// (connections 1..n, retranslations i -> i + 1, serial and Ethernet NATs). The defaults are
    /// one full upload frame of each table.
    /// </summary>
    public class DR400Av2_TestMaximumsView : Form
    {
        private NumericUpDown numericConnections;
        private NumericUpDown numericRetranslations;
        private NumericUpDown numericSerialNats;
        private NumericUpDown numericEthernetNats;

        public DR400Av2_TestMaximumsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each getter reads its editor when called. The editors keep values between 0 and 65535,
        /// so the cast to int always fits.
        /// </summary>
        public int Connections
        {
            get { return (int)numericConnections.Value; }
        }

        public int Retranslations
        {
            get { return (int)numericRetranslations.Value; }
        }

        public int SerialNats
        {
            get { return (int)numericSerialNats.Value; }
        }

        public int EthernetNats
        {
            get { return (int)numericEthernetNats.Value; }
        }

        private void InitializeComponent()
        {
            this.Text = "Test maximums";
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            // Connection addresses run 1..n and retranslations reach n + 1, so both stay below 65535.
            this.numericConnections = new NumericUpDown { Name = "numericConnections", Maximum = 65535, Value = 256, Width = 100 };
            this.numericRetranslations = new NumericUpDown { Name = "numericRetranslations", Maximum = 65534, Value = 128, Width = 100 };
            this.numericSerialNats = new NumericUpDown { Name = "numericSerialNats", Maximum = 65535, Value = 256, Width = 100 };
            this.numericEthernetNats = new NumericUpDown { Name = "numericEthernetNats", Maximum = 65535, Value = 170, Width = 100 };
            table.Controls.Add(new Label { Text = "Connections", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(this.numericConnections, 1, 0);
            table.Controls.Add(new Label { Text = "Retranslations", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(this.numericRetranslations, 1, 1);
            table.Controls.Add(new Label { Text = "Serial NATs", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            table.Controls.Add(this.numericSerialNats, 1, 2);
            table.Controls.Add(new Label { Text = "Ethernet NATs", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 3);
            table.Controls.Add(this.numericEthernetNats, 1, 3);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            Button ok = new Button { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            table.Controls.Add(buttons, 0, 4);
            table.SetColumnSpan(buttons, 2);
            this.Controls.Add(table);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }
}
