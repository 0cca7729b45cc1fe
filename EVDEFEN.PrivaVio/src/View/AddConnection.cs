/*
 * A tool window in which the user builds an ordered list of radio modems, reorders or removes
 * them, and then writes connection and retranslation entries into each modem's parameters. The
 * constructor seeds the list with one modem, AddItems appends more, and the form grows with the
 * list. On OK, item 0 acts as the hub linked to every other item, and each pair of the remaining
 * items gets a retranslation entry. The dialog closes with OK, or with Abort when a listed address
 * no longer resolves to a modem control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace EVDEFEN.PrivaVio.View
{
    /// <summary>
    /// Форма для поиска и связывания Ведомых радиомодемов в блоке между собой
    /// </summary>
    public class AddConnection : Form
    {
        /// <summary>
        /// Selecting the seed entry raises SelectedIndexChanged, which sets the initial enabled
        /// state of the up, down and delete commands.
        /// </summary>
        public AddConnection(ushort id, string name)
        {
            InitializeComponent();
            // Entries are the text form of the address plus the name; OK parses this text back
            // with Services.StringToAddress for every lookup.
            string s = Services.AddressToString(id, true) + " - " + name;
            listBox1.Items.Add(s);
            listBox1.SelectedItem = s;
        }

       
        /// <summary>
        /// Метод, которые добавляет элемент к существующему списку
        /// </summary>
        /// <param name="id">ID радиомодема, который нужно добавить в список</param>
        /// <param name="name">Имя радиомодема, который нужно добавить в список</param>
        public void AddItems(ushort id, string name)
        {
            string s = Services.AddressToString(id, true) + " - " + name;

            // A duplicate is not added again; the existing entry is only selected, and the form
            // size stays the same.
            foreach (string item in listBox1.Items)
                if (item == s)
                {
                    listBox1.SelectedItem = item;
                    return;
                }

            listBox1.Items.Add(s);
            listBox1.SelectedItem = s;

            // The form grows 13 pixels per added entry while the list holds at most 10 items.
            // Example: adding the 2nd entry grows it, but adding the 11th does not.
            if (listBox1.Items.Count<11)
                this.Size = new Size(this.Size.Width, this.Size.Height + 13);
        }

        #region Поиск - up, down, delete, ok

        /// <summary>
        /// Swaps the selected entry with the one above and keeps it selected. There is no bounds
        /// check here: SelectedIndexChanged disables this command at index 0, where index -1 would
        /// be read.
        /// </summary>
        private void upToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listBox1.BeginUpdate();
            object c = listBox1.Items[listBox1.SelectedIndex - 1];
            listBox1.Items[listBox1.SelectedIndex - 1] = listBox1.Items[listBox1.SelectedIndex];
            listBox1.Items[listBox1.SelectedIndex] = c;
            listBox1.SelectedIndex -= 1;
            listBox1.EndUpdate();
        }

        /// <summary>
        /// Mirror of the up move; index + 1 stays in range only because the command is disabled on
        /// the last entry.
        /// </summary>
        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listBox1.BeginUpdate();
            object c = listBox1.Items[listBox1.SelectedIndex + 1];
            listBox1.Items[listBox1.SelectedIndex + 1] = listBox1.Items[listBox1.SelectedIndex];
            listBox1.Items[listBox1.SelectedIndex] = c;
            listBox1.SelectedIndex += 1;
            listBox1.EndUpdate();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            listBox1.BeginUpdate();
            int c = listBox1.SelectedIndex;
            // After removal the same index is selected again, which is now the following entry, or
            // the new last entry when the removed one was at the end. Example: with 3 items,
            // deleting index 2 leaves index 2 out of range, so index 1 is selected.
            listBox1.Items.Remove(listBox1.SelectedItem);
            if (c >= listBox1.Items.Count)
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
            else
                listBox1.SelectedIndex = c;

            // Shrinks by 13 pixels while fewer than 10 items remain, matching the growth in
            // AddItems: deleting from 10 items to 9 undoes the growth from 9 to 10.
            if (listBox1.Items.Count < 10)
                this.Size = new Size(this.Size.Width, this.Size.Height - 13);

            listBox1.EndUpdate();
        }

        private void okToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int s, d, x, c;
            for (s = 0; s < listBox1.Items.Count; s++)
            {
                // Every entry is checked before anything is written, so an address that does not
                // resolve aborts with no partial changes.
                if (Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[s])) == null)
                {
                    this.DialogResult = DialogResult.Abort;
                    this.Close();
                    return;
                }
            }

            // Hub links: item 0 gets a connection to item d with index d, and item d gets a
            // connection back to item 0 with the same index d. Modems that are neither DR400Av2
            // nor DR400Av1 fall through both switches and get no entry.
            for (d = 1; d < listBox1.Items.Count; d++)
            {
                switch (Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[0])).RadioModem.GetTypeDR())
                {
                    case RadioModem.TypeDR.DR400Av2:
                        ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[0])).RadioModem).AllParameters.Connections.Add(Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[d])).RadioModem.RM_ID, (ushort)d);
                        break;
                    case RadioModem.TypeDR.DR400Av1:
                        ((RadioModem.DR400Av1)Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[0])).RadioModem).AllParameters.Connections.Add(Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[d])).RadioModem.RM_ID, (ushort)d);
                        break;
                }

                switch (Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[d])).RadioModem.GetTypeDR())
                {
                    case RadioModem.TypeDR.DR400Av2:
                        ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[d])).RadioModem).AllParameters.Connections.Add(Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[0])).RadioModem.RM_ID, (ushort)d);
                        break;
                    case RadioModem.TypeDR.DR400Av1:
                        ((RadioModem.DR400Av1)Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[d])).RadioModem).AllParameters.Connections.Add(Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[0])).RadioModem.RM_ID, (ushort)d);
                        break;
                }
            }

            // For each pair x < c among items 1 to n-1, only item x receives an entry of (item 0
            // id, item c id, x, c - x). Example with 4 items: item 1 gets (id0, id2, 1, 1) and
            // (id0, id3, 1, 2), item 2 gets (id0, id3, 2, 1), and item 3 gets none.
            for (x=1; x<listBox1.Items.Count-1; x++)
                for (c=x+1; c<listBox1.Items.Count; c++)
                {
                    switch (Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[x])).RadioModem.GetTypeDR())
                    {
                        case RadioModem.TypeDR.DR400Av2:
                            ((RadioModem.DR400Av2)Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[x])).RadioModem).AllParameters.Retranslations.Add(Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[0])).RadioModem.RM_ID, Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[c])).RadioModem.RM_ID, (ushort)x, (ushort)(c - x));
                            break;
                        case RadioModem.TypeDR.DR400Av1:
                            ((RadioModem.DR400Av1)Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[x])).RadioModem).AllParameters.Retranslations.Add(Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[0])).RadioModem.RM_ID, Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[c])).RadioModem.RM_ID, (ushort)x, (ushort)(c - x));
                            break;
                    }
                }

            // Every listed modem except the DR400 type is flagged Changed, including one whose
            // type the switches above skipped.
            for (x=0; x<listBox1.Items.Count; x++)
                if(Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[x])).RadioModem.GetTypeDR() != RadioModem.TypeDR.DR400)
                    Tools.RadioModemContainer.RMC.GetRadioModemControl(Services.StringToAddress((string)listBox1.Items[x])).Changed = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region Обработчики событий (events)

        /// <summary>
        /// Keeps the commands in bounds: up is disabled on the first entry, down on the last, and
        /// delete when only one entry remains, so the list never becomes empty. Each status-strip
        /// button follows its menu item.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == 0)
            {
                upToolStripMenuItem.Enabled = false;
                toolStripDropDownButton1.Enabled = false;
            }
            else
            {
                upToolStripMenuItem.Enabled = true;
                toolStripDropDownButton1.Enabled = true;
            }
            if (listBox1.SelectedIndex == listBox1.Items.Count - 1)
            {
                downToolStripMenuItem.Enabled = false;
                toolStripDropDownButton2.Enabled = false;
            }
            else
            {
                downToolStripMenuItem.Enabled = true;
                toolStripDropDownButton2.Enabled = true;
            }
            if (listBox1.Items.Count == 1)
            {
                deleteToolStripMenuItem.Enabled = false;
                toolStripDropDownButton3.Enabled = false;
            }
            else
            {
                deleteToolStripMenuItem.Enabled = true;
                toolStripDropDownButton3.Enabled = true;
            }
        }
        #endregion

        #region Autogenerated code

        private IContainer components;
        private ListBox listBox1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem upToolStripMenuItem;
        private ToolStripMenuItem downToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripDropDownButton toolStripDropDownButton4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Status-strip buttons 1 to 3 reuse the up, down and delete handlers, and
        /// button 4 runs the OK handler. Texts, sizes and positions come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddConnection));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.upToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upToolStripMenuItem,
            this.downToolStripMenuItem,
            this.toolStripSeparator1,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // upToolStripMenuItem
            // 
            this.upToolStripMenuItem.Image = global::EVDEFEN.PrivaVio.Properties.Resources.Read;
            this.upToolStripMenuItem.Name = "upToolStripMenuItem";
            resources.ApplyResources(this.upToolStripMenuItem, "upToolStripMenuItem");
            this.upToolStripMenuItem.Click += new System.EventHandler(this.upToolStripMenuItem_Click);
            // 
            // downToolStripMenuItem
            // 
            this.downToolStripMenuItem.Image = global::EVDEFEN.PrivaVio.Properties.Resources.Write;
            this.downToolStripMenuItem.Name = "downToolStripMenuItem";
            resources.ApplyResources(this.downToolStripMenuItem, "downToolStripMenuItem");
            this.downToolStripMenuItem.Click += new System.EventHandler(this.downToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::EVDEFEN.PrivaVio.Properties.Resources.Delete;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.toolStripDropDownButton4});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.SizingGrip = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.Image = global::EVDEFEN.PrivaVio.Properties.Resources.Read;
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.ShowDropDownArrow = false;
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.upToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.Image = global::EVDEFEN.PrivaVio.Properties.Resources.Write;
            resources.ApplyResources(this.toolStripDropDownButton2, "toolStripDropDownButton2");
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.ShowDropDownArrow = false;
            this.toolStripDropDownButton2.Click += new System.EventHandler(this.downToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton3.Image = global::EVDEFEN.PrivaVio.Properties.Resources.Delete;
            resources.ApplyResources(this.toolStripDropDownButton3, "toolStripDropDownButton3");
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.ShowDropDownArrow = false;
            this.toolStripDropDownButton3.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripDropDownButton4, "toolStripDropDownButton4");
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.ShowDropDownArrow = false;
            this.toolStripDropDownButton4.Click += new System.EventHandler(this.okToolStripMenuItem_Click);
            // 
            // AddConnection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AddConnection";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
