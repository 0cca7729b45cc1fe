using System.Drawing;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// Power test of the units: reads the diagnostic of every unit over the air (supply voltages
    /// and currents, transmitter power, SWR, temperature) and its clock, as many rounds as the
    /// message count; values out of their ranges are listed in orange (Tester.TestDiagnostic).
    /// </summary>
    public class DR400Av2_TestPowerView : DR400Av2_TesterView
    {
        public DR400Av2_TestPowerView()
            : base("Test power")
        {
            numericCount.Value = 1;
            numericLength.Enabled = false;
        }

        protected override bool LengthUsed
        {
            get { return false; }
        }

        protected override void RunTests(Tester tester)
        {
            for (uint round = 1; round <= tester.PocetSprav && !tester.Stop; round++)
            {
                if (tester.Adresy.Length == 0)
                {
                    AddRow(0, "No unit left to test", Color.Red);
                    break;
                }
                AddRow(0, "Round " + round + " of " + tester.PocetSprav, Color.Empty);
                tester.TestDiagnostic();
            }
            AddRow(0, tester.Stop ? "Stopped" : "Finished", Color.Empty);
        }
    }
}
