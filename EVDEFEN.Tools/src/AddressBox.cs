/*
 * Turns the byte-field editor into a two-field editor for a 16-bit address, with the high byte
 * first and a space between the fields. The text is saved on entry and compared on leave, so
 * LeaveWithNewAddress fires only when the user changed the address and the address is not marked
 * used. Setting AlredyUsed, or any text change, checks the address against that list. A match sets
 * the used flag, which paints a border in AlertColor. Static helpers convert between the number
 * and the "high low" text.
 */
namespace EVDEFEN.Tools
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    [DefaultEvent("LeaveWithNewAddress")]
    public class AddressBox : BytesBuilder
    {
        [Category("Focus")]
        [Browsable(true)]
        public event EventHandler LeaveWithNewAddress;

        public AddressBox()
            : base()
        {
            // Resets the text to zeros and the maximum length to 7 characters (two three-digit
            // fields plus one separator); Separator then rebuilds the zeros with a space.
            Count = 2;
            Separator = ' ';
        }

        private Color alertColor = Color.Red;
        private String oldText = "0 0";

        protected override void OnEnter(EventArgs e)
        {
            // While the address is marked used, the earlier text is kept, so a later leave
            // compares against the last unused address.
            if(used == false)
                oldText = Text;
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            if ((used == false) && (oldText != Text) && (LeaveWithNewAddress != null))
            {
                LeaveWithNewAddress(this, e);
            }

            base.OnLeave(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // NextButton runs before base.OnKeyDown, which clears the advanced flag that
            // NextButton checks. The base then suppresses the space because it is not a digit, so
            // the separator is never typed into the text.
            if (e.KeyCode == Keys.Space)
            {
                NextButton();
            }
            
            base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (used == true)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, alertColor, ButtonBorderStyle.Solid);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Does nothing until a list has been set. After that, it recomputes the flag on every
            // change and repaints so the border appears or disappears at once.
            if (alredyUsed != null)
            {
                used = false;
                for (int i = 0; i < alredyUsed.Length; i++)
                {
                    if (alredyUsed[i] == Address)
                    {
                        used = true;
                        break;
                    }
                }

                Invalidate();
            }

            base.OnTextChanged(e);
        }

        #region Properties

        [Browsable(false)]
        [DesignOnly(true)]
        public Color AlertColor
        {
            get
            {
                return alertColor;
            }
            set
            {
                alertColor = value;
            }
        }

        private UInt16[] alredyUsed;
        [Browsable(false)]
        [DesignOnly(true)]
        public UInt16[] AlredyUsed
        {
            set
            {
                alredyUsed = value;

                if (alredyUsed != null)
                {
                    used = false;
                    for (int i = 0; i < alredyUsed.Length; i++)
                    {
                        if (alredyUsed[i] == Address)
                        {
                            used = true;
                        }
                    }
                    
                    Invalidate();
                }
            }
        }
        private bool used = false;
        [Browsable(false)]
        [DesignOnly(true)]
        public bool Used
        {
            get
            {
                return used;
            }
        }

        [Browsable(false)]
        [DesignOnly(true)]
        public UInt16 Address
        {
            get
            {
                // Throws if the text has no second space-separated field, so this relies on
                // Separator staying a space.
                return StringToAddress(Text);
            }
            set
            {
                Text = AddressToString(value, false);
            }
        }

        [Browsable(false)]
        [DesignOnly(true)]
        public UInt16 OldAddress
        {
            get
            {
                return StringToAddress(oldText);
            }
        }

        #endregion

        /// <summary>
        /// Puts the high byte first: 258 gives "1 2", or "001 002" when longString pads each field
        /// to three digits.
        /// </summary>
        public static String AddressToString(UInt16 value, bool longString)
        {
            if (longString == true)
            {
                Int32 result = (value >> 8);
                return result.ToString().PadLeft(3, '0') + " " +
                       (value & 0xFF).ToString().PadLeft(3, '0');
            }

            else
            {
                Int32 result = (value >> 8);
                return result + " " +
                       (value & 0xFF);
            }
        }

        public static UInt16 StringToAddress(String value)
        {
            System.UInt16 result;

            String[] values = value.Split(' ');
            // Example: "1 2" gives (1 << 8) | 2 = 258; any fields after the second are ignored.
            result = (System.UInt16)(System.UInt16.Parse(values[0]) << 8);
            result |= System.UInt16.Parse(values[1]);

            return result;
        }
    }
}
