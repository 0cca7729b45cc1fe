/*
 * Offers three model radio buttons, enables only those the caller passes as true and preselects
 * one, so RadioModemTypeName can be read after OK to get the chosen TypeDR.
 */
using System;
using System.Windows.Forms;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.Dialogs
{
    /// <summary>
    /// Asks which radio modem model an operation is for; only the offered models can be chosen.
    /// </summary>
    public class RadioModemType : Form
    {
        private RadioButton radioButtonDR400Av2, radioButtonDR400Av1, radioButtonDR400;

        public RadioModemType(bool dr400Av2, bool dr400Av1, bool dr400)
        {
            this.InitializeComponent();
            this.radioButtonDR400Av2.Enabled = dr400Av2;
            this.radioButtonDR400Av1.Enabled = dr400Av1;
            this.radioButtonDR400.Enabled = dr400;
            // Picks DR400A v2 if it is offered, else v1 if it is offered, else DR400.
            RadioButton first = dr400Av2 ? this.radioButtonDR400Av2 : dr400Av1 ? this.radioButtonDR400Av1 : this.radioButtonDR400;
            first.Checked = true;
        }

        /// <summary>The chosen model.</summary>
        public TypeDR RadioModemTypeName
        {
            get
            {
                if (this.radioButtonDR400Av2.Checked) return TypeDR.DR400Av2;
                if (this.radioButtonDR400Av1.Checked) return TypeDR.DR400Av1;
                if (this.radioButtonDR400.Checked) return TypeDR.DR400;
                // None is returned only when no button is checked.
                return TypeDR.None;
            }
        }

        private void InitializeComponent()
        {
            this.Text = "Radio modem type";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
            this.radioButtonDR400Av2 = new RadioButton { Text = "DR400A v2", AutoSize = true };
            this.radioButtonDR400Av1 = new RadioButton { Text = "DR400A v1", AutoSize = true };
            this.radioButtonDR400 = new RadioButton { Text = "DR400", AutoSize = true };
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            panel.Controls.AddRange(new Control[] { this.radioButtonDR400Av2, this.radioButtonDR400Av1, this.radioButtonDR400, buttons });
            this.Controls.Add(panel);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }
}
