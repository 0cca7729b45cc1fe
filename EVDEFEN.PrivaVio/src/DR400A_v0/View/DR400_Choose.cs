/*
 * Shows a modal choice between the modem parameters and the radio v1 and v2 channels, titled for
 * reading or writing. After OK or Cancel closes the dialog, the caller reads the pick as a number
 * through Checked.
 */
using System;
using System.Windows.Forms;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    /// <summary>
    /// Asks which part of a locally connected DR400 is read or written: the modem parameters, the
    /// radio v1 channels or the radio v2 channels.
    /// </summary>
    public class DR400_Choose : Form
    {
        private RadioButton radioButtonModem, radioButtonRadioV1, radioButtonRadioV2;

        public DR400_Choose(bool forRead)
        {
            this.InitializeComponent();
            this.Text = forRead ? "Read from DR400" : "Write to DR400";
            // The three radio buttons share one panel, so only one stays checked. When neither
            // radio option is set, Checked answers 1.
            this.radioButtonModem.Checked = true;
        }

        /// <summary>1 = modem parameters, 2 = radio v1 channels, 3 = radio v2 channels.</summary>
        public int Checked
        {
            get
            {
                if (this.radioButtonRadioV1.Checked) return 2;
                if (this.radioButtonRadioV2.Checked) return 3;
                return 1;
            }
        }

        private void InitializeComponent()
        {
            FixedDialog(this);
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
            this.radioButtonModem = new RadioButton { Text = "Modem parameters", AutoSize = true, Name = "radioButtonModem" };
            this.radioButtonRadioV1 = new RadioButton { Text = "Radio v1 channels", AutoSize = true, Name = "radioButtonRadioV1" };
            this.radioButtonRadioV2 = new RadioButton { Text = "Radio v2 channels", AutoSize = true, Name = "radioButtonRadioV2" };
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            panel.Controls.AddRange(new Control[] { this.radioButtonModem, this.radioButtonRadioV1, this.radioButtonRadioV2, buttons });
            this.Controls.Add(panel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.Name = "DR400_Choose";
        }
    }
}
