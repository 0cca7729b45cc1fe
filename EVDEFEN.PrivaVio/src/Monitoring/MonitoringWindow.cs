/*
 * Shows decoded monitoring records as colored rows in a list view, either live or loaded from a
 * recorded file. Live records arrive through AddMessage, which decodes the bytes with GenerateItem
 * on the caller's thread and then adds the row on the thread captured in context. When the window
 * is built with a file path and opened through ShowDialog, the filter combo box rereads the whole
 * file into a new list view, keeping only records whose type byte matches the selected group. The
 * sort combo box orders the rows by the time column or the type column, and the status labels show
 * the selected row number and the row count.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Collections;

namespace EVDEFEN.PrivaVio.Monitoring
{
    public partial class MonitoringWindow : Form
    {
        /// <summary>
        /// Path of the recorded file. It stays null with the parameterless constructor, and then
        /// the filter handler does nothing.
        /// </summary>
        private string fileKBM;
        /// <summary>
        /// Captured when the form is constructed, so the window must be created on a thread that
        /// has a synchronization context. Show, ShowDialog and AddMessage all marshal their UI work
        /// through it with Send.
        /// </summary>
        private SynchronizationContext context = SynchronizationContext.Current;

        /// <summary>
        /// When true, each new row and each switch back to auto-scroll scrolls the list so the last
        /// row is on top.
        /// </summary>
        private bool autoScrool = true;

        public MonitoringWindow()
        {
            InitializeComponent();
        }

        public MonitoringWindow(string file)
        {
            InitializeComponent();
            this.fileKBM = file;
        }

        /// <summary>
        /// Live mode hides the filter and sort bar and keeps the stop and scroll buttons. Send is
        /// synchronous, so the caller waits until the form has been shown on the captured context.
        /// </summary>
        public new void Show()
        {
            context.Send((state) =>
            {
                toolStripShowDialog.Visible = false;
                base.Show();
            }, null);
        }

        /// <summary>
        /// File mode hides the stop and scroll buttons. Setting both SelectedIndex values to 0
        /// raises their SelectedIndexChanged handlers, so the sort comparer is set first and then
        /// the filter handler loads every record from the file. base.ShowDialog returns only when
        /// the form closes, and Send waits for it, so the caller blocks for the dialog's lifetime.
        /// </summary>
        public new void ShowDialog()
        {
            context.Send((state) =>
            {
                toolStripShow.Visible = false;
                sortedToolStripComboBox.SelectedIndex = 0;
                filterToolStripComboBox.SelectedIndex = 0;
                base.ShowDialog();
            }, null);
        }

        /// <summary>
        /// Decoding runs on the calling thread before marshaling. The IsDisposed check drops
        /// records that arrive after the window has been closed.
        /// </summary>
        public void AddMessage(byte[] data)
        {
            ListViewItem item = GenerateItem(data);
            context.Send((state) =>
            {
                if (!IsDisposed)
                {
                    listView1.Items.Add(item);
                    if (autoScrool)
                    {
                        listView1.TopItem = listView1.Items[listView1.Items.Count - 1];
                    }
                    // toolStripStatusLabel3 always holds the current row count.
                    toolStripStatusLabel3.Text = listView1.Items.Count.ToString();
                }
            }, null);
        }

        /// <summary>
        /// Record layout: byte 0 is the type code, bytes 1 to 3 are hour, minute and second, and
        /// bytes 4 and 5 are the milliseconds, high byte first. The type-specific payload starts at
        /// byte 6. Every row gets a time column, a group code, a description and, for most types, a
        /// details column.
        /// </summary>
        private ListViewItem GenerateItem(byte[] data)
        {
            // The date part is fixed at 1/1/0001, so only the time of day is kept. DateTime throws
            // ArgumentOutOfRangeException if the hour is over 23, the minute or second over 59, or
            // the milliseconds over 999. Example: bytes 4 and 5 of 0x01 and 0xF4 give 256 + 244 =
            // 500 ms.
            DateTime time = new DateTime(1, 1, 1, data[1], data[2], data[3], (data[4] << 8) + data[5]);
            // The time uses the current culture's long time pattern, followed by the milliseconds
            // padded to three digits. For example, 7 ms becomes "007".
            ListViewItem item = new ListViewItem(String.Format("{0:T}:{1}", time, time.Millisecond.ToString().PadLeft(3, '0')));
            // Each direction pair shares one color and one group code, and the sort combo box can
            // order rows by that code string.
            switch (data[0])
            {
                case 1:
                    item.BackColor = Color.LightSalmon;
                    item.SubItems.Add("01");
                    item.SubItems.Add("Received message via RS232");
                    // The byte count is big-endian in bytes 6 and 7. For example, 0x00 and 0x40
                    // give "64 Bytes".
                    item.SubItems.Add(String.Format("{0} Bytes", (data[6] << 8) + data[7]));
                    break;
                case 2:
                    item.BackColor = Color.LightSalmon;
                    item.SubItems.Add("01");
                    item.SubItems.Add("Send message via RS232");
                    item.SubItems.Add(String.Format("{0} Bytes", (data[6] << 8) + data[7]));
                    break;
                case 3:
                    item.BackColor = Color.Gold;
                    item.SubItems.Add("03");
                    item.SubItems.Add("Received message via ETH");
                    // Bytes 6 to 9 and 10 to 13 are shown as dotted-decimal source and
                    // destination, and bytes 14 and 15 hold the big-endian byte count.
                    item.SubItems.Add(String.Format("from: {0}.{1}.{2}.{3}  ", data[6], data[7], data[8], data[9]) +
                                            String.Format("to: {0}.{1}.{2}.{3}  ", data[10], data[11], data[12], data[13]) +
                                            String.Format("{0} Bytes", (data[14] << 8) + data[15]));
                    break;
                case 4:
                    item.BackColor = Color.Gold;
                    item.SubItems.Add("03");
                    item.SubItems.Add("Send message via ETH");
                    item.SubItems.Add(String.Format("from: {0}.{1}.{2}.{3}  ", data[6], data[7], data[8], data[9]) +
                                            String.Format("to: {0}.{1}.{2}.{3}  ", data[10], data[11], data[12], data[13]) +
                                            String.Format("{0} Bytes", (data[14] << 8) + data[15]));
                    break;
                case 5:
                    item.BackColor = Color.Tan;
                    item.SubItems.Add("02");
                    item.SubItems.Add("Received message via RS485");
                    item.SubItems.Add(String.Format("{0} Bytes", (data[6] << 8) + data[7]));
                    break;
                case 6:
                    item.BackColor = Color.Tan;
                    item.SubItems.Add("02");
                    item.SubItems.Add("Send message via RS485");
                    item.SubItems.Add(String.Format("{0} Bytes", (data[6] << 8) + data[7]));
                    break;
                case 7:
                    string type1;
                    // Only the value 1 means Data. Every other value is shown as ACK, and the same
                    // holds for the other RF cases.
                    if (data[8] == 1)
                        type1 = "Data";
                    else
                        type1 = "ACK";
                    item.BackColor = Color.LightBlue;
                    item.SubItems.Add("04");
                    item.SubItems.Add("Received message via RF");
                    // Bytes 6 and 7 are the sender, shown as two decimal numbers. Byte 9 is S/N in
                    // dB, byte 10 is DQ, and bytes 11 and 12 are the byte count.
                    item.SubItems.Add(String.Format("from: {0} {1}  ", data[6], data[7]) +
                                      String.Format("type: {0}  ", type1) +
                                      String.Format("S/N: {0}dB  ", data[9]) +
                                      String.Format("DQ: {0}  ", data[10]) +
                                      String.Format("{0} Bytes", (data[11] << 8) + data[12]));
                    break;
                case 8:
                    string conn2, type2;
                    if (data[8] == 1)
                        type2 = "Data";
                    else
                        type2 = "ACK";
                    // Byte 9 equal to 1 shows Direct, and any other value shows Retranslate. The
                    // byte count then comes from bytes 10 and 11.
                    if (data[9] == 1)
                        conn2 = "Direct";
                    else
                        conn2 = "Retranslate";
                    item.BackColor = Color.LightBlue;
                    item.SubItems.Add("04");
                    item.SubItems.Add("Send message via RF");
                    item.SubItems.Add(String.Format("to: {0} {1}  ", data[6], data[7]) +
                                      String.Format("type: {0}  ", type2) +
                                      String.Format("connection: {0}  ", conn2) +
                                      String.Format("{0} Bytes", (data[10] << 8) + data[11]));
                    break;
                case 9:
                    string type9;
                    // In this group the sender (bytes 6 and 7) and the receiver (bytes 8 and 9)
                    // come first, so the type flag moves to byte 10.
                    if (data[10] == 1)
                        type9 = "Data";
                    else
                        type9 = "ACK";
                    item.BackColor = Color.LightCyan;
                    item.SubItems.Add("05");
                    item.SubItems.Add("Received message via RF");
                    item.SubItems.Add(String.Format("from: {0} {1}  ", data[6], data[7]) +
                                      String.Format("to: {0} {1}  ", data[8], data[9]) +
                                      String.Format("type: {0}  ", type9) +
                                      String.Format("S/N: {0}dB  ", data[11]) +
                                      String.Format("DQ: {0}  ", data[12]) +
                                      String.Format("{0} Bytes", (data[13] << 8) + data[14]));
                    break;
                case 10:
                    string type10;
                    if (data[10] == 1)
                        type10 = "Data";
                    else
                        type10 = "ACK";
                    item.BackColor = Color.LightCyan;
                    item.SubItems.Add("05");
                    item.SubItems.Add("Send message via RF");
                    // The send variant reads its byte count from bytes 12 and 13, and byte 11 is
                    // not shown.
                    item.SubItems.Add(String.Format("from: {0} {1}  ", data[6], data[7]) +
                                      String.Format("to: {0} {1}  ", data[8], data[9]) +
                                      String.Format("type: {0}  ", type10) +
                                      String.Format("{0} Bytes", (data[12] << 8) + data[13]));
                    break;
                case 11:
                    // Status events such as this one add no details column, so their fourth cell
                    // stays empty.
                    item.BackColor = Color.LightGray;
                    item.SubItems.Add("06");
                    item.SubItems.Add("Radio modem started");
                    break;
                case 12:
                    item.BackColor = Color.Pink;
                    item.SubItems.Add("08");
                    item.SubItems.Add("Ping");
                    // Bytes 6 and 7 identify the station, byte 8 is S/N in dB, and byte 9 is DQ.
                    item.SubItems.Add(String.Format("{0} {1}  ", data[6], data[7]) +
                                      String.Format("S/N {0} dB  ", data[8]) +
                                      String.Format("DQ {0}", data[9]));
                    break;
                case 13:
                    item.BackColor = Color.LightGray;
                    item.SubItems.Add("09");
                    item.SubItems.Add("Service data read");
                    item.SubItems.Add(String.Format("from: {0} {1}  ", data[6], data[7]));
                    break;
                case 14:
                    item.BackColor = Color.Red;
                    item.SubItems.Add("07");
                    item.SubItems.Add("No connection");
                    item.SubItems.Add(String.Format("to: {0} {1}  ", data[6], data[7]));
                    break;
                case 15:
                    item.BackColor = Color.Green;
                    item.SubItems.Add("11");
                    item.SubItems.Add("User text");
                    // Bytes 6 to 20 become 15 characters, each byte value used directly as a char,
                    // so the record needs at least 21 bytes. Zero bytes stay in the string as '\0'
                    // characters.
                    char[] userText = new char[15];
                    for (int i = 0; i < userText.Length; i++)
                        userText[i] = (char)data[i + 6];
                    item.SubItems.Add(new String(userText, 0, userText.Length));
                    break;
                case 16:
                    item.BackColor = Color.LightGray;
                    item.SubItems.Add("10");
                    item.SubItems.Add("Service start");
                    break;
                case 17:
                    item.BackColor = Color.LightGray;
                    item.SubItems.Add("10");
                    item.SubItems.Add("Service stop");
                    break;
                case 18:
                    item.BackColor = Color.LightGray;
                    item.SubItems.Add("00");
                    item.SubItems.Add("Monitoring start");
                    break;
                case 19:
                    item.BackColor = Color.LightGray;
                    item.SubItems.Add("00");
                    item.SubItems.Add("Monitoring stop");
                    break;
                // Any type code not listed above, including 0, is shown in red with group code
                // "12" and no details.
                default:
                    item.BackColor = Color.Red;
                    item.SubItems.Add("12");
                    item.SubItems.Add("Unknown message");
                    break;
            }
            return item;
        }
     
        /// <summary>
        /// The details column takes the width left over after subtracting columns 0 and 2 and 17
        /// more from the list width. Example: a width of 632 with columns of 100 and 200 leaves 632
        /// - 100 - 200 - 17 = 315.
        /// </summary>
        private void MonitoringWindow_SizeChanged(object sender, EventArgs e)
        {
            listView1.Columns[3].Width = listView1.Size.Width - listView1.Columns[0].Width - listView1.Columns[2].Width - 17;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected. Its 1-based position goes to
            // toolStripStatusLabel1, or "0" when nothing is selected.
            for (int i = 0; i < listView1.Items.Count; i++)
			{
                if (listView1.Items[i].Selected)
                {
                    toolStripStatusLabel1.Text = (listView1.Items[i].Index + 1).ToString();
                    return;
                }
			}
            toolStripStatusLabel1.Text = "0";
        }

        private void toolStripButtonStop_Click(object sender, EventArgs e)
        {
            // Called on the UI thread when the stop button is clicked.
            MonitoringThread.Stop();
        }

        private void toolStripButtonAutoScrool_Click(object sender, EventArgs e)
        {
            // Turning auto-scroll back on jumps to the newest row at once, and the Count check
            // avoids indexing an empty list.
            autoScrool = !autoScrool;
            if (autoScrool && listView1.Items.Count > 0)
            {
                listView1.TopItem = listView1.Items[listView1.Items.Count - 1];
            }
        }

        private void filterToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only works in file mode. Each change of the filter reloads the whole file from the
            // start instead of hiding rows in the existing list.
            if (fileKBM != null)
            {
                Cursor = Cursors.WaitCursor;
                toolStripStatusLabel1.Text = "0";
                toolStripStatusLabel3.Text = "0";
                // The old list view is disposed and replaced with a new one that reuses the same
                // four column headers and repeats the designer settings. The selection handler
                // must be wired again because it belonged to the old control.
                listView1.Dispose();
                listView1 = new ListView();
                listView1.BorderStyle = BorderStyle.None;
                listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                        columnHeader1,
                        columnHeaderType,
                        columnHeader2,
                        columnHeader3});
                listView1.Dock = System.Windows.Forms.DockStyle.Fill;
                listView1.FullRowSelect = true;
                listView1.GridLines = true;
                listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
                listView1.Location = new System.Drawing.Point(0, 50);
                listView1.Margin = new System.Windows.Forms.Padding(0);
                listView1.MultiSelect = false;
                listView1.Name = "listView1";
                listView1.Size = new System.Drawing.Size(632, 115);
                listView1.TabIndex = 2;
                listView1.UseCompatibleStateImageBehavior = false;
                listView1.View = System.Windows.Forms.View.Details;
                listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);

                // Each record in the file is a length byte followed by that many bytes. The bytes
                // are read into the same 21-byte buffer, which GenerateItem decodes before the
                // next record overwrites it. Example: a length byte of 8 fills message[0] to
                // message[7].
                FileStream fs = File.Open(fileKBM, FileMode.Open);
                byte length = 21;
                byte[] message = new byte[length];
                while(fs.Position < fs.Length)
                {
                    length = (byte)fs.ReadByte();
                    for (byte i = 0; i < length; i++)
                    {
                        message[i] = (byte)fs.ReadByte();
                    }
                    // Filter indices map to type codes as follows: 1 is codes 1 and 2, 2 is codes
                    // 5 and 6, 3 is codes 3 and 4, 4 is codes 7 and 8, 5 is codes 9 and 10, and
                    // any higher index is codes above 10. Index 0 keeps every record.
                    switch (filterToolStripComboBox.SelectedIndex)
                    {
                        case 0:
                            listView1.Items.Add(GenerateItem(message));
                            break;
                        case 1:
                            if (message[0] == 1 || message[0] == 2)
                                listView1.Items.Add(GenerateItem(message));
                            break;
                        case 2:
                            if(message[0] == 5 || message[0] == 6)
                                listView1.Items.Add(GenerateItem(message));
                            break;
                        case 3:
                            if (message[0] == 3 || message[0] == 4)
                                listView1.Items.Add(GenerateItem(message));
                            break;
                        case 4:
                            if (message[0] == 7 || message[0] == 8)
                                listView1.Items.Add(GenerateItem(message));
                            break;
                        case 5:
                            if (message[0] == 9 || message[0] == 10)
                                listView1.Items.Add(GenerateItem(message));
                            break;
                        default:
                            if (message[0] > 10)
                                listView1.Items.Add(GenerateItem(message));
                            break;
                    }
                }

                fs.Close();

                // The new list view is added last, so BringToFront is needed to make it the front
                // control. WinForms docks the front control last, so the Fill dock takes only the
                // space the tool strips leave.
                Controls.Add(this.listView1);
                listView1.BringToFront();
                toolStripStatusLabel3.Text = listView1.Items.Count.ToString();
                Cursor = Cursors.Default;

                // Sorting is offered only for the unfiltered view. Any other filter disables it
                // and resets it to the time column.
                if (filterToolStripComboBox.SelectedIndex == 0)
                    sortedToolStripComboBox.Enabled = true;
                else
                {
                    sortedToolStripComboBox.Enabled = false;
                    sortedToolStripComboBox.SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Orders rows by comparing the text of one subitem as strings. The default column is 0,
        /// the time column.
        /// </summary>
        private class ListViewItemComparer : IComparer
        {
            int col;
            public ListViewItemComparer()
            {
                col = 0;
            }
            public ListViewItemComparer(int column)
            {
                col = column;
            }
            public int Compare(object x, object y)
            {
                // String.Compare is culture-sensitive and compares text, not numbers, so the group
                // codes sort correctly only because they are all two digits.
                return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            }
        }

        private void sortedToolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box index is used as the column number: 0 sorts by time text and 1 by
            // group code. Assigning the sorter reorders the rows, so the shown selection position
            // is reset to "0".
            listView1.ListViewItemSorter = new ListViewItemComparer(sortedToolStripComboBox.SelectedIndex);
            toolStripStatusLabel1.Text = "0";
        }


    }
}
