/*
 * Adds a list of tests, a restore option and a band choice to the base form's options panel, then
 * runs the checked tests in list order on the worker thread. The control values are copied inside
 * a synchronous Invoke before the loop, since RunTests runs off the UI thread. The run ends early
 * on Stop or when Adresy is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// Interface tests of the units: each chosen test programs the units and the local modem for
    /// the interface and rate, then echoes messages through every unit (Tester.Test*). The
    /// defaults (Tester.SetDefault, frequency band by type) can be restored at the end.
    /// </summary>
    public class DR400Av2_TestInterfacesView : DR400Av2_TesterView
    {
        private CheckedListBox checkedListBox1;
        private CheckBox checkBoxDefault;
        private ComboBox comboBoxType;

        public DR400Av2_TestInterfacesView()
            : base("Test interfaces")
        {
            checkedListBox1 = new CheckedListBox { Name = "checkedListBox1", CheckOnClick = true, Height = 100, Width = 200 };
            // The item order must match the tests array in RunTests: item i runs tests[i]. All
            // items start checked.
            checkedListBox1.Items.AddRange(new object[] { "19 200  RS232", "19 200  RS485", "19 200  ETH", "9 600  RS232", "9 600  RS485", "9 600  ETH" });
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, true);
            checkBoxDefault = new CheckBox { Name = "checkBoxDefault", Text = "Restore defaults at the end", AutoSize = true, Checked = true };
            comboBoxType = new ComboBox { Name = "comboBoxType", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            comboBoxType.Items.AddRange(new object[] { "Default band 435 MHz", "Default band 380 MHz", "Default band 345 MHz" });
            // The selected index is passed unchanged as tester.Type, so the item order fixes which
            // Type each band means.
            comboBoxType.SelectedIndex = 0;
            panelOptions.Controls.Add(checkedListBox1);
            panelOptions.Controls.Add(checkBoxDefault);
            panelOptions.Controls.Add(comboBoxType);
        }

        protected override void RunTests(Tester tester)
        {
            bool[] chosen = new bool[checkedListBox1.Items.Count];
            bool restore = false;
            Invoke(new MethodInvoker(delegate
            {
                for (int i = 0; i < chosen.Length; i++)
                    chosen[i] = checkedListBox1.GetItemChecked(i);
                restore = checkBoxDefault.Checked;
                tester.Type = (uint)comboBoxType.SelectedIndex;
            }));
            Action[] tests = { tester.Test19200RS232, tester.Test19200RS485, tester.Test19200ETH, tester.Test9600RS232, tester.Test9600RS485, tester.Test9600ETH };
            for (int i = 0; i < tests.Length && !tester.Stop; i++)
            {
                if (!chosen[i])
                    continue;
                // Checked before every chosen test; an empty Adresy adds a red row and ends the
                // loop.
                if (tester.Adresy.Length == 0)
                {
                    AddRow(0, "No unit left to test", Color.Red);
                    break;
                }
                tests[i]();
            }
            // Defaults are restored only when the option is checked and the run was not stopped.
            if (restore && !tester.Stop)
                tester.SetDefault();
            AddRow(0, tester.Stop ? "Stopped" : "Finished", Color.Empty);
        }
    }
}
