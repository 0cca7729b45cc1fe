/*
 * Lays out one GetDiagnostic reading as label and value rows, turning the PTT and PLL flags into
 * words and formatting each measurement with a fixed number of decimals.
 */
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>Shows one diagnostic reading of a DR400Av2 (full or lite reply).</summary>
    public class DR400Av2_DiagnosticView : Form
    {
        public DR400Av2_DiagnosticView(GetDiagnostic getDiagnostic)
        {
            TableLayoutPanel table = Dialog(this, "Diagnostic");
            Value(table, "PTT", getDiagnostic.PTT ? "On" : "Off");
            Value(table, "PLL", getDiagnostic.PLL ? "Locked" : "Unlocked");
            // RSSI is passed as it is, the one measurement without a format string.
            Value(table, "RSSI [dBm]", getDiagnostic.RSSI);
            // The format strings set the decimals: power and voltages use 2, SWR and temperature
            // use 1, currents use 3. A PWR of 4.567 shows as 4.57.
            Value(table, "Output power [W]", getDiagnostic.PWR.ToString("F2"));
            Value(table, "SWR", getDiagnostic.SWR.ToString("F1"));
            Value(table, "Temperature [°C]", getDiagnostic.TEMP.ToString("F1"));
            Value(table, "Receiver voltage [V]", getDiagnostic.RxUcc.ToString("F2"));
            Value(table, "Receiver current [A]", getDiagnostic.RxIcc.ToString("F3"));
            Value(table, "Transmitter voltage [V]", getDiagnostic.TxUcc.ToString("F2"));
            Value(table, "Transmitter current [A]", getDiagnostic.TxIcc.ToString("F3"));
            Value(table, "Modem current [A]", getDiagnostic.ModemIcc.ToString("F3"));
            Buttons(this, table, false);
        }
    }
}
