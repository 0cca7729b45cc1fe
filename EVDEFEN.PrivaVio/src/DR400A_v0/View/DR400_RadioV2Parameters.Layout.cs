using System;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.DR400A_v0.Tools;

namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    public partial class DR400_RadioV2Parameters
    {
        /// <summary>
        /// The designer places the channel controls in table cells only, so the tables, the tab
        /// control and a button row are arranged here before the form is first shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.SuspendLayout();
            DR400Layout.Arrange(this.tabControl2);
            this.tabControl2.Dock = DockStyle.Fill;
            this.progressBar1.Visible = false;
            this.progressBar1.Width = 200;
            this.progressBar1.Margin = new Padding(3, 6, 3, 3);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Padding = new Padding(4) };
            foreach (Button b in new Button[] { this.button1, this.button2, this.button3 }) b.AutoSize = true;
            buttons.Controls.AddRange(new Control[] { this.button1, this.button2, this.button3, this.progressBar1 });
            this.Controls.Add(buttons);
            this.CancelButton = this.button3;
            this.ClientSize = new System.Drawing.Size(420, 320);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(true);
            base.OnLoad(e);
        }
    }
}
