/*
 * Modal dialog that collects how to generate a network: the unit count (1 to 254, default 10),
 * plus type and protocol as combo-box indexes, which the caller reads through Count, Type and
 * Protocol after the dialog closes.
 */
using System;
using System.Windows.Forms;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v1.View
{
    /// <summary>
    /// Asks how to generate a DR400Av1 network: the number of units around the centre, the
    /// network type (0: the centre sends transparently to unit 1; 1: point to multipoint) and,
    /// for point to multipoint, the centre's protocol (0: transparent broadcast; 1: universal).
    /// </summary>
    public class DR400Av1_GenerateNetworkView : Form
    {
        private NumericUpDown numericCount;
        private ComboBox comboType;
        private ComboBox comboProtocol;

        public DR400Av1_GenerateNetworkView()
        {
            this.InitializeComponent();
            // The handler is already attached, so setting index 1 here fires SelectedIndexChanged
            // and leaves the protocol box enabled for point to multipoint.
            this.comboType.SelectedIndex = 1;
            this.comboProtocol.SelectedIndex = 0;
        }

        public int Count
        {
            get { return (int)this.numericCount.Value; }
        }

        /// <summary>
        /// The index follows the item order in InitializeComponent: 0 is point to point and 1 is
        /// point to multipoint. Protocol returns its index even while its box is disabled.
        /// </summary>
        public int Type
        {
            get { return this.comboType.SelectedIndex; }
        }

        public int Protocol
        {
            get { return this.comboProtocol.SelectedIndex; }
        }

        private void comboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The protocol choice only matters for point to multipoint.
            this.comboProtocol.Enabled = this.comboType.SelectedIndex != 0;
        }

        private void InitializeComponent()
        {
            this.Text = "Generate network";
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.numericCount = new NumericUpDown { Name = "numericCount", Minimum = 1, Maximum = 254, Value = 10, Width = 200 };
            this.comboType = new ComboBox { Name = "comboType", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            this.comboType.Items.AddRange(new object[] { "Point to point (centre to unit 1)", "Point to multipoint" });
            this.comboType.SelectedIndexChanged += this.comboType_SelectedIndexChanged;
            this.comboProtocol = new ComboBox { Name = "comboProtocol", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            this.comboProtocol.Items.AddRange(new object[] { "Transparent (broadcast)", "Universal (addressed)" });
            table.Controls.Add(new Label { Text = "Number of units", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(this.numericCount, 1, 0);
            table.Controls.Add(new Label { Text = "Network type", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(this.comboType, 1, 1);
            table.Controls.Add(new Label { Text = "Protocol", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            table.Controls.Add(this.comboProtocol, 1, 2);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            table.Controls.Add(buttons, 0, 3);
            table.SetColumnSpan(buttons, 2);
            this.Controls.Add(table);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }
}
