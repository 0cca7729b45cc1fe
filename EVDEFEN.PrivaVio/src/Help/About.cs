/*
 * Shows the product name, version and company read from Application, with one OK button that also
 * answers Escape.
 */
using System;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.Help
{
    /// <summary>
    /// Product name, version and copyright as the assembly carries them.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "About " + Application.ProductName;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
            panel.Controls.Add(new Label { Name = "labelProduct", Text = Application.ProductName, AutoSize = true, Font = new System.Drawing.Font(this.Font.FontFamily, 12) });
            panel.Controls.Add(new Label { Name = "labelVersion", Text = "Version " + Application.ProductVersion, AutoSize = true });
            panel.Controls.Add(new Label { Text = Application.CompanyName, AutoSize = true });
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            panel.Controls.Add(ok);
            this.Controls.Add(panel);
            this.AcceptButton = this.CancelButton = ok;
        }
    }
}
