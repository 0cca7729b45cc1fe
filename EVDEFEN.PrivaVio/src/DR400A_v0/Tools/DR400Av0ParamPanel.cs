/*
 * Panel handlers that turn user edits into parameter-change calls for the active radio modem.
 * Controls wired in the designer code raise modemItems_ValueChanged or radioItems_ValueChanged,
 * which call ModemParametersChanged or RadioParametersChanged, while the address boxes have their
 * own handlers. Every handler does nothing while refreshing is true, so control changes made
 * during a refresh trigger no parameter calls, and also does nothing when
 * RadioModemContainer.RMC.Active is null.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.Tools;

namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
    public partial class DR400Av0ParamPanel : UserControl
    {
        public DR400Av0ParamPanel()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
        }
        private void modemItems_ValueChanged(object sender, EventArgs e)
        {
            if (!refreshing)
            {
                if (RadioModemContainer.RMC.Active != null)
                {
                    ModemParametersChanged();
                }
            }
        }

        private void addressBoxMyID_ValueChanged(object sender, EventArgs e)
        {
            if (!refreshing)
            {
                if (RadioModemContainer.RMC.Active != null)
                {
                    // Acts only when the typed address differs from the active modem's RM_ID and
                    // the box does not report it as Used. TabIndex is then taken from RM_ID as it
                    // stands after ModemParametersChanged has run.
                    if (RadioModemContainer.RMC.Active.RadioModem.RM_ID != addressBoxMyID.Address && !addressBoxMyID.Used)
                    {
                        ModemParametersChanged();
                        RadioModemContainer.RMC.Active.TabIndex = RadioModemContainer.RMC.Active.RadioModem.RM_ID;
                        RadioModemContainer.RMC.IdentityChange();
                    }
                }
            }
        }
        private void addressBoxMyID_StringLeave(object sender, EventArgs e)
        {
            if (!refreshing)
            {
                if (RadioModemContainer.RMC.Active != null)
                {
                    Services.AddressChanged(addressBoxMyID.OldAddress, addressBoxMyID.Address);
                }
            }
        }

        private void addressBoxToID_LeaveWithNewAddress(object sender, EventArgs e)
        {
            if (!refreshing)
            {
                if (RadioModemContainer.RMC.Active != null)
                {
                    // Routes are refreshed before the container refreshes.
                    RadioModemContainer.RMC.RefreshRoutes();
                    RadioModemContainer.RMC.Refresh();
                }
            }
        }

        private void radioItems_ValueChanged(object sender, EventArgs e)
        {
            if (!refreshing)
            {
                if (RadioModemContainer.RMC.Active != null)
                {
                    RadioParametersChanged();
                }
            }
        }
    }
}
