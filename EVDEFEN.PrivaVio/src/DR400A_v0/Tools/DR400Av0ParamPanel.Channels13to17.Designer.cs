namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
    public partial class DR400Av0ParamPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Decimal flag 65536 means one decimal place, so {60,0,0,65536} is 6.0.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVDEFEN.PrivaVio.DR400A_v0.Tools.DR400Av0ParamPanel));
            this.numericUpDownRunUpSqulch13.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch13.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxSquelch13, "comboBoxSquelch13");
            this.comboBoxSquelch13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch13.FormattingEnabled = true;
            this.comboBoxSquelch13.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch13.Items"),
            resources.GetString("comboBoxSquelch13.Items1"),
            resources.GetString("comboBoxSquelch13.Items2"),
            resources.GetString("comboBoxSquelch13.Items3"),
            resources.GetString("comboBoxSquelch13.Items4"),
            resources.GetString("comboBoxSquelch13.Items5"),
            resources.GetString("comboBoxSquelch13.Items6"),
            resources.GetString("comboBoxSquelch13.Items7"),
            resources.GetString("comboBoxSquelch13.Items8"),
            resources.GetString("comboBoxSquelch13.Items9"),
            resources.GetString("comboBoxSquelch13.Items10"),
            resources.GetString("comboBoxSquelch13.Items11"),
            resources.GetString("comboBoxSquelch13.Items12"),
            resources.GetString("comboBoxSquelch13.Items13"),
            resources.GetString("comboBoxSquelch13.Items14"),
            resources.GetString("comboBoxSquelch13.Items15"),
            resources.GetString("comboBoxSquelch13.Items16")});
            this.comboBoxSquelch13.Name = "comboBoxSquelch13";
            this.comboBoxSquelch13.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownTxFrequency13, "numericUpDownTxFrequency13");
            this.numericUpDownTxFrequency13.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency13.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency13.Name = "numericUpDownTxFrequency13";
            this.numericUpDownTxFrequency13.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency13.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRxFrequency13, "numericUpDownRxFrequency13");
            this.numericUpDownRxFrequency13.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency13.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency13.Name = "numericUpDownRxFrequency13";
            this.numericUpDownRxFrequency13.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency13.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            this.textBox94.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox94, "textBox94");
            this.textBox94.Name = "textBox94";
            this.textBox94.ReadOnly = true;
            this.textBox94.TabStop = false;
            this.textBox95.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox95, "textBox95");
            this.textBox95.Name = "textBox95";
            this.textBox95.ReadOnly = true;
            this.textBox95.TabStop = false;
            this.textBox96.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox96, "textBox96");
            this.textBox96.Name = "textBox96";
            this.textBox96.ReadOnly = true;
            this.textBox96.TabStop = false;
            this.textBox97.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox97, "textBox97");
            this.textBox97.Name = "textBox97";
            this.textBox97.ReadOnly = true;
            this.textBox97.TabStop = false;
            this.textBox98.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox98, "textBox98");
            this.textBox98.Name = "textBox98";
            this.textBox98.ReadOnly = true;
            this.textBox98.TabStop = false;
            this.textBox99.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox99, "textBox99");
            this.textBox99.Name = "textBox99";
            this.textBox99.ReadOnly = true;
            this.textBox99.TabStop = false;
            this.tabPage15.Controls.Add(this.tableLayoutPanel18);
            resources.ApplyResources(this.tabPage15, "tabPage15");
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.UseVisualStyleBackColor = true;
            //tableLayoutPanel18
            this.tableLayoutPanel18.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18");
            this.tableLayoutPanel18.Controls.Add(this.comboBoxPower14, 1, 2);
            this.tableLayoutPanel18.Controls.Add(this.numericUpDownRunDownSqulch14, 1, 5);
            this.tableLayoutPanel18.Controls.Add(this.numericUpDownRunUpSqulch14, 1, 4);
            this.tableLayoutPanel18.Controls.Add(this.comboBoxSquelch14, 1, 3);
            this.tableLayoutPanel18.Controls.Add(this.numericUpDownTxFrequency14, 1, 1);
            this.tableLayoutPanel18.Controls.Add(this.numericUpDownRxFrequency14, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.textBox100, 0, 5);
            this.tableLayoutPanel18.Controls.Add(this.textBox101, 0, 4);
            this.tableLayoutPanel18.Controls.Add(this.textBox102, 0, 3);
            this.tableLayoutPanel18.Controls.Add(this.textBox103, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.textBox104, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.textBox105, 0, 0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            resources.ApplyResources(this.comboBoxPower14, "comboBoxPower14");
            this.comboBoxPower14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower14.FormattingEnabled = true;
            this.comboBoxPower14.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower14.Items"),
            resources.GetString("comboBoxPower14.Items1"),
            resources.GetString("comboBoxPower14.Items2"),
            resources.GetString("comboBoxPower14.Items3"),
            resources.GetString("comboBoxPower14.Items4"),
            resources.GetString("comboBoxPower14.Items5"),
            resources.GetString("comboBoxPower14.Items6"),
            resources.GetString("comboBoxPower14.Items7"),
            resources.GetString("comboBoxPower14.Items8")});
            this.comboBoxPower14.Name = "comboBoxPower14";
            this.comboBoxPower14.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            this.numericUpDownRunDownSqulch14.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch14, "numericUpDownRunDownSqulch14");
            this.numericUpDownRunDownSqulch14.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch14.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch14.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch14.Name = "numericUpDownRunDownSqulch14";
            this.numericUpDownRunDownSqulch14.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch14.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            this.numericUpDownRunUpSqulch14.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch14, "numericUpDownRunUpSqulch14");
            this.numericUpDownRunUpSqulch14.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch14.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch14.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch14.Name = "numericUpDownRunUpSqulch14";
            this.numericUpDownRunUpSqulch14.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch14.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxSquelch14, "comboBoxSquelch14");
            this.comboBoxSquelch14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch14.FormattingEnabled = true;
            this.comboBoxSquelch14.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch14.Items"),
            resources.GetString("comboBoxSquelch14.Items1"),
            resources.GetString("comboBoxSquelch14.Items2"),
            resources.GetString("comboBoxSquelch14.Items3"),
            resources.GetString("comboBoxSquelch14.Items4"),
            resources.GetString("comboBoxSquelch14.Items5"),
            resources.GetString("comboBoxSquelch14.Items6"),
            resources.GetString("comboBoxSquelch14.Items7"),
            resources.GetString("comboBoxSquelch14.Items8"),
            resources.GetString("comboBoxSquelch14.Items9"),
            resources.GetString("comboBoxSquelch14.Items10"),
            resources.GetString("comboBoxSquelch14.Items11"),
            resources.GetString("comboBoxSquelch14.Items12"),
            resources.GetString("comboBoxSquelch14.Items13"),
            resources.GetString("comboBoxSquelch14.Items14"),
            resources.GetString("comboBoxSquelch14.Items15"),
            resources.GetString("comboBoxSquelch14.Items16")});
            this.comboBoxSquelch14.Name = "comboBoxSquelch14";
            this.comboBoxSquelch14.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownTxFrequency14, "numericUpDownTxFrequency14");
            this.numericUpDownTxFrequency14.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency14.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency14.Name = "numericUpDownTxFrequency14";
            this.numericUpDownTxFrequency14.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency14.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRxFrequency14, "numericUpDownRxFrequency14");
            this.numericUpDownRxFrequency14.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency14.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency14.Name = "numericUpDownRxFrequency14";
            this.numericUpDownRxFrequency14.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency14.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            this.textBox100.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox100, "textBox100");
            this.textBox100.Name = "textBox100";
            this.textBox100.ReadOnly = true;
            this.textBox100.TabStop = false;
            this.textBox101.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox101, "textBox101");
            this.textBox101.Name = "textBox101";
            this.textBox101.ReadOnly = true;
            this.textBox101.TabStop = false;
            this.textBox102.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox102, "textBox102");
            this.textBox102.Name = "textBox102";
            this.textBox102.ReadOnly = true;
            this.textBox102.TabStop = false;
            this.textBox103.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox103, "textBox103");
            this.textBox103.Name = "textBox103";
            this.textBox103.ReadOnly = true;
            this.textBox103.TabStop = false;
            this.textBox104.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox104, "textBox104");
            this.textBox104.Name = "textBox104";
            this.textBox104.ReadOnly = true;
            this.textBox104.TabStop = false;
            this.textBox105.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox105, "textBox105");
            this.textBox105.Name = "textBox105";
            this.textBox105.ReadOnly = true;
            this.textBox105.TabStop = false;
            this.tabPage16.Controls.Add(this.tableLayoutPanel19);
            resources.ApplyResources(this.tabPage16, "tabPage16");
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.UseVisualStyleBackColor = true;
            //tableLayoutPanel19
            this.tableLayoutPanel19.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel19, "tableLayoutPanel19");
            this.tableLayoutPanel19.Controls.Add(this.comboBoxPower15, 1, 2);
            this.tableLayoutPanel19.Controls.Add(this.numericUpDownRunDownSqulch15, 1, 5);
            this.tableLayoutPanel19.Controls.Add(this.numericUpDownRunUpSqulch15, 1, 4);
            this.tableLayoutPanel19.Controls.Add(this.comboBoxSquelch15, 1, 3);
            this.tableLayoutPanel19.Controls.Add(this.numericUpDownTxFrequency15, 1, 1);
            this.tableLayoutPanel19.Controls.Add(this.numericUpDownRxFrequency15, 1, 0);
            this.tableLayoutPanel19.Controls.Add(this.textBox106, 0, 5);
            this.tableLayoutPanel19.Controls.Add(this.textBox107, 0, 4);
            this.tableLayoutPanel19.Controls.Add(this.textBox108, 0, 3);
            this.tableLayoutPanel19.Controls.Add(this.textBox109, 0, 2);
            this.tableLayoutPanel19.Controls.Add(this.textBox110, 0, 1);
            this.tableLayoutPanel19.Controls.Add(this.textBox111, 0, 0);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            resources.ApplyResources(this.comboBoxPower15, "comboBoxPower15");
            this.comboBoxPower15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower15.FormattingEnabled = true;
            this.comboBoxPower15.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower15.Items"),
            resources.GetString("comboBoxPower15.Items1"),
            resources.GetString("comboBoxPower15.Items2"),
            resources.GetString("comboBoxPower15.Items3"),
            resources.GetString("comboBoxPower15.Items4"),
            resources.GetString("comboBoxPower15.Items5"),
            resources.GetString("comboBoxPower15.Items6"),
            resources.GetString("comboBoxPower15.Items7"),
            resources.GetString("comboBoxPower15.Items8")});
            this.comboBoxPower15.Name = "comboBoxPower15";
            this.comboBoxPower15.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            this.numericUpDownRunDownSqulch15.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch15, "numericUpDownRunDownSqulch15");
            this.numericUpDownRunDownSqulch15.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch15.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch15.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch15.Name = "numericUpDownRunDownSqulch15";
            this.numericUpDownRunDownSqulch15.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch15.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            this.numericUpDownRunUpSqulch15.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch15, "numericUpDownRunUpSqulch15");
            this.numericUpDownRunUpSqulch15.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch15.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch15.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch15.Name = "numericUpDownRunUpSqulch15";
            this.numericUpDownRunUpSqulch15.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch15.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxSquelch15, "comboBoxSquelch15");
            this.comboBoxSquelch15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch15.FormattingEnabled = true;
            this.comboBoxSquelch15.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch15.Items"),
            resources.GetString("comboBoxSquelch15.Items1"),
            resources.GetString("comboBoxSquelch15.Items2"),
            resources.GetString("comboBoxSquelch15.Items3"),
            resources.GetString("comboBoxSquelch15.Items4"),
            resources.GetString("comboBoxSquelch15.Items5"),
            resources.GetString("comboBoxSquelch15.Items6"),
            resources.GetString("comboBoxSquelch15.Items7"),
            resources.GetString("comboBoxSquelch15.Items8"),
            resources.GetString("comboBoxSquelch15.Items9"),
            resources.GetString("comboBoxSquelch15.Items10"),
            resources.GetString("comboBoxSquelch15.Items11"),
            resources.GetString("comboBoxSquelch15.Items12"),
            resources.GetString("comboBoxSquelch15.Items13"),
            resources.GetString("comboBoxSquelch15.Items14"),
            resources.GetString("comboBoxSquelch15.Items15"),
            resources.GetString("comboBoxSquelch15.Items16")});
            this.comboBoxSquelch15.Name = "comboBoxSquelch15";
            this.comboBoxSquelch15.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownTxFrequency15, "numericUpDownTxFrequency15");
            this.numericUpDownTxFrequency15.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency15.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency15.Name = "numericUpDownTxFrequency15";
            this.numericUpDownTxFrequency15.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency15.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRxFrequency15, "numericUpDownRxFrequency15");
            this.numericUpDownRxFrequency15.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency15.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency15.Name = "numericUpDownRxFrequency15";
            this.numericUpDownRxFrequency15.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency15.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            this.textBox106.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox106, "textBox106");
            this.textBox106.Name = "textBox106";
            this.textBox106.ReadOnly = true;
            this.textBox106.TabStop = false;
            this.textBox107.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox107, "textBox107");
            this.textBox107.Name = "textBox107";
            this.textBox107.ReadOnly = true;
            this.textBox107.TabStop = false;
            this.textBox108.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox108, "textBox108");
            this.textBox108.Name = "textBox108";
            this.textBox108.ReadOnly = true;
            this.textBox108.TabStop = false;
            this.textBox109.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox109, "textBox109");
            this.textBox109.Name = "textBox109";
            this.textBox109.ReadOnly = true;
            this.textBox109.TabStop = false;
            this.textBox110.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox110, "textBox110");
            this.textBox110.Name = "textBox110";
            this.textBox110.ReadOnly = true;
            this.textBox110.TabStop = false;
            this.textBox111.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox111, "textBox111");
            this.textBox111.Name = "textBox111";
            this.textBox111.ReadOnly = true;
            this.textBox111.TabStop = false;
            //tableLayoutPanel3
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.comboBoxTransmit, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxChannelsPolarity, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.textBox24, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.textBox23, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            resources.ApplyResources(this.comboBoxTransmit, "comboBoxTransmit");
            this.comboBoxTransmit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTransmit.FormattingEnabled = true;
            this.comboBoxTransmit.Items.AddRange(new object[] {
            resources.GetString("comboBoxTransmit.Items"),
            resources.GetString("comboBoxTransmit.Items1")});
            this.comboBoxTransmit.Name = "comboBoxTransmit";
            this.comboBoxTransmit.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxChannelsPolarity, "comboBoxChannelsPolarity");
            this.comboBoxChannelsPolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChannelsPolarity.FormattingEnabled = true;
            this.comboBoxChannelsPolarity.Items.AddRange(new object[] {
            resources.GetString("comboBoxChannelsPolarity.Items"),
            resources.GetString("comboBoxChannelsPolarity.Items1")});
            this.comboBoxChannelsPolarity.Name = "comboBoxChannelsPolarity";
            this.comboBoxChannelsPolarity.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.textBox24, "textBox24");
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.TabStop = false;
            resources.ApplyResources(this.textBox23, "textBox23");
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.TabStop = false;
            //collapsiblePanel1
            this.collapsiblePanel1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.collapsiblePanel1, "collapsiblePanel1");
            this.collapsiblePanel1.ExpandedHeight = 237;
            this.collapsiblePanel1.Mode = EVDEFEN.Tools.CollapsiblePanel.CollapsibleMode.Open;
            this.collapsiblePanel1.Name = "collapsiblePanel1";
            //tableLayoutPanel1
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.comboBoxPcsma, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxSinglePacket, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownSlotTime, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownPresistance, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownActiveChannel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBox6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textBox5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.textBox4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownPreamble, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textBox14, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox12, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBox11, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.addressBoxToID, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.addressBoxMyID, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            resources.ApplyResources(this.comboBoxPcsma, "comboBoxPcsma");
            this.comboBoxPcsma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPcsma.FormattingEnabled = true;
            this.comboBoxPcsma.Items.AddRange(new object[] {
            resources.GetString("comboBoxPcsma.Items"),
            resources.GetString("comboBoxPcsma.Items1")});
            this.comboBoxPcsma.Name = "comboBoxPcsma";
            this.comboBoxPcsma.SelectedIndexChanged += new System.EventHandler(this.modemItems_ValueChanged);
            resources.ApplyResources(this.comboBoxSinglePacket, "comboBoxSinglePacket");
            this.comboBoxSinglePacket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSinglePacket.FormattingEnabled = true;
            this.comboBoxSinglePacket.Items.AddRange(new object[] {
            resources.GetString("comboBoxSinglePacket.Items"),
            resources.GetString("comboBoxSinglePacket.Items1")});
            this.comboBoxSinglePacket.Name = "comboBoxSinglePacket";
            this.comboBoxSinglePacket.SelectedIndexChanged += new System.EventHandler(this.modemItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownSlotTime, "numericUpDownSlotTime");
            this.numericUpDownSlotTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownSlotTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSlotTime.Name = "numericUpDownSlotTime";
            this.numericUpDownSlotTime.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownSlotTime.ValueChanged += new System.EventHandler(this.modemItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownPresistance, "numericUpDownPresistance");
            this.numericUpDownPresistance.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownPresistance.Name = "numericUpDownPresistance";
            this.numericUpDownPresistance.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownPresistance.ValueChanged += new System.EventHandler(this.modemItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownActiveChannel, "numericUpDownActiveChannel");
            this.numericUpDownActiveChannel.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownActiveChannel.Name = "numericUpDownActiveChannel";
            this.numericUpDownActiveChannel.ValueChanged += new System.EventHandler(this.modemItems_ValueChanged);
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.TabStop = false;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.TabStop = false;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.TabStop = false;
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.TabStop = false;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.TabStop = false;
            resources.ApplyResources(this.numericUpDownPreamble, "numericUpDownPreamble");
            this.numericUpDownPreamble.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownPreamble.Name = "numericUpDownPreamble";
            this.numericUpDownPreamble.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numericUpDownPreamble.ValueChanged += new System.EventHandler(this.modemItems_ValueChanged);
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.TabStop = false;
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.TabStop = false;
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.TabStop = false;
            resources.ApplyResources(this.addressBoxToID, "addressBoxToID");
            this.addressBoxToID.Name = "addressBoxToID";
            this.addressBoxToID.LeaveWithNewAddress += new System.EventHandler(this.addressBoxToID_LeaveWithNewAddress);
            this.addressBoxToID.TextChanged += new System.EventHandler(this.modemItems_ValueChanged);
            resources.ApplyResources(this.addressBoxMyID, "addressBoxMyID");
            this.addressBoxMyID.Name = "addressBoxMyID";
            this.addressBoxMyID.LeaveWithNewAddress += new System.EventHandler(this.addressBoxMyID_StringLeave);
            this.addressBoxMyID.TextChanged += new System.EventHandler(this.addressBoxMyID_ValueChanged);
            //collapsiblePanel4
            this.collapsiblePanel4.Controls.Add(this.tabControl2);
            resources.ApplyResources(this.collapsiblePanel4, "collapsiblePanel4");
            this.collapsiblePanel4.ExpandedHeight = 265;
            this.collapsiblePanel4.Mode = EVDEFEN.Tools.CollapsiblePanel.CollapsibleMode.Open;
            this.collapsiblePanel4.Name = "collapsiblePanel4";
            //tabControl2
            this.tabControl2.Controls.Add(this.tabPage17);
            this.tabControl2.Controls.Add(this.tabPage18);
            this.tabControl2.Controls.Add(this.tabPage19);
            this.tabControl2.Controls.Add(this.tabPage20);
            this.tabControl2.Controls.Add(this.tabPage21);
            this.tabControl2.Controls.Add(this.tabPage22);
            this.tabControl2.Controls.Add(this.tabPage23);
            this.tabControl2.Controls.Add(this.tabPage24);
            this.tabControl2.Controls.Add(this.tabPage25);
            this.tabControl2.Controls.Add(this.tabPage26);
            this.tabControl2.Controls.Add(this.tabPage27);
            this.tabControl2.Controls.Add(this.tabPage28);
            this.tabControl2.Controls.Add(this.tabPage29);
            this.tabControl2.Controls.Add(this.tabPage30);
            this.tabControl2.Controls.Add(this.tabPage31);
            this.tabControl2.Controls.Add(this.tabPage32);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            //tabPage17
            this.tabPage17.Controls.Add(this.tableLayoutPanel20);
            resources.ApplyResources(this.tabPage17, "tabPage17");
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.UseVisualStyleBackColor = true;
            //tableLayoutPanel20
            resources.ApplyResources(this.tableLayoutPanel20, "tableLayoutPanel20");
            this.tableLayoutPanel20.Controls.Add(this.comboBoxIfFilter16, 1, 7);
            this.tableLayoutPanel20.Controls.Add(this.comboBoxAfFilter16, 1, 6);
            this.tableLayoutPanel20.Controls.Add(this.numericUpDownRunDownSqulch16, 1, 5);
            this.tableLayoutPanel20.Controls.Add(this.numericUpDownRunUpSqulch16, 1, 4);
            this.tableLayoutPanel20.Controls.Add(this.comboBoxSquelch16, 1, 3);
            this.tableLayoutPanel20.Controls.Add(this.comboBoxPower16, 1, 2);
            this.tableLayoutPanel20.Controls.Add(this.numericUpDownTxFrequency16, 1, 1);
            this.tableLayoutPanel20.Controls.Add(this.numericUpDownRxFrequency16, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.textBox119, 0, 7);
            this.tableLayoutPanel20.Controls.Add(this.textBox118, 0, 6);
            this.tableLayoutPanel20.Controls.Add(this.textBox117, 0, 5);
            this.tableLayoutPanel20.Controls.Add(this.textBox116, 0, 4);
            this.tableLayoutPanel20.Controls.Add(this.textBox115, 0, 3);
            this.tableLayoutPanel20.Controls.Add(this.textBox114, 0, 2);
            this.tableLayoutPanel20.Controls.Add(this.textBox113, 0, 1);
            this.tableLayoutPanel20.Controls.Add(this.textBox112, 0, 0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            resources.ApplyResources(this.comboBoxIfFilter16, "comboBoxIfFilter16");
            this.comboBoxIfFilter16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter16.FormattingEnabled = true;
            this.comboBoxIfFilter16.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter16.Items"),
            resources.GetString("comboBoxIfFilter16.Items1"),
            resources.GetString("comboBoxIfFilter16.Items2")});
            this.comboBoxIfFilter16.Name = "comboBoxIfFilter16";
            this.comboBoxIfFilter16.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxAfFilter16, "comboBoxAfFilter16");
            this.comboBoxAfFilter16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter16.FormattingEnabled = true;
            this.comboBoxAfFilter16.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter16.Items"),
            resources.GetString("comboBoxAfFilter16.Items1")});
            this.comboBoxAfFilter16.Name = "comboBoxAfFilter16";
            this.comboBoxAfFilter16.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRunDownSqulch16, "numericUpDownRunDownSqulch16");
            this.numericUpDownRunDownSqulch16.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch16.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch16.Name = "numericUpDownRunDownSqulch16";
            this.numericUpDownRunDownSqulch16.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch16.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRunUpSqulch16, "numericUpDownRunUpSqulch16");
            this.numericUpDownRunUpSqulch16.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch16.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch16.Name = "numericUpDownRunUpSqulch16";
            this.numericUpDownRunUpSqulch16.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch16.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxSquelch16, "comboBoxSquelch16");
            this.comboBoxSquelch16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch16.FormattingEnabled = true;
            this.comboBoxSquelch16.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch16.Items"),
            resources.GetString("comboBoxSquelch16.Items1"),
            resources.GetString("comboBoxSquelch16.Items2"),
            resources.GetString("comboBoxSquelch16.Items3"),
            resources.GetString("comboBoxSquelch16.Items4"),
            resources.GetString("comboBoxSquelch16.Items5"),
            resources.GetString("comboBoxSquelch16.Items6"),
            resources.GetString("comboBoxSquelch16.Items7"),
            resources.GetString("comboBoxSquelch16.Items8"),
            resources.GetString("comboBoxSquelch16.Items9"),
            resources.GetString("comboBoxSquelch16.Items10"),
            resources.GetString("comboBoxSquelch16.Items11"),
            resources.GetString("comboBoxSquelch16.Items12"),
            resources.GetString("comboBoxSquelch16.Items13"),
            resources.GetString("comboBoxSquelch16.Items14")});
            this.comboBoxSquelch16.Name = "comboBoxSquelch16";
            this.comboBoxSquelch16.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxPower16, "comboBoxPower16");
            this.comboBoxPower16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower16.FormattingEnabled = true;
            this.comboBoxPower16.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower16.Items"),
            resources.GetString("comboBoxPower16.Items1"),
            resources.GetString("comboBoxPower16.Items2"),
            resources.GetString("comboBoxPower16.Items3"),
            resources.GetString("comboBoxPower16.Items4"),
            resources.GetString("comboBoxPower16.Items5"),
            resources.GetString("comboBoxPower16.Items6"),
            resources.GetString("comboBoxPower16.Items7"),
            resources.GetString("comboBoxPower16.Items8"),
            resources.GetString("comboBoxPower16.Items9")});
            this.comboBoxPower16.Name = "comboBoxPower16";
            this.comboBoxPower16.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownTxFrequency16, "numericUpDownTxFrequency16");
            this.numericUpDownTxFrequency16.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency16.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency16.Name = "numericUpDownTxFrequency16";
            this.numericUpDownTxFrequency16.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency16.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRxFrequency16, "numericUpDownRxFrequency16");
            this.numericUpDownRxFrequency16.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency16.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency16.Name = "numericUpDownRxFrequency16";
            this.numericUpDownRxFrequency16.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency16.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            this.textBox119.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox119, "textBox119");
            this.textBox119.Name = "textBox119";
            this.textBox119.ReadOnly = true;
            this.textBox119.TabStop = false;
            this.textBox118.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox118, "textBox118");
            this.textBox118.Name = "textBox118";
            this.textBox118.ReadOnly = true;
            this.textBox118.TabStop = false;
            this.textBox117.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox117, "textBox117");
            this.textBox117.Name = "textBox117";
            this.textBox117.ReadOnly = true;
            this.textBox117.TabStop = false;
            this.textBox116.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox116, "textBox116");
            this.textBox116.Name = "textBox116";
            this.textBox116.ReadOnly = true;
            this.textBox116.TabStop = false;
            this.textBox115.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox115, "textBox115");
            this.textBox115.Name = "textBox115";
            this.textBox115.ReadOnly = true;
            this.textBox115.TabStop = false;
            this.textBox114.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox114, "textBox114");
            this.textBox114.Name = "textBox114";
            this.textBox114.ReadOnly = true;
            this.textBox114.TabStop = false;
            this.textBox113.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox113, "textBox113");
            this.textBox113.Name = "textBox113";
            this.textBox113.ReadOnly = true;
            this.textBox113.TabStop = false;
            this.textBox112.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox112, "textBox112");
            this.textBox112.Name = "textBox112";
            this.textBox112.ReadOnly = true;
            this.textBox112.TabStop = false;
            this.tabPage18.Controls.Add(this.tableLayoutPanel21);
            resources.ApplyResources(this.tabPage18, "tabPage18");
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.UseVisualStyleBackColor = true;
            //tableLayoutPanel21
            resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21");
            this.tableLayoutPanel21.Controls.Add(this.comboBoxIfFilter17, 1, 7);
            this.tableLayoutPanel21.Controls.Add(this.comboBoxAfFilter17, 1, 6);
            this.tableLayoutPanel21.Controls.Add(this.numericUpDownRunDownSqulch17, 1, 5);
            this.tableLayoutPanel21.Controls.Add(this.numericUpDownRunUpSqulch17, 1, 4);
            this.tableLayoutPanel21.Controls.Add(this.comboBoxSquelch17, 1, 3);
            this.tableLayoutPanel21.Controls.Add(this.comboBoxPower17, 1, 2);
            this.tableLayoutPanel21.Controls.Add(this.numericUpDownTxFrequency17, 1, 1);
            this.tableLayoutPanel21.Controls.Add(this.numericUpDownRxFrequency17, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.textBox120, 0, 7);
            this.tableLayoutPanel21.Controls.Add(this.textBox121, 0, 6);
            this.tableLayoutPanel21.Controls.Add(this.textBox122, 0, 5);
            this.tableLayoutPanel21.Controls.Add(this.textBox123, 0, 4);
            this.tableLayoutPanel21.Controls.Add(this.textBox124, 0, 3);
            this.tableLayoutPanel21.Controls.Add(this.textBox125, 0, 2);
            this.tableLayoutPanel21.Controls.Add(this.textBox126, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.textBox127, 0, 0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            resources.ApplyResources(this.comboBoxIfFilter17, "comboBoxIfFilter17");
            this.comboBoxIfFilter17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter17.FormattingEnabled = true;
            this.comboBoxIfFilter17.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter17.Items"),
            resources.GetString("comboBoxIfFilter17.Items1"),
            resources.GetString("comboBoxIfFilter17.Items2")});
            this.comboBoxIfFilter17.Name = "comboBoxIfFilter17";
            this.comboBoxIfFilter17.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxAfFilter17, "comboBoxAfFilter17");
            this.comboBoxAfFilter17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter17.FormattingEnabled = true;
            this.comboBoxAfFilter17.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter17.Items"),
            resources.GetString("comboBoxAfFilter17.Items1")});
            this.comboBoxAfFilter17.Name = "comboBoxAfFilter17";
            this.comboBoxAfFilter17.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRunDownSqulch17, "numericUpDownRunDownSqulch17");
            this.numericUpDownRunDownSqulch17.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch17.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch17.Name = "numericUpDownRunDownSqulch17";
            this.numericUpDownRunDownSqulch17.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch17.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRunUpSqulch17, "numericUpDownRunUpSqulch17");
            this.numericUpDownRunUpSqulch17.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch17.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch17.Name = "numericUpDownRunUpSqulch17";
            this.numericUpDownRunUpSqulch17.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch17.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxSquelch17, "comboBoxSquelch17");
            this.comboBoxSquelch17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch17.FormattingEnabled = true;
            this.comboBoxSquelch17.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch17.Items"),
            resources.GetString("comboBoxSquelch17.Items1"),
            resources.GetString("comboBoxSquelch17.Items2"),
            resources.GetString("comboBoxSquelch17.Items3"),
            resources.GetString("comboBoxSquelch17.Items4"),
            resources.GetString("comboBoxSquelch17.Items5"),
            resources.GetString("comboBoxSquelch17.Items6"),
            resources.GetString("comboBoxSquelch17.Items7"),
            resources.GetString("comboBoxSquelch17.Items8"),
            resources.GetString("comboBoxSquelch17.Items9"),
            resources.GetString("comboBoxSquelch17.Items10"),
            resources.GetString("comboBoxSquelch17.Items11"),
            resources.GetString("comboBoxSquelch17.Items12"),
            resources.GetString("comboBoxSquelch17.Items13"),
            resources.GetString("comboBoxSquelch17.Items14")});
            this.comboBoxSquelch17.Name = "comboBoxSquelch17";
            this.comboBoxSquelch17.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxPower17, "comboBoxPower17");
            this.comboBoxPower17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower17.FormattingEnabled = true;
            this.comboBoxPower17.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower17.Items"),
            resources.GetString("comboBoxPower17.Items1"),
            resources.GetString("comboBoxPower17.Items2"),
            resources.GetString("comboBoxPower17.Items3"),
            resources.GetString("comboBoxPower17.Items4"),
            resources.GetString("comboBoxPower17.Items5"),
            resources.GetString("comboBoxPower17.Items6"),
            resources.GetString("comboBoxPower17.Items7"),
            resources.GetString("comboBoxPower17.Items8"),
            resources.GetString("comboBoxPower17.Items9")});
            this.comboBoxPower17.Name = "comboBoxPower17";
            this.comboBoxPower17.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownTxFrequency17, "numericUpDownTxFrequency17");
            this.numericUpDownTxFrequency17.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency17.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency17.Name = "numericUpDownTxFrequency17";
            this.numericUpDownTxFrequency17.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency17.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRxFrequency17, "numericUpDownRxFrequency17");
            this.numericUpDownRxFrequency17.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency17.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency17.Name = "numericUpDownRxFrequency17";
            this.numericUpDownRxFrequency17.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency17.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            this.textBox120.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox120, "textBox120");
            this.textBox120.Name = "textBox120";
            this.textBox120.ReadOnly = true;
            this.textBox120.TabStop = false;
            this.textBox121.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox121, "textBox121");
            this.textBox121.Name = "textBox121";
            this.textBox121.ReadOnly = true;
            this.textBox121.TabStop = false;
            this.textBox122.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox122, "textBox122");
            this.textBox122.Name = "textBox122";
            this.textBox122.ReadOnly = true;
            this.textBox122.TabStop = false;
            this.textBox123.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox123, "textBox123");
            this.textBox123.Name = "textBox123";
            this.textBox123.ReadOnly = true;
            this.textBox123.TabStop = false;
            this.textBox124.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox124, "textBox124");
            this.textBox124.Name = "textBox124";
            this.textBox124.ReadOnly = true;
            this.textBox124.TabStop = false;
            this.textBox125.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox125, "textBox125");
            this.textBox125.Name = "textBox125";
            this.textBox125.ReadOnly = true;
            this.textBox125.TabStop = false;
            this.textBox126.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox126, "textBox126");
            this.textBox126.Name = "textBox126";
            this.textBox126.ReadOnly = true;
            this.textBox126.TabStop = false;
            this.textBox127.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox127, "textBox127");
            this.textBox127.Name = "textBox127";
            this.textBox127.ReadOnly = true;
            this.textBox127.TabStop = false;
            this.tabPage19.Controls.Add(this.tableLayoutPanel22);
            resources.ApplyResources(this.tabPage19, "tabPage19");
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.UseVisualStyleBackColor = true;
            //tableLayoutPanel22
            resources.ApplyResources(this.tableLayoutPanel22, "tableLayoutPanel22");
            this.tableLayoutPanel22.Controls.Add(this.comboBoxIfFilter18, 1, 7);
            this.tableLayoutPanel22.Controls.Add(this.comboBoxAfFilter18, 1, 6);
            this.tableLayoutPanel22.Controls.Add(this.numericUpDownRunDownSqulch18, 1, 5);
            this.tableLayoutPanel22.Controls.Add(this.numericUpDownRunUpSqulch18, 1, 4);
            this.tableLayoutPanel22.Controls.Add(this.comboBoxSquelch18, 1, 3);
            this.tableLayoutPanel22.Controls.Add(this.comboBoxPower18, 1, 2);
            this.tableLayoutPanel22.Controls.Add(this.numericUpDownTxFrequency18, 1, 1);
            this.tableLayoutPanel22.Controls.Add(this.numericUpDownRxFrequency18, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.textBox128, 0, 7);
            this.tableLayoutPanel22.Controls.Add(this.textBox129, 0, 6);
            this.tableLayoutPanel22.Controls.Add(this.textBox130, 0, 5);
            this.tableLayoutPanel22.Controls.Add(this.textBox131, 0, 4);
            this.tableLayoutPanel22.Controls.Add(this.textBox132, 0, 3);
            this.tableLayoutPanel22.Controls.Add(this.textBox133, 0, 2);
            this.tableLayoutPanel22.Controls.Add(this.textBox134, 0, 1);
            this.tableLayoutPanel22.Controls.Add(this.textBox135, 0, 0);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            resources.ApplyResources(this.comboBoxIfFilter18, "comboBoxIfFilter18");
            this.comboBoxIfFilter18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter18.FormattingEnabled = true;
            this.comboBoxIfFilter18.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter18.Items"),
            resources.GetString("comboBoxIfFilter18.Items1"),
            resources.GetString("comboBoxIfFilter18.Items2")});
            this.comboBoxIfFilter18.Name = "comboBoxIfFilter18";
            this.comboBoxIfFilter18.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxAfFilter18, "comboBoxAfFilter18");
            this.comboBoxAfFilter18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter18.FormattingEnabled = true;
            this.comboBoxAfFilter18.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter18.Items"),
            resources.GetString("comboBoxAfFilter18.Items1")});
            this.comboBoxAfFilter18.Name = "comboBoxAfFilter18";
            this.comboBoxAfFilter18.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRunDownSqulch18, "numericUpDownRunDownSqulch18");
            this.numericUpDownRunDownSqulch18.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch18.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch18.Name = "numericUpDownRunDownSqulch18";
            this.numericUpDownRunDownSqulch18.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch18.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
        }
    }
}
