namespace EVDEFEN.Tools
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A list of addresses, one per line (commas and semicolons separate too), each written as
    /// AddressBox writes it: high and low byte separated by a space ("1 2" is 0x0102). A single
    /// number is taken as the whole address. Lines that do not parse are dropped when the box is
    /// left and turn the border AlertColor while they stay.
    /// </summary>
    [DefaultEvent("TextChanged")]
    public class AddressBoxes : UserControl
    {
        private TextBox textBox1;
        private String defaultAddress = "0 0";
        private Color alertColor = Color.Red;
        private bool invalid = false;

        public AddressBoxes()
        {
            textBox1 = new TextBox();
            textBox1.Multiline = true;
            textBox1.AcceptsReturn = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            textBox1.Dock = DockStyle.Fill;
            textBox1.Text = defaultAddress;
            textBox1.TextChanged += delegate { Check(); OnTextChanged(EventArgs.Empty); };
            textBox1.Leave += delegate { Address = Address; };
            Padding = new Padding(1);
            Controls.Add(textBox1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (invalid)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, alertColor, ButtonBorderStyle.Solid);
        }

        private void Check()
        {
            bool old = invalid;
            invalid = false;
            foreach (String item in Split(textBox1.Text))
            {
                UInt16 address;
                if (!TryParse(item, out address))
                    invalid = true;
            }
            if (old != invalid)
                Invalidate();
        }

        private static String[] Split(String text)
        {
            return text.Split(new char[] { '\r', '\n', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public static bool TryParse(String value, out UInt16 address)
        {
            address = 0;
            String[] values = value.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            Byte high, low;
            if (values.Length == 2 && Byte.TryParse(values[0], out high) && Byte.TryParse(values[1], out low))
            {
                address = (UInt16)(high << 8 | low);
                return true;
            }
            return values.Length == 1 && UInt16.TryParse(values[0], out address);
        }

        #region Properties

        [Browsable(false)]
        [DesignOnly(true)]
        public Color AlertColor
        {
            get { return alertColor; }
            set { alertColor = value; Invalidate(); }
        }

        /// <summary>
        /// The address the box holds when it is left empty. Setting it fills an empty box (or one
        /// still holding the previous default).
        /// </summary>
        [Category("Behavior")]
        [DefaultValue("0 0")]
        public String DefaultAddress
        {
            get { return defaultAddress; }
            set
            {
                UInt16 address;
                if (value == null || !TryParse(value, out address))
                    return;
                if (textBox1.Text.Trim() == String.Empty || textBox1.Text == defaultAddress)
                    textBox1.Text = value;
                defaultAddress = value;
            }
        }

        /// <summary>
        /// The addresses in the order written; lines that do not parse are skipped. Setting writes
        /// one address per line; an empty or null array leaves the default address.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UInt16[] Address
        {
            get
            {
                List<UInt16> result = new List<UInt16>();
                foreach (String item in Split(textBox1.Text))
                {
                    UInt16 address;
                    if (TryParse(item, out address))
                        result.Add(address);
                }
                return result.ToArray();
            }
            set
            {
                if (value == null || value.Length == 0)
                {
                    textBox1.Text = defaultAddress;
                    return;
                }
                String[] lines = new String[value.Length];
                for (int i = 0; i < value.Length; i++)
                    lines[i] = AddressBox.AddressToString(value[i], false);
                String text = String.Join(Environment.NewLine, lines);
                if (textBox1.Text != text)
                    textBox1.Text = text;
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override String Text
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        #endregion
    }
}
