/*
 * Collects the settings for generating a network in a modal dialog, and the caller reads them
 * through Count, Address, Type and Protocol after the dialog closes with OK. A FormClosing check
 * keeps OK from closing the dialog while the remote addresses would run past 0xFFFF.
 */
using System.Windows.Forms;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Asks how to generate a DR400Av2 network: the central modem's address, how many remote
    /// modems follow it (addresses Address + 1 onwards), the network type (0 = tree, the central
    /// modem sends to all) and the protocol (0 = transparent point-to-point, 1 = universal/NAT).
    /// </summary>
    public class DR400Av2_GenerateNetworkView : Form
    {
        private NumericUpDown numericUpDownCount;
        private EVDEFEN.Tools.AddressBox addressBoxAddress;
        private ComboBox comboBoxType, comboBoxProtocol;

        public DR400Av2_GenerateNetworkView()
        {
            TableLayoutPanel table = Dialog(this, "Generate network");
            this.addressBoxAddress = Row(table, "Central modem address", new EVDEFEN.Tools.AddressBox { Width = 120 });
            this.addressBoxAddress.Address = 1;
            this.numericUpDownCount = Row(table, "Number of remote modems", Number(1, 1000, 10));
            this.comboBoxType = Row(table, "Network type", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 });
            this.comboBoxType.Items.AddRange(new object[] { "Tree (all)", "Star" });
            this.comboBoxType.SelectedIndex = 0;
            this.comboBoxProtocol = Row(table, "Protocol", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 });
            this.comboBoxProtocol.Items.AddRange(new object[] { "Transparent (point-to-point)", "Universal (NAT)" });
            this.comboBoxProtocol.SelectedIndex = 0;
            Buttons(this, table, true);
            // The remote addresses must fit above the central one.
            this.FormClosing += (s, e) =>
            {
                // Address + Count is computed as int, so it cannot wrap, and the last remote
                // address is Address + Count. Example: central 65530 with 10 remotes gives 65540 >
                // 65535, so the warning shows and the dialog stays open. Central 65525 with 10
                // remotes ends exactly at 65535 and is accepted. Cancel and the close box skip the
                // check.
                if (this.DialogResult == DialogResult.OK && this.Address + this.Count > 0xFFFF)
                {
                    MessageBox.Show(this, "The addresses of the remote modems run past the last address; choose a lower central address or fewer modems.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            };
        }

        public int Count
        {
            get { return (int)this.numericUpDownCount.Value; }
        }

        public ushort Address
        {
            get { return this.addressBoxAddress.Address; }
        }

        public int Type
        {
            // The value is the item's position in the list filled above, so reordering the items
            // changes what callers receive.
            get { return this.comboBoxType.SelectedIndex; }
        }

        public int Protocol
        {
            get { return this.comboBoxProtocol.SelectedIndex; }
        }
    }
}
