/*
 * Edits the 16-bit address kept high byte first in bytes 1 and 2 of the caller's array. RemoteInfo
 * writes the edited value back into that same array only while the check box is ticked, and
 * otherwise returns the bytes unchanged.
 */
using System;
using System.Windows.Forms;

using EVDEFEN.Tools;

namespace EVDEFEN.PrivaVio.Dialogs
{
  public partial class DialogMyAddress : Form
  {
    Byte [] remoteInfo;
    
    public DialogMyAddress (Byte [] RemoteInfo)
    {
      InitializeComponent ();
      this.remoteInfo = RemoteInfo;
      // For example, bytes 0x01 and 0x2C show as 300.
      this.addressBox1.Address = (UInt16) (remoteInfo [1] << 8 | remoteInfo [2]);
    }

    private void checkBox1_CheckedChanged (object sender, EventArgs e)
    {
      addressBox1.Enabled = label1.Enabled = checkBox1.Checked;
    }

    public Byte [] RemoteInfo ()
    {
      if (checkBox1.Checked)
      {
        remoteInfo [1] = (byte) ((addressBox1.Address >> 8) & 0xFF);
        remoteInfo [2] = (byte) ((addressBox1.Address >> 0) & 0xFF);
      }
      return remoteInfo;
    }
  }
}
