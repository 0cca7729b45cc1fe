using System;
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400.SParameters;

namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    partial class DR400_RadioV1Parameters
    {
        private SetRadioV1 radioV1;
        private Button button1, button2, button3;
        private ProgressBar progressBar1;
        private ComboBox comboBoxChannelsPolarity, comboBoxTransmit;
        private NumericUpDown numericUpDownRxFrequency0, numericUpDownTxFrequency0, numericUpDownRunUpSqulch0, numericUpDownRunDownSqulch0;
        private ComboBox comboBoxPower0, comboBoxSquelch0;
        private NumericUpDown numericUpDownRxFrequency1, numericUpDownTxFrequency1, numericUpDownRunUpSqulch1, numericUpDownRunDownSqulch1;
        private ComboBox comboBoxPower1, comboBoxSquelch1;
        private NumericUpDown numericUpDownRxFrequency2, numericUpDownTxFrequency2, numericUpDownRunUpSqulch2, numericUpDownRunDownSqulch2;
        private ComboBox comboBoxPower2, comboBoxSquelch2;
        private NumericUpDown numericUpDownRxFrequency3, numericUpDownTxFrequency3, numericUpDownRunUpSqulch3, numericUpDownRunDownSqulch3;
        private ComboBox comboBoxPower3, comboBoxSquelch3;
        private NumericUpDown numericUpDownRxFrequency4, numericUpDownTxFrequency4, numericUpDownRunUpSqulch4, numericUpDownRunDownSqulch4;
        private ComboBox comboBoxPower4, comboBoxSquelch4;
        private NumericUpDown numericUpDownRxFrequency5, numericUpDownTxFrequency5, numericUpDownRunUpSqulch5, numericUpDownRunDownSqulch5;
        private ComboBox comboBoxPower5, comboBoxSquelch5;
        private NumericUpDown numericUpDownRxFrequency6, numericUpDownTxFrequency6, numericUpDownRunUpSqulch6, numericUpDownRunDownSqulch6;
        private ComboBox comboBoxPower6, comboBoxSquelch6;
        private NumericUpDown numericUpDownRxFrequency7, numericUpDownTxFrequency7, numericUpDownRunUpSqulch7, numericUpDownRunDownSqulch7;
        private ComboBox comboBoxPower7, comboBoxSquelch7;
        private NumericUpDown numericUpDownRxFrequency8, numericUpDownTxFrequency8, numericUpDownRunUpSqulch8, numericUpDownRunDownSqulch8;
        private ComboBox comboBoxPower8, comboBoxSquelch8;
        private NumericUpDown numericUpDownRxFrequency9, numericUpDownTxFrequency9, numericUpDownRunUpSqulch9, numericUpDownRunDownSqulch9;
        private ComboBox comboBoxPower9, comboBoxSquelch9;
        private NumericUpDown numericUpDownRxFrequency10, numericUpDownTxFrequency10, numericUpDownRunUpSqulch10, numericUpDownRunDownSqulch10;
        private ComboBox comboBoxPower10, comboBoxSquelch10;
        private NumericUpDown numericUpDownRxFrequency11, numericUpDownTxFrequency11, numericUpDownRunUpSqulch11, numericUpDownRunDownSqulch11;
        private ComboBox comboBoxPower11, comboBoxSquelch11;
        private NumericUpDown numericUpDownRxFrequency12, numericUpDownTxFrequency12, numericUpDownRunUpSqulch12, numericUpDownRunDownSqulch12;
        private ComboBox comboBoxPower12, comboBoxSquelch12;
        private NumericUpDown numericUpDownRxFrequency13, numericUpDownTxFrequency13, numericUpDownRunUpSqulch13, numericUpDownRunDownSqulch13;
        private ComboBox comboBoxPower13, comboBoxSquelch13;
        private NumericUpDown numericUpDownRxFrequency14, numericUpDownTxFrequency14, numericUpDownRunUpSqulch14, numericUpDownRunDownSqulch14;
        private ComboBox comboBoxPower14, comboBoxSquelch14;
        private NumericUpDown numericUpDownRxFrequency15, numericUpDownTxFrequency15, numericUpDownRunUpSqulch15, numericUpDownRunDownSqulch15;
        private ComboBox comboBoxPower15, comboBoxSquelch15;

        private static readonly string[] powerItems = { "0.01 W", "0.1 W", "0.25 W", "0.5 W", "1 W", "2 W", "3 W", "4 W", "5 W" };

        /// <summary>
        /// One tab per channel (16), the polarity and transmit settings shared by all channels above
        /// them, and Read / Write / Close with a progress bar below.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
            tabControl.TabPages.Add(ChannelPage(0, out numericUpDownRxFrequency0, out numericUpDownTxFrequency0, out comboBoxPower0, out comboBoxSquelch0, out numericUpDownRunUpSqulch0, out numericUpDownRunDownSqulch0));
            tabControl.TabPages.Add(ChannelPage(1, out numericUpDownRxFrequency1, out numericUpDownTxFrequency1, out comboBoxPower1, out comboBoxSquelch1, out numericUpDownRunUpSqulch1, out numericUpDownRunDownSqulch1));
            tabControl.TabPages.Add(ChannelPage(2, out numericUpDownRxFrequency2, out numericUpDownTxFrequency2, out comboBoxPower2, out comboBoxSquelch2, out numericUpDownRunUpSqulch2, out numericUpDownRunDownSqulch2));
            tabControl.TabPages.Add(ChannelPage(3, out numericUpDownRxFrequency3, out numericUpDownTxFrequency3, out comboBoxPower3, out comboBoxSquelch3, out numericUpDownRunUpSqulch3, out numericUpDownRunDownSqulch3));
            tabControl.TabPages.Add(ChannelPage(4, out numericUpDownRxFrequency4, out numericUpDownTxFrequency4, out comboBoxPower4, out comboBoxSquelch4, out numericUpDownRunUpSqulch4, out numericUpDownRunDownSqulch4));
            tabControl.TabPages.Add(ChannelPage(5, out numericUpDownRxFrequency5, out numericUpDownTxFrequency5, out comboBoxPower5, out comboBoxSquelch5, out numericUpDownRunUpSqulch5, out numericUpDownRunDownSqulch5));
            tabControl.TabPages.Add(ChannelPage(6, out numericUpDownRxFrequency6, out numericUpDownTxFrequency6, out comboBoxPower6, out comboBoxSquelch6, out numericUpDownRunUpSqulch6, out numericUpDownRunDownSqulch6));
            tabControl.TabPages.Add(ChannelPage(7, out numericUpDownRxFrequency7, out numericUpDownTxFrequency7, out comboBoxPower7, out comboBoxSquelch7, out numericUpDownRunUpSqulch7, out numericUpDownRunDownSqulch7));
            tabControl.TabPages.Add(ChannelPage(8, out numericUpDownRxFrequency8, out numericUpDownTxFrequency8, out comboBoxPower8, out comboBoxSquelch8, out numericUpDownRunUpSqulch8, out numericUpDownRunDownSqulch8));
            tabControl.TabPages.Add(ChannelPage(9, out numericUpDownRxFrequency9, out numericUpDownTxFrequency9, out comboBoxPower9, out comboBoxSquelch9, out numericUpDownRunUpSqulch9, out numericUpDownRunDownSqulch9));
            tabControl.TabPages.Add(ChannelPage(10, out numericUpDownRxFrequency10, out numericUpDownTxFrequency10, out comboBoxPower10, out comboBoxSquelch10, out numericUpDownRunUpSqulch10, out numericUpDownRunDownSqulch10));
            tabControl.TabPages.Add(ChannelPage(11, out numericUpDownRxFrequency11, out numericUpDownTxFrequency11, out comboBoxPower11, out comboBoxSquelch11, out numericUpDownRunUpSqulch11, out numericUpDownRunDownSqulch11));
            tabControl.TabPages.Add(ChannelPage(12, out numericUpDownRxFrequency12, out numericUpDownTxFrequency12, out comboBoxPower12, out comboBoxSquelch12, out numericUpDownRunUpSqulch12, out numericUpDownRunDownSqulch12));
            tabControl.TabPages.Add(ChannelPage(13, out numericUpDownRxFrequency13, out numericUpDownTxFrequency13, out comboBoxPower13, out comboBoxSquelch13, out numericUpDownRunUpSqulch13, out numericUpDownRunDownSqulch13));
            tabControl.TabPages.Add(ChannelPage(14, out numericUpDownRxFrequency14, out numericUpDownTxFrequency14, out comboBoxPower14, out comboBoxSquelch14, out numericUpDownRunUpSqulch14, out numericUpDownRunDownSqulch14));
            tabControl.TabPages.Add(ChannelPage(15, out numericUpDownRxFrequency15, out numericUpDownTxFrequency15, out comboBoxPower15, out comboBoxSquelch15, out numericUpDownRunUpSqulch15, out numericUpDownRunDownSqulch15));
            this.comboBoxChannelsPolarity = NewCombo("High", "Low");
            this.comboBoxTransmit = NewCombo("Disabled", "Enabled");
            TableLayoutPanel common = NewTable();
            AddRow(common, "Channels polarity", this.comboBoxChannelsPolarity);
            AddRow(common, "Transmit", this.comboBoxTransmit);
            common.Dock = DockStyle.Top;
            this.button1 = new Button { Name = "button1", Text = "Read", AutoSize = true };
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2 = new Button { Name = "button2", Text = "Write", AutoSize = true };
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3 = new Button { Name = "button3", Text = "Close", AutoSize = true, DialogResult = DialogResult.OK };
            this.progressBar1 = new ProgressBar { Step = 10, Width = 200, Visible = false, Margin = new Padding(3, 6, 3, 3) };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Padding = new Padding(4) };
            buttons.Controls.AddRange(new Control[] { this.button1, this.button2, this.button3, this.progressBar1 });
            this.Controls.Add(tabControl);
            this.Controls.Add(common);
            this.Controls.Add(buttons);
            this.CancelButton = this.button3;
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Name = "DR400_RadioV1Parameters";
            this.Text = "DR400 radio v1 parameters";
            this.ResumeLayout(true);
        }

        private TabPage ChannelPage(int channel, out NumericUpDown rx, out NumericUpDown tx, out ComboBox power, out ComboBox squelch, out NumericUpDown runUp, out NumericUpDown runDown)
        {
            TableLayoutPanel table = NewTable();
            table.Dock = DockStyle.Fill;
            AddRow(table, "Rx frequency (Hz)", rx = NewFrequency());
            AddRow(table, "Tx frequency (Hz)", tx = NewFrequency());
            AddRow(table, "Power", power = NewCombo(powerItems));
            string[] squelchItems = new string[17];
            squelchItems[0] = "Off";
            for (int i = 1; i < 17; i++) squelchItems[i] = (-130 + 2 * i) + " dBm";
            AddRow(table, "Squelch level", squelch = NewCombo(squelchItems));
            AddRow(table, "Squelch run-up", runUp = NewTenths(6.0M));
            AddRow(table, "Squelch run-down", runDown = NewTenths(2.0M));
            TabPage page = new TabPage("Channel " + channel) { UseVisualStyleBackColor = true };
            page.Controls.Add(table);
            return page;
        }

        private static TableLayoutPanel NewTable()
        {
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(4) };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            return table;
        }

        private static void AddRow(TableLayoutPanel table, string caption, Control value)
        {
            int row = table.RowCount++;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top, Margin = new Padding(3, 6, 3, 3) }, 0, row);
            value.Dock = DockStyle.Fill;
            table.Controls.Add(value, 1, row);
        }

        private static ComboBox NewCombo(params string[] items)
        {
            ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FormattingEnabled = true };
            combo.Items.AddRange(items);
            return combo;
        }

        private static NumericUpDown NewFrequency()
        {
            return new NumericUpDown { Minimum = 400000000, Maximum = 470000000, Value = 435000000, Increment = 12500, ThousandsSeparator = true };
        }

        private static NumericUpDown NewTenths(decimal value)
        {
            return new NumericUpDown { DecimalPlaces = 1, Increment = 0.1M, Minimum = 2.0M, Maximum = 25.4M, Value = value };
        }
    }
}
