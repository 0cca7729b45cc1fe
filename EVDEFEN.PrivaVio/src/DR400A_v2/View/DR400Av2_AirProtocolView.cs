using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Shows the modem's air protocol number and lets the user change it; OK writes the number
    /// into the object given, which SetAirProtocol returns (before and after the dialog).
    /// </summary>
    public class DR400Av2_AirProtocolView : Form
    {
        private readonly SetAirProtocol setAirProtocol;
        private NumericUpDown numericUpDownAirProtocol;

        public DR400Av2_AirProtocolView(SetAirProtocol setAirProtocol)
        {
            this.setAirProtocol = setAirProtocol;
            TableLayoutPanel table = Dialog(this, "Air protocol");
            Value(table, "Current air protocol", string.Format("{0} (0x{0:X4})", setAirProtocol.AirProtocol));
            this.numericUpDownAirProtocol = Row(table, "Air protocol", Number(0, ushort.MaxValue, setAirProtocol.AirProtocol));
            Value(table, "Default", 1);
            Buttons(this, table, true);
            this.FormClosing += (s, e) =>
            {
                if (this.DialogResult == DialogResult.OK) this.setAirProtocol.AirProtocol = (ushort)this.numericUpDownAirProtocol.Value;
            };
        }

        public SetAirProtocol SetAirProtocol
        {
            get { return this.setAirProtocol; }
        }
    }
}
