namespace EVDEFEN.PrivaVio.DR400A_v2.Dialogs
{
    partial class DialogEthernetNat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private EVDEFEN.Tools.IpAddressBox ipBox1;
        private EVDEFEN.Tools.AddressBox addressBox1;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogEthernetNat));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.ipBox1 = new EVDEFEN.Tools.IpAddressBox();
            this.addressBox1 = new EVDEFEN.Tools.AddressBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ipBox1
            // 
            resources.ApplyResources(this.ipBox1, "ipBox1");
            this.ipBox1.Name = "ipBox1";
            this.ipBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ipBox1.Text = "192.168.0.0";
            // 
            // addressBox1
            // 
            resources.ApplyResources(this.addressBox1, "addressBox1");
            this.addressBox1.Name = "addressBox1";
            this.addressBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.addressBox1.Text = "0 0";
            // 
            // DialogEthernetNat
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addressBox1);
            this.Controls.Add(this.ipBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DialogEthernetNat";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DialogEthernetNat(string Name)
        {
            InitializeComponent();
            this.Text = Name + " " + this.Text;
            button1.Text = Name;
        }

        public ushort Address
        {
            get
            {
                return addressBox1.Address;
            }
            set
            {
                addressBox1.Address = value;
            }
        }

        public uint IPaddress
        {
            get
            {
                return ipBox1.IpAddressMSB;
            }
            set
            {
                ipBox1.IpAddressMSB = value;
            }
        }

    }
}
