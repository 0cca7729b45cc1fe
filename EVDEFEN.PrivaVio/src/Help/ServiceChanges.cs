/*
 * Lists each modem in the container that is marked Changed, as its formatted ID followed by its
 * name, once when the form opens; the list is not refreshed while the form is open.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio.Help
{
    /// <summary>
    /// Lists the modems of the project whose parameters were changed in the program and still
    /// have to be written to the modem.
    /// </summary>
    public class ServiceChanges : Form
    {
        private ListBox listBox;

        public ServiceChanges()
        {
            this.InitializeComponent();
            // Modems of every type are checked; UniversalPassword is one place that sets Changed.
            for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                if (RadioModemContainer.RMC.Controls[i].Changed)
                    this.listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true) + "  " +
                        RadioModemContainer.RMC.Controls[i].RadioModem.RM_Name);
        }

        private void InitializeComponent()
        {
            this.Text = "Service changes";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new System.Drawing.Size(320, 300);
            this.listBox = new ListBox { Name = "listBox", Dock = DockStyle.Fill, IntegralHeight = false };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            this.Controls.Add(this.listBox);
            this.Controls.Add(ok);
            this.AcceptButton = this.CancelButton = ok;
        }
    }
}
