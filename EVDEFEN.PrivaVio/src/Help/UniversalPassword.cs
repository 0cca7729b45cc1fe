/*
 * Applies one old and one new four-byte password to every DR400Av2 and DR400Av1 in the container
 * when OK is clicked, and marks each such modem Changed; the OK button has no DialogResult of its
 * own, so the handler sets it after the update.
 */
using System;
using System.Text;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.Help
{
    /// <summary>
    /// Sets one service password on every DR400Av2 and DR400Av1 of the project: the password the
    /// modems hold now (used to open their sessions) and the one the next write stores.
    /// </summary>
    public class UniversalPassword : Form
    {
        private TextBox textBoxOld, textBoxNew;

        public UniversalPassword()
        {
            this.InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Both arrays are built once, and each modem then gets its own clone, so a later
            // change to one modem's array does not reach the others.
            byte[] oldPassword = Password(this.textBoxOld.Text), newPassword = Password(this.textBoxNew.Text);
            for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
            {
                IRadioModem radioModem = RadioModemContainer.RMC.Controls[i].RadioModem;
                if (radioModem is DR400Av2)
                {
                    ((DR400Av2)radioModem).OldPassword = (byte[])oldPassword.Clone();
                    ((DR400Av2)radioModem).NewPassword = (byte[])newPassword.Clone();
                }
                else if (radioModem is DR400Av1)
                {
                    ((DR400Av1)radioModem).OldPassword = (byte[])oldPassword.Clone();
                    ((DR400Av1)radioModem).NewPassword = (byte[])newPassword.Clone();
                }
                else
                    continue;
                // Reached only for the two password-holding types, because every other type skips
                // to the next modem first.
                RadioModemContainer.RMC.Controls[i].Changed = true;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>Four password bytes from the text, padded with spaces.</summary>
        private static byte[] Password(string text)
        {
            // Pads to four characters and cuts longer text, so "ab" becomes "ab  " and "abcdef"
            // becomes "abcd"; ASCII encoding turns any non-ASCII character into '?'.
            return Encoding.ASCII.GetBytes(text.PadRight(4).Substring(0, 4));
        }

        private void InitializeComponent()
        {
            this.Text = "Universal password";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.textBoxOld = new TextBox { Name = "textBoxOld", MaxLength = 4, Text = "aaaa", Width = 80 };
            this.textBoxNew = new TextBox { Name = "textBoxNew", MaxLength = 4, Text = "aaaa", Width = 80 };
            table.Controls.Add(new Label { Text = "Password in the modems", AutoSize = true }, 0, 0);
            table.Controls.Add(this.textBoxOld, 1, 0);
            table.Controls.Add(new Label { Text = "Password to write", AutoSize = true }, 0, 1);
            table.Controls.Add(this.textBoxNew, 1, 1);
            Button ok = new Button { Text = "OK" };
            ok.Click += new EventHandler(this.buttonOK_Click);
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            table.Controls.Add(ok, 0, 2);
            table.Controls.Add(cancel, 1, 2);
            this.Controls.Add(table);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }
}
