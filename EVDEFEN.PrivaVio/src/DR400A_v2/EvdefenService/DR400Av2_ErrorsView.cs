/*
 * Builds a dialog with the layout helpers that names the modem being read, then reads its error
 * log when the form is first shown and again on each Read click. ReadErrors clears the list,
 * fetches the raw log through the shared Read helper and parses it with GetErrors. It then adds
 * one row per entry, or a placeholder row when nothing was read or the log is empty.
 */
using System;
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// Service view of the errors the modem has logged (time and code of each), read from the
    /// local modem, or from the active remote modem through the connected one; Read reads again.
    /// </summary>
    public class DR400Av2_ErrorsView : Form
    {
        private Label labelState;
        private ListView listViewErrors;

        public DR400Av2_ErrorsView()
        {
            TableLayoutPanel table = Dialog(this, "Errors");
            // The remote label takes the ID of the active modem in the shared container, so a
            // modem must be active whenever the service state is Remote.
            this.labelState = Value(table, "Modem", Services.CheckState() == Services.ServiceState.Remote
                ? "Remote " + Services.AddressToString(EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem.RM_ID, true)
                : "Local");
            Button read = Row(table, null, new Button { Text = "Read", AutoSize = true, Anchor = AnchorStyles.Left });
            this.listViewErrors = Row(table, null, List(360, 260, "#", "Time", "Error code"));
            Buttons(this, table, false);
            read.Click += (s, e) => this.ReadErrors();
            this.Shown += (s, e) => this.ReadErrors();
        }

        private void ReadErrors()
        {
            this.listViewErrors.Items.Clear();
            this.Cursor = Cursors.WaitCursor;
            this.Refresh();
            // Read gets the same ReadErrors call in all four delegate slots. Its null result is
            // shown below as a failed read.
            byte[] read = Read("Errors", x => x.ReadErrors(), x => x.ReadErrors(), x => x.ReadErrors(), x => x.ReadErrors());
            this.Cursor = Cursors.Default;
            if (read == null)
            {
                this.listViewErrors.Items.Add(new ListViewItem(new[] { "", "", "The errors were not read" }));
                Fit(this.listViewErrors);
                return;
            }
            GetErrors errors = new GetErrors(read);
            // BeginUpdate holds repainting until every row is added.
            this.listViewErrors.BeginUpdate();
            for (int i = 0; i < errors.Error.Length; i++)
                this.listViewErrors.Items.Add(new ListViewItem(new[] { (i + 1).ToString(), string.Format("{0:00}:{1:00}:{2:00}", errors.Hour[i], errors.Minute[i], errors.Second[i]), string.Format("{0} (0x{0:X2})", errors.Error[i]) }));
            if (errors.Error.Length == 0) this.listViewErrors.Items.Add(new ListViewItem(new[] { "", "", "No errors" }));
            this.listViewErrors.EndUpdate();
            Fit(this.listViewErrors);
        }
    }
}
