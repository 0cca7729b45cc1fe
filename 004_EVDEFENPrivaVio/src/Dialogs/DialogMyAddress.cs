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
      // The resources carry only the texts: place the controls, which would otherwise all sit at
      // 0,0 with the OK button under the address box. The address is edited only when checked.
      checkBox1.SetBounds (12, 12, 260, 24);
      label1.SetBounds (12, 46, 110, 20);
      addressBox1.SetBounds (130, 43, 100, 20);
      button1.SetBounds (102, 78, 75, 25);
      ClientSize = new System.Drawing.Size (280, 115);
      addressBox1.Enabled = label1.Enabled = false;
      this.remoteInfo = RemoteInfo;
      // Bytes 1 and 2 of the remote info hold the address, high byte first. For example 0x12 and
      // 0x34 give 0x1234.
      this.addressBox1.Address = (UInt16) (remoteInfo [1] << 8 | remoteInfo [2]);
    }

    private void checkBox1_CheckedChanged (object sender, EventArgs e)
    {
      addressBox1.Enabled = label1.Enabled = checkBox1.Checked;
    }

    public Byte [] RemoteInfo ()
    {
      // Unchecked returns the array as it was passed in. Checked writes the address back into the
      // same array the caller handed over.
      if (checkBox1.Checked)
      {
        remoteInfo [1] = (byte) ((addressBox1.Address >> 8) & 0xFF);
        remoteInfo [2] = (byte) ((addressBox1.Address >> 0) & 0xFF);
      }
      return remoteInfo;
    }
  }
}
