namespace EVDEFEN.PrivaVio.Dialogs
{
  partial class DialogMyAddress
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    private void InitializeComponent ()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (DialogMyAddress));
      this.checkBox1 = new System.Windows.Forms.CheckBox ();
      this.button1 = new System.Windows.Forms.Button ();
      this.label1 = new System.Windows.Forms.Label ();
      this.addressBox1 = new EVDEFEN.Tools.AddressBox ();
      this.SuspendLayout ();
      // 
      // checkBox1
      // 
      resources.ApplyResources (this.checkBox1, "checkBox1");
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.UseVisualStyleBackColor = true;
      this.checkBox1.CheckedChanged += new System.EventHandler (this.checkBox1_CheckedChanged);
      // 
      // button1
      // 
      this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources (this.button1, "button1");
      this.button1.Name = "button1";
      this.button1.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      resources.ApplyResources (this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // addressBox1
      // 
      resources.ApplyResources (this.addressBox1, "addressBox1");
      this.addressBox1.Name = "addressBox1";
      this.addressBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.addressBox1.Text = "0 0";
      // 
      // DialogMyAddress
      // 
      this.AcceptButton = this.button1;
      resources.ApplyResources (this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add (this.addressBox1);
      this.Controls.Add (this.label1);
      this.Controls.Add (this.button1);
      this.Controls.Add (this.checkBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "DialogMyAddress";
      this.ShowInTaskbar = false;
      this.ResumeLayout (false);
      this.PerformLayout ();
    }

    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Label label1;
    private EVDEFEN.Tools.AddressBox addressBox1;
  }
}
