/*
 * Sets up the byte-field editor as a four-field, dot-separated IPv4 address editor and adds
 * conversions to a 32-bit value in two byte orders. IpAddress and its helpers put the first field
 * in the lowest byte, while the MSB variants put it in the highest. The long string forms pad each
 * field to three digits. A typed period moves to the next field.
 */
namespace EVDEFEN.Tools
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class IpAddressBox : BytesBuilder
    {
        public IpAddressBox()
            : base()
        {
            Count = 4;
            Separator = '.';
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.OemPeriod)
            {
                // Runs before base.OnKeyDown clears the advanced flag. This way, a period typed
                // after a field's third digit, which has already moved on, does not skip a field.
                // The base then suppresses the period itself.
                NextButton();
            }

            base.OnKeyDown(e);
        }

        #region Properties

        [Browsable(false)]
        [DesignOnly(true)]
        public UInt32 IpAddress
        {
            get
            {
                return StringToIpAddress(Text);
            }
            set
            {
                Text = IpAddressToString(value, false);
            }
        }

        [Browsable(false)]
        [DesignOnly(true)]
        public UInt32 IpAddressMSB
        {
            get
            {
                return StringToIpAddressMSB(Text);
            }
            set
            {
                Text = IpAddressMSBToString(value, false);
            }
        }

        #endregion

        public static String IpAddressToString(UInt32 value, bool longString)
        {
            if (longString == true)
            {
                return (value & 0xFF).ToString().PadLeft(3, '0') + "." +
                       ((value >> 8) & 0xFF).ToString().PadLeft(3, '0') + "." +
                       ((value >> 16) & 0xFF).ToString().PadLeft(3, '0') + "." +
                       ((value >> 24) & 0xFF).ToString().PadLeft(3, '0');
            }
            else
            {
                return (value & 0xFF) + "." +
                       ((value >> 8) & 0xFF) + "." +
                       ((value >> 16) & 0xFF) + "." +
                       ((value >> 24) & 0xFF);
            }
        }

        public static String IpAddressMSBToString(UInt32 value, bool longString)
        {
            if (longString == true)
            {
                return ((value >> 24) & 0xFF).ToString().PadLeft(3, '0') + "." +
                       ((value >> 16) & 0xFF).ToString().PadLeft(3, '0') + "." +
                       ((value >> 8) & 0xFF).ToString().PadLeft(3, '0') + "." +
                       ((value) & 0xFF).ToString().PadLeft(3, '0');
            }
            else
            {
                return ((value >> 24) & 0xFF) + "." +
                       ((value >> 16) & 0xFF) + "." +
                       ((value >> 8) & 0xFF) + "." +
                       ((value) & 0xFF);
            }
        }

        public static UInt32 StringToIpAddress(String value)
        {
            System.UInt32 result;

            String[] values = value.Split('.');
            // Throws if the text has fewer than four dot-separated fields or a field is not a
            // number.
            result = System.UInt32.Parse(values[0]);
            result |= (System.UInt32.Parse(values[1]) << 8);
            result |= (System.UInt32.Parse(values[2]) << 16);
            result |= (System.UInt32.Parse(values[3]) << 24);

            return result;
        }

        public static UInt32 StringToIpAddressMSB(String value)
        {
            System.UInt32 result;

            String[] values = value.Split('.');
            result = System.UInt32.Parse(values[0]) << 24;
            result |= System.UInt32.Parse(values[1]) << 16;
            result |= System.UInt32.Parse(values[2]) << 8;
            result |= System.UInt32.Parse(values[3]);

            return result;
        }
    }
}
