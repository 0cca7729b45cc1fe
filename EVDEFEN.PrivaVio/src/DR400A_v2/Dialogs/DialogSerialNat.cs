/*
 * A small fixed-border dialog in which the user enters a 16-bit address and a device number from 0
 * to 255. Its single button closes it with OK. The name given to the constructor is put in front
 * of the title loaded from resources and becomes the button's text.
 */
using System.ComponentModel;
using System.Windows.Forms;
using EVDEFEN.Tools;

namespace EVDEFEN.PrivaVio.DR400A_v2.Dialogs
{
    public class DialogSerialNat : Form
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private NumericUpDown numericUpDown3;
        private Button button1;
        private AddressBox addressBox1;

        public DialogSerialNat(string Name)
        {
            InitializeComponent();

            Text = Name + " " + Text;
            button1.Text = Name;
        }

        public ushort Address
        {
            get { return addressBox1.Address; }
            set { addressBox1.Address = value; }
        }
        public ushort Device
        {
            get { return (ushort)(numericUpDown3.Value); }
            // Masking with 0xFF keeps only the low byte, so 300 becomes 44. This keeps the value
            // within the box's Maximum of 255 instead of letting the setter reject it.
            set { numericUpDown3.Value = value & 0xFF; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DialogSerialNat));
            label1 = new Label();
            label2 = new Label();
            numericUpDown3 = new NumericUpDown();
            button1 = new Button();
            addressBox1 = new AddressBox();
            ((ISupportInitialize)numericUpDown3).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // numericUpDown3
            // 
            resources.ApplyResources(numericUpDown3, "numericUpDown3");
            numericUpDown3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            numericUpDown3.Name = "numericUpDown3";
            // 
            // button1
            // 
            resources.ApplyResources(button1, "button1");
            button1.DialogResult = DialogResult.OK;
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            // 
            // addressBox1
            // 
            resources.ApplyResources(addressBox1, "addressBox1");
            addressBox1.Name = "addressBox1";
            addressBox1.TextAlign = HorizontalAlignment.Center;
            addressBox1.Text = "0 0";
            // 
            // DialogSerialNat
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(addressBox1);
            Controls.Add(button1);
            Controls.Add(label1);
            Controls.Add(numericUpDown3);
            Controls.Add(label2);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "DialogSerialNat";
            ShowInTaskbar = false;
            ((ISupportInitialize)numericUpDown3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
