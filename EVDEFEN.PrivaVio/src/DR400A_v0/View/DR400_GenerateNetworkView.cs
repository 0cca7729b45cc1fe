/*
 * Collects the modem count, network type and protocol for a new network. The caller reads Count,
 * Type and Protocol after OK or Cancel closes the dialog.
 */
using System;
using System.Windows.Forms;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    /// <summary>
    /// Asks for the shape of a new DR400 network: how many modems sit below the centre one, how the
    /// centre addresses them and which protocol the modems use.
    /// </summary>
    public class DR400_GenerateNetworkView : Form
    {
        public enum DR400_TypeNetwork { TreeLike, AllToAll }
        public enum DR400_TypeProtocol { Transparent, Universal }

        private NumericUpDown numericUpDownCount;
        private ComboBox comboBoxType, comboBoxProtocol;

        public DR400_GenerateNetworkView()
        {
            this.InitializeComponent();
            // Preselecting the first items means the casts in Type and Protocol never see -1, so
            // they start as TreeLike and Transparent.
            this.comboBoxType.SelectedIndex = 0;
            this.comboBoxProtocol.SelectedIndex = 0;
        }

        /// <summary>Number of modems placed below the centre modem; they get IDs 1 to Count.</summary>
        public int Count
        {
            get { return (int)this.numericUpDownCount.Value; }
        }

        public DR400_TypeNetwork Type
        {
            // The cast relies on the items being added in enum order: index 1, "All to all", maps
            // to AllToAll.
            get { return (DR400_TypeNetwork)this.comboBoxType.SelectedIndex; }
        }

        public DR400_TypeProtocol Protocol
        {
            get { return (DR400_TypeProtocol)this.comboBoxProtocol.SelectedIndex; }
        }

        private void InitializeComponent()
        {
            this.Text = "Generate DR400 network";
            FixedDialog(this);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.numericUpDownCount = new NumericUpDown { Minimum = 1, Maximum = 255, Value = 10, Name = "numericUpDownCount" };
            this.comboBoxType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160, Name = "comboBoxType" };
            this.comboBoxType.Items.AddRange(new object[] { "Tree-like", "All to all" });
            this.comboBoxProtocol = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160, Name = "comboBoxProtocol" };
            this.comboBoxProtocol.Items.AddRange(new object[] { "Transparent", "Universal" });
            string[] captions = { "Number of modems", "Network type", "Protocol" };
            Control[] values = { this.numericUpDownCount, this.comboBoxType, this.comboBoxProtocol };
            for (int i = 0; i < captions.Length; i++)
            {
                table.Controls.Add(new Label { Text = captions[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                table.Controls.Add(values[i], 1, i);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            table.Controls.Add(buttons, 1, captions.Length);
            this.Controls.Add(table);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.Name = "DR400_GenerateNetworkView";
        }
    }
}
