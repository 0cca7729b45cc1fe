using System;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.DR400A_v0.Tools;
using EVDEFEN.PrivaVio.DR400A_v1.Tools;
using EVDEFEN.PrivaVio.DR400A_v2.Tools;

namespace EVDEFEN.PrivaVio.Tools
{
    /// <summary>
    /// Side panel of the main form: shows the parameter panel of the active modem's model (DR400,
    /// DR400Av1 or DR400Av2) filled with its data, and nothing while no modem is active. The model
    /// panels are created on first use and kept.
    /// </summary>
    public class ParametersPanel : UserControl
    {
        private DR400Av0ParamPanel panelV0;
        private DR400Av1ParamPanel panelV1;
        private DR400Av2ParamPanel panelV2;
        private Control shown;

        public ParametersPanel()
        {
            Width = 330;
            RadioModemContainer.RMC.ActiveChanged += RMC_ActiveChanged;
        }

        private void RMC_ActiveChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) RadioModemContainer.RMC.ActiveChanged -= RMC_ActiveChanged;
            base.Dispose(disposing);
        }

        public override void Refresh()
        {
            Control panel = null;
            switch (RadioModemContainer.RMC.Active == null ? TypeDR.None : RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                case TypeDR.DR400: panel = panelV0 ?? (panelV0 = new DR400Av0ParamPanel()); break;
                case TypeDR.DR400Av1: panel = panelV1 ?? (panelV1 = new DR400Av1ParamPanel()); break;
                case TypeDR.DR400Av2: panel = panelV2 ?? (panelV2 = new DR400Av2ParamPanel()); break;
            }
            if (panel != shown)
            {
                SuspendLayout();
                if (shown != null) Controls.Remove(shown);
                if (panel != null)
                {
                    panel.Dock = DockStyle.Fill;
                    Controls.Add(panel);
                }
                shown = panel;
                ResumeLayout();
            }
            // Each model panel's Refresh reloads its editors from the active modem.
            if (panel != null) panel.Refresh();
            base.Refresh();
        }

        public void LanguageRefresh()
        {
            if (panelV0 != null) panelV0.LanguageRefresh();
            if (panelV1 != null) panelV1.LanguageRefresh();
            if (panelV2 != null) panelV2.LanguageRefresh();
            Refresh();
        }
    }
}
