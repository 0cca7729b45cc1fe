/*
 * Offers compatibility levels 0 to 3 in a drop-down whose index is the level. It starts from the
 * value in the SetCompatibility object and writes the chosen index back into that object only when
 * the dialog closes with OK.
 */
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Shows the modem's compatibility level (0..3, 3 by default; the modem reports no more than
    /// 3) and lets the user change it; OK writes it into the object SetCompatibility returns.
    /// </summary>
    public class DR400Av2_CompatibilityView : Form
    {
        private readonly SetCompatibility setCompatibility;
        private ComboBox comboBoxCompatibility;

        public DR400Av2_CompatibilityView(SetCompatibility setCompatibility)
        {
            this.setCompatibility = setCompatibility;
            TableLayoutPanel table = Dialog(this, "Compatibility");
            // Shows the raw value, even when it is above 3.
            Value(table, "Current compatibility", setCompatibility.Compatibility);
            this.comboBoxCompatibility = Row(table, "Compatibility", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 });
            this.comboBoxCompatibility.Items.AddRange(new object[] { "0", "1", "2", "3 (default)" });
            // Values above 3 select index 3: a stored 5 shows "3 (default)", and OK would then
            // write 3.
            this.comboBoxCompatibility.SelectedIndex = System.Math.Min((int)setCompatibility.Compatibility, 3);
            Buttons(this, table, true);
            this.FormClosing += (s, e) =>
            {
                // SelectedIndex equals the level because the items are listed 0 to 3 in order.
                if (this.DialogResult == DialogResult.OK) this.setCompatibility.Compatibility = (ushort)this.comboBoxCompatibility.SelectedIndex;
            };
        }

        public SetCompatibility SetCompatibility
        {
            get { return this.setCompatibility; }
        }
    }
}
