namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
    public partial class DR400Av0ParamPanel
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DR400Av0ParamPanel));
            // 
            // numericUpDownRunUpSqulch18
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch18, "numericUpDownRunUpSqulch18");
            this.numericUpDownRunUpSqulch18.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch18.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch18.Name = "numericUpDownRunUpSqulch18";
            this.numericUpDownRunUpSqulch18.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch18.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch18
            // 
            resources.ApplyResources(this.comboBoxSquelch18, "comboBoxSquelch18");
            this.comboBoxSquelch18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch18.FormattingEnabled = true;
            this.comboBoxSquelch18.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch18.Items"),
            resources.GetString("comboBoxSquelch18.Items1"),
            resources.GetString("comboBoxSquelch18.Items2"),
            resources.GetString("comboBoxSquelch18.Items3"),
            resources.GetString("comboBoxSquelch18.Items4"),
            resources.GetString("comboBoxSquelch18.Items5"),
            resources.GetString("comboBoxSquelch18.Items6"),
            resources.GetString("comboBoxSquelch18.Items7"),
            resources.GetString("comboBoxSquelch18.Items8"),
            resources.GetString("comboBoxSquelch18.Items9"),
            resources.GetString("comboBoxSquelch18.Items10"),
            resources.GetString("comboBoxSquelch18.Items11"),
            resources.GetString("comboBoxSquelch18.Items12"),
            resources.GetString("comboBoxSquelch18.Items13"),
            resources.GetString("comboBoxSquelch18.Items14")});
            this.comboBoxSquelch18.Name = "comboBoxSquelch18";
            this.comboBoxSquelch18.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower18
            // 
            resources.ApplyResources(this.comboBoxPower18, "comboBoxPower18");
            this.comboBoxPower18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower18.FormattingEnabled = true;
            this.comboBoxPower18.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower18.Items"),
            resources.GetString("comboBoxPower18.Items1"),
            resources.GetString("comboBoxPower18.Items2"),
            resources.GetString("comboBoxPower18.Items3"),
            resources.GetString("comboBoxPower18.Items4"),
            resources.GetString("comboBoxPower18.Items5"),
            resources.GetString("comboBoxPower18.Items6"),
            resources.GetString("comboBoxPower18.Items7"),
            resources.GetString("comboBoxPower18.Items8"),
            resources.GetString("comboBoxPower18.Items9")});
            this.comboBoxPower18.Name = "comboBoxPower18";
            this.comboBoxPower18.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency18
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency18, "numericUpDownTxFrequency18");
            this.numericUpDownTxFrequency18.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency18.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency18.Name = "numericUpDownTxFrequency18";
            this.numericUpDownTxFrequency18.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency18.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency18
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency18, "numericUpDownRxFrequency18");
            this.numericUpDownRxFrequency18.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency18.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency18.Name = "numericUpDownRxFrequency18";
            this.numericUpDownRxFrequency18.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency18.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox128
            // 
            this.textBox128.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox128, "textBox128");
            this.textBox128.Name = "textBox128";
            this.textBox128.ReadOnly = true;
            this.textBox128.TabStop = false;
            // 
            // textBox129
            // 
            this.textBox129.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox129, "textBox129");
            this.textBox129.Name = "textBox129";
            this.textBox129.ReadOnly = true;
            this.textBox129.TabStop = false;
            // 
            // textBox130
            // 
            this.textBox130.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox130, "textBox130");
            this.textBox130.Name = "textBox130";
            this.textBox130.ReadOnly = true;
            this.textBox130.TabStop = false;
            // 
            // textBox131
            // 
            this.textBox131.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox131, "textBox131");
            this.textBox131.Name = "textBox131";
            this.textBox131.ReadOnly = true;
            this.textBox131.TabStop = false;
            // 
            // textBox132
            // 
            this.textBox132.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox132, "textBox132");
            this.textBox132.Name = "textBox132";
            this.textBox132.ReadOnly = true;
            this.textBox132.TabStop = false;
            // 
            // textBox133
            // 
            this.textBox133.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox133, "textBox133");
            this.textBox133.Name = "textBox133";
            this.textBox133.ReadOnly = true;
            this.textBox133.TabStop = false;
            // 
            // textBox134
            // 
            this.textBox134.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox134, "textBox134");
            this.textBox134.Name = "textBox134";
            this.textBox134.ReadOnly = true;
            this.textBox134.TabStop = false;
            // 
            // textBox135
            // 
            this.textBox135.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox135, "textBox135");
            this.textBox135.Name = "textBox135";
            this.textBox135.ReadOnly = true;
            this.textBox135.TabStop = false;
            // 
            // tabPage20
            // 
            this.tabPage20.Controls.Add(this.tableLayoutPanel23);
            resources.ApplyResources(this.tabPage20, "tabPage20");
            this.tabPage20.Name = "tabPage20";
            this.tabPage20.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel23
            // 
            resources.ApplyResources(this.tableLayoutPanel23, "tableLayoutPanel23");
            this.tableLayoutPanel23.Controls.Add(this.comboBoxIfFilter19, 1, 7);
            this.tableLayoutPanel23.Controls.Add(this.comboBoxAfFilter19, 1, 6);
            this.tableLayoutPanel23.Controls.Add(this.numericUpDownRunDownSqulch19, 1, 5);
            this.tableLayoutPanel23.Controls.Add(this.numericUpDownRunUpSqulch19, 1, 4);
            this.tableLayoutPanel23.Controls.Add(this.comboBoxSquelch19, 1, 3);
            this.tableLayoutPanel23.Controls.Add(this.comboBoxPower19, 1, 2);
            this.tableLayoutPanel23.Controls.Add(this.numericUpDownTxFrequency19, 1, 1);
            this.tableLayoutPanel23.Controls.Add(this.numericUpDownRxFrequency19, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.textBox136, 0, 7);
            this.tableLayoutPanel23.Controls.Add(this.textBox137, 0, 6);
            this.tableLayoutPanel23.Controls.Add(this.textBox138, 0, 5);
            this.tableLayoutPanel23.Controls.Add(this.textBox139, 0, 4);
            this.tableLayoutPanel23.Controls.Add(this.textBox140, 0, 3);
            this.tableLayoutPanel23.Controls.Add(this.textBox141, 0, 2);
            this.tableLayoutPanel23.Controls.Add(this.textBox142, 0, 1);
            this.tableLayoutPanel23.Controls.Add(this.textBox143, 0, 0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            // 
            // comboBoxIfFilter19
            // 
            resources.ApplyResources(this.comboBoxIfFilter19, "comboBoxIfFilter19");
            this.comboBoxIfFilter19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter19.FormattingEnabled = true;
            this.comboBoxIfFilter19.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter19.Items"),
            resources.GetString("comboBoxIfFilter19.Items1"),
            resources.GetString("comboBoxIfFilter19.Items2")});
            this.comboBoxIfFilter19.Name = "comboBoxIfFilter19";
            this.comboBoxIfFilter19.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter19
            // 
            resources.ApplyResources(this.comboBoxAfFilter19, "comboBoxAfFilter19");
            this.comboBoxAfFilter19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter19.FormattingEnabled = true;
            this.comboBoxAfFilter19.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter19.Items"),
            resources.GetString("comboBoxAfFilter19.Items1")});
            this.comboBoxAfFilter19.Name = "comboBoxAfFilter19";
            this.comboBoxAfFilter19.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch19
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch19, "numericUpDownRunDownSqulch19");
            this.numericUpDownRunDownSqulch19.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch19.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch19.Name = "numericUpDownRunDownSqulch19";
            this.numericUpDownRunDownSqulch19.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch19.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch19
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch19, "numericUpDownRunUpSqulch19");
            this.numericUpDownRunUpSqulch19.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch19.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch19.Name = "numericUpDownRunUpSqulch19";
            this.numericUpDownRunUpSqulch19.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch19.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch19
            // 
            resources.ApplyResources(this.comboBoxSquelch19, "comboBoxSquelch19");
            this.comboBoxSquelch19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch19.FormattingEnabled = true;
            this.comboBoxSquelch19.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch19.Items"),
            resources.GetString("comboBoxSquelch19.Items1"),
            resources.GetString("comboBoxSquelch19.Items2"),
            resources.GetString("comboBoxSquelch19.Items3"),
            resources.GetString("comboBoxSquelch19.Items4"),
            resources.GetString("comboBoxSquelch19.Items5"),
            resources.GetString("comboBoxSquelch19.Items6"),
            resources.GetString("comboBoxSquelch19.Items7"),
            resources.GetString("comboBoxSquelch19.Items8"),
            resources.GetString("comboBoxSquelch19.Items9"),
            resources.GetString("comboBoxSquelch19.Items10"),
            resources.GetString("comboBoxSquelch19.Items11"),
            resources.GetString("comboBoxSquelch19.Items12"),
            resources.GetString("comboBoxSquelch19.Items13"),
            resources.GetString("comboBoxSquelch19.Items14")});
            this.comboBoxSquelch19.Name = "comboBoxSquelch19";
            this.comboBoxSquelch19.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower19
            // 
            resources.ApplyResources(this.comboBoxPower19, "comboBoxPower19");
            this.comboBoxPower19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower19.FormattingEnabled = true;
            this.comboBoxPower19.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower19.Items"),
            resources.GetString("comboBoxPower19.Items1"),
            resources.GetString("comboBoxPower19.Items2"),
            resources.GetString("comboBoxPower19.Items3"),
            resources.GetString("comboBoxPower19.Items4"),
            resources.GetString("comboBoxPower19.Items5"),
            resources.GetString("comboBoxPower19.Items6"),
            resources.GetString("comboBoxPower19.Items7"),
            resources.GetString("comboBoxPower19.Items8"),
            resources.GetString("comboBoxPower19.Items9")});
            this.comboBoxPower19.Name = "comboBoxPower19";
            this.comboBoxPower19.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency19
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency19, "numericUpDownTxFrequency19");
            this.numericUpDownTxFrequency19.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency19.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency19.Name = "numericUpDownTxFrequency19";
            this.numericUpDownTxFrequency19.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency19.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency19
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency19, "numericUpDownRxFrequency19");
            this.numericUpDownRxFrequency19.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency19.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency19.Name = "numericUpDownRxFrequency19";
            this.numericUpDownRxFrequency19.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency19.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox136
            // 
            this.textBox136.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox136, "textBox136");
            this.textBox136.Name = "textBox136";
            this.textBox136.ReadOnly = true;
            this.textBox136.TabStop = false;
            // 
            // textBox137
            // 
            this.textBox137.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox137, "textBox137");
            this.textBox137.Name = "textBox137";
            this.textBox137.ReadOnly = true;
            this.textBox137.TabStop = false;
            // 
            // textBox138
            // 
            this.textBox138.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox138, "textBox138");
            this.textBox138.Name = "textBox138";
            this.textBox138.ReadOnly = true;
            this.textBox138.TabStop = false;
            // 
            // textBox139
            // 
            this.textBox139.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox139, "textBox139");
            this.textBox139.Name = "textBox139";
            this.textBox139.ReadOnly = true;
            this.textBox139.TabStop = false;
            // 
            // textBox140
            // 
            this.textBox140.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox140, "textBox140");
            this.textBox140.Name = "textBox140";
            this.textBox140.ReadOnly = true;
            this.textBox140.TabStop = false;
            // 
            // textBox141
            // 
            this.textBox141.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox141, "textBox141");
            this.textBox141.Name = "textBox141";
            this.textBox141.ReadOnly = true;
            this.textBox141.TabStop = false;
            // 
            // textBox142
            // 
            this.textBox142.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox142, "textBox142");
            this.textBox142.Name = "textBox142";
            this.textBox142.ReadOnly = true;
            this.textBox142.TabStop = false;
            // 
            // textBox143
            // 
            this.textBox143.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox143, "textBox143");
            this.textBox143.Name = "textBox143";
            this.textBox143.ReadOnly = true;
            this.textBox143.TabStop = false;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.tableLayoutPanel24);
            resources.ApplyResources(this.tabPage21, "tabPage21");
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel24
            // 
            resources.ApplyResources(this.tableLayoutPanel24, "tableLayoutPanel24");
            this.tableLayoutPanel24.Controls.Add(this.comboBoxIfFilter20, 1, 7);
            this.tableLayoutPanel24.Controls.Add(this.comboBoxAfFilter20, 1, 6);
            this.tableLayoutPanel24.Controls.Add(this.numericUpDownRunDownSqulch20, 1, 5);
            this.tableLayoutPanel24.Controls.Add(this.numericUpDownRunUpSqulch20, 1, 4);
            this.tableLayoutPanel24.Controls.Add(this.comboBoxSquelch20, 1, 3);
            this.tableLayoutPanel24.Controls.Add(this.comboBoxPower20, 1, 2);
            this.tableLayoutPanel24.Controls.Add(this.numericUpDownTxFrequency20, 1, 1);
            this.tableLayoutPanel24.Controls.Add(this.numericUpDownRxFrequency20, 1, 0);
            this.tableLayoutPanel24.Controls.Add(this.textBox144, 0, 7);
            this.tableLayoutPanel24.Controls.Add(this.textBox145, 0, 6);
            this.tableLayoutPanel24.Controls.Add(this.textBox146, 0, 5);
            this.tableLayoutPanel24.Controls.Add(this.textBox147, 0, 4);
            this.tableLayoutPanel24.Controls.Add(this.textBox148, 0, 3);
            this.tableLayoutPanel24.Controls.Add(this.textBox149, 0, 2);
            this.tableLayoutPanel24.Controls.Add(this.textBox150, 0, 1);
            this.tableLayoutPanel24.Controls.Add(this.textBox151, 0, 0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            // 
            // comboBoxIfFilter20
            // 
            resources.ApplyResources(this.comboBoxIfFilter20, "comboBoxIfFilter20");
            this.comboBoxIfFilter20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter20.FormattingEnabled = true;
            this.comboBoxIfFilter20.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter20.Items"),
            resources.GetString("comboBoxIfFilter20.Items1"),
            resources.GetString("comboBoxIfFilter20.Items2")});
            this.comboBoxIfFilter20.Name = "comboBoxIfFilter20";
            this.comboBoxIfFilter20.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter20
            // 
            resources.ApplyResources(this.comboBoxAfFilter20, "comboBoxAfFilter20");
            this.comboBoxAfFilter20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter20.FormattingEnabled = true;
            this.comboBoxAfFilter20.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter20.Items"),
            resources.GetString("comboBoxAfFilter20.Items1")});
            this.comboBoxAfFilter20.Name = "comboBoxAfFilter20";
            this.comboBoxAfFilter20.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch20
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch20, "numericUpDownRunDownSqulch20");
            this.numericUpDownRunDownSqulch20.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch20.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch20.Name = "numericUpDownRunDownSqulch20";
            this.numericUpDownRunDownSqulch20.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch20.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch20
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch20, "numericUpDownRunUpSqulch20");
            this.numericUpDownRunUpSqulch20.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch20.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch20.Name = "numericUpDownRunUpSqulch20";
            this.numericUpDownRunUpSqulch20.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch20.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch20
            // 
            resources.ApplyResources(this.comboBoxSquelch20, "comboBoxSquelch20");
            this.comboBoxSquelch20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch20.FormattingEnabled = true;
            this.comboBoxSquelch20.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch20.Items"),
            resources.GetString("comboBoxSquelch20.Items1"),
            resources.GetString("comboBoxSquelch20.Items2"),
            resources.GetString("comboBoxSquelch20.Items3"),
            resources.GetString("comboBoxSquelch20.Items4"),
            resources.GetString("comboBoxSquelch20.Items5"),
            resources.GetString("comboBoxSquelch20.Items6"),
            resources.GetString("comboBoxSquelch20.Items7"),
            resources.GetString("comboBoxSquelch20.Items8"),
            resources.GetString("comboBoxSquelch20.Items9"),
            resources.GetString("comboBoxSquelch20.Items10"),
            resources.GetString("comboBoxSquelch20.Items11"),
            resources.GetString("comboBoxSquelch20.Items12"),
            resources.GetString("comboBoxSquelch20.Items13"),
            resources.GetString("comboBoxSquelch20.Items14")});
            this.comboBoxSquelch20.Name = "comboBoxSquelch20";
            this.comboBoxSquelch20.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower20
            // 
            resources.ApplyResources(this.comboBoxPower20, "comboBoxPower20");
            this.comboBoxPower20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower20.FormattingEnabled = true;
            this.comboBoxPower20.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower20.Items"),
            resources.GetString("comboBoxPower20.Items1"),
            resources.GetString("comboBoxPower20.Items2"),
            resources.GetString("comboBoxPower20.Items3"),
            resources.GetString("comboBoxPower20.Items4"),
            resources.GetString("comboBoxPower20.Items5"),
            resources.GetString("comboBoxPower20.Items6"),
            resources.GetString("comboBoxPower20.Items7"),
            resources.GetString("comboBoxPower20.Items8"),
            resources.GetString("comboBoxPower20.Items9")});
            this.comboBoxPower20.Name = "comboBoxPower20";
            this.comboBoxPower20.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency20
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency20, "numericUpDownTxFrequency20");
            this.numericUpDownTxFrequency20.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency20.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency20.Name = "numericUpDownTxFrequency20";
            this.numericUpDownTxFrequency20.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency20.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency20
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency20, "numericUpDownRxFrequency20");
            this.numericUpDownRxFrequency20.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency20.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency20.Name = "numericUpDownRxFrequency20";
            this.numericUpDownRxFrequency20.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency20.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox144
            // 
            this.textBox144.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox144, "textBox144");
            this.textBox144.Name = "textBox144";
            this.textBox144.ReadOnly = true;
            this.textBox144.TabStop = false;
            // 
            // textBox145
            // 
            this.textBox145.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox145, "textBox145");
            this.textBox145.Name = "textBox145";
            this.textBox145.ReadOnly = true;
            this.textBox145.TabStop = false;
            // 
            // textBox146
            // 
            this.textBox146.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox146, "textBox146");
            this.textBox146.Name = "textBox146";
            this.textBox146.ReadOnly = true;
            this.textBox146.TabStop = false;
            // 
            // textBox147
            // 
            this.textBox147.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox147, "textBox147");
            this.textBox147.Name = "textBox147";
            this.textBox147.ReadOnly = true;
            this.textBox147.TabStop = false;
            // 
            // textBox148
            // 
            this.textBox148.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox148, "textBox148");
            this.textBox148.Name = "textBox148";
            this.textBox148.ReadOnly = true;
            this.textBox148.TabStop = false;
            // 
            // textBox149
            // 
            this.textBox149.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox149, "textBox149");
            this.textBox149.Name = "textBox149";
            this.textBox149.ReadOnly = true;
            this.textBox149.TabStop = false;
            // 
            // textBox150
            // 
            this.textBox150.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox150, "textBox150");
            this.textBox150.Name = "textBox150";
            this.textBox150.ReadOnly = true;
            this.textBox150.TabStop = false;
            // 
            // textBox151
            // 
            this.textBox151.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox151, "textBox151");
            this.textBox151.Name = "textBox151";
            this.textBox151.ReadOnly = true;
            this.textBox151.TabStop = false;
            // 
            // tabPage22
            // 
            this.tabPage22.Controls.Add(this.tableLayoutPanel25);
            resources.ApplyResources(this.tabPage22, "tabPage22");
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel25
            // 
            resources.ApplyResources(this.tableLayoutPanel25, "tableLayoutPanel25");
            this.tableLayoutPanel25.Controls.Add(this.comboBoxIfFilter21, 1, 7);
            this.tableLayoutPanel25.Controls.Add(this.comboBoxAfFilter21, 1, 6);
            this.tableLayoutPanel25.Controls.Add(this.numericUpDownRunDownSqulch21, 1, 5);
            this.tableLayoutPanel25.Controls.Add(this.numericUpDownRunUpSqulch21, 1, 4);
            this.tableLayoutPanel25.Controls.Add(this.comboBoxSquelch21, 1, 3);
            this.tableLayoutPanel25.Controls.Add(this.comboBoxPower21, 1, 2);
            this.tableLayoutPanel25.Controls.Add(this.numericUpDownTxFrequency21, 1, 1);
            this.tableLayoutPanel25.Controls.Add(this.numericUpDownRxFrequency21, 1, 0);
            this.tableLayoutPanel25.Controls.Add(this.textBox152, 0, 7);
            this.tableLayoutPanel25.Controls.Add(this.textBox153, 0, 6);
            this.tableLayoutPanel25.Controls.Add(this.textBox154, 0, 5);
            this.tableLayoutPanel25.Controls.Add(this.textBox155, 0, 4);
            this.tableLayoutPanel25.Controls.Add(this.textBox156, 0, 3);
            this.tableLayoutPanel25.Controls.Add(this.textBox157, 0, 2);
            this.tableLayoutPanel25.Controls.Add(this.textBox158, 0, 1);
            this.tableLayoutPanel25.Controls.Add(this.textBox159, 0, 0);
            this.tableLayoutPanel25.Name = "tableLayoutPanel25";
            // 
            // comboBoxIfFilter21
            // 
            resources.ApplyResources(this.comboBoxIfFilter21, "comboBoxIfFilter21");
            this.comboBoxIfFilter21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter21.FormattingEnabled = true;
            this.comboBoxIfFilter21.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter21.Items"),
            resources.GetString("comboBoxIfFilter21.Items1"),
            resources.GetString("comboBoxIfFilter21.Items2")});
            this.comboBoxIfFilter21.Name = "comboBoxIfFilter21";
            this.comboBoxIfFilter21.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter21
            // 
            resources.ApplyResources(this.comboBoxAfFilter21, "comboBoxAfFilter21");
            this.comboBoxAfFilter21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter21.FormattingEnabled = true;
            this.comboBoxAfFilter21.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter21.Items"),
            resources.GetString("comboBoxAfFilter21.Items1")});
            this.comboBoxAfFilter21.Name = "comboBoxAfFilter21";
            this.comboBoxAfFilter21.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch21
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch21, "numericUpDownRunDownSqulch21");
            this.numericUpDownRunDownSqulch21.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch21.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch21.Name = "numericUpDownRunDownSqulch21";
            this.numericUpDownRunDownSqulch21.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch21.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch21
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch21, "numericUpDownRunUpSqulch21");
            this.numericUpDownRunUpSqulch21.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch21.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch21.Name = "numericUpDownRunUpSqulch21";
            this.numericUpDownRunUpSqulch21.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch21.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch21
            // 
            resources.ApplyResources(this.comboBoxSquelch21, "comboBoxSquelch21");
            this.comboBoxSquelch21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch21.FormattingEnabled = true;
            this.comboBoxSquelch21.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch21.Items"),
            resources.GetString("comboBoxSquelch21.Items1"),
            resources.GetString("comboBoxSquelch21.Items2"),
            resources.GetString("comboBoxSquelch21.Items3"),
            resources.GetString("comboBoxSquelch21.Items4"),
            resources.GetString("comboBoxSquelch21.Items5"),
            resources.GetString("comboBoxSquelch21.Items6"),
            resources.GetString("comboBoxSquelch21.Items7"),
            resources.GetString("comboBoxSquelch21.Items8"),
            resources.GetString("comboBoxSquelch21.Items9"),
            resources.GetString("comboBoxSquelch21.Items10"),
            resources.GetString("comboBoxSquelch21.Items11"),
            resources.GetString("comboBoxSquelch21.Items12"),
            resources.GetString("comboBoxSquelch21.Items13"),
            resources.GetString("comboBoxSquelch21.Items14")});
            this.comboBoxSquelch21.Name = "comboBoxSquelch21";
            this.comboBoxSquelch21.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower21
            // 
            resources.ApplyResources(this.comboBoxPower21, "comboBoxPower21");
            this.comboBoxPower21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower21.FormattingEnabled = true;
            this.comboBoxPower21.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower21.Items"),
            resources.GetString("comboBoxPower21.Items1"),
            resources.GetString("comboBoxPower21.Items2"),
            resources.GetString("comboBoxPower21.Items3"),
            resources.GetString("comboBoxPower21.Items4"),
            resources.GetString("comboBoxPower21.Items5"),
            resources.GetString("comboBoxPower21.Items6"),
            resources.GetString("comboBoxPower21.Items7"),
            resources.GetString("comboBoxPower21.Items8"),
            resources.GetString("comboBoxPower21.Items9")});
            this.comboBoxPower21.Name = "comboBoxPower21";
            this.comboBoxPower21.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency21
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency21, "numericUpDownTxFrequency21");
            this.numericUpDownTxFrequency21.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency21.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency21.Name = "numericUpDownTxFrequency21";
            this.numericUpDownTxFrequency21.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency21.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency21
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency21, "numericUpDownRxFrequency21");
            this.numericUpDownRxFrequency21.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency21.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency21.Name = "numericUpDownRxFrequency21";
            this.numericUpDownRxFrequency21.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency21.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox152
            // 
            this.textBox152.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox152, "textBox152");
            this.textBox152.Name = "textBox152";
            this.textBox152.ReadOnly = true;
            this.textBox152.TabStop = false;
            // 
            // textBox153
            // 
            this.textBox153.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox153, "textBox153");
            this.textBox153.Name = "textBox153";
            this.textBox153.ReadOnly = true;
            this.textBox153.TabStop = false;
            // 
            // textBox154
            // 
            this.textBox154.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox154, "textBox154");
            this.textBox154.Name = "textBox154";
            this.textBox154.ReadOnly = true;
            this.textBox154.TabStop = false;
            // 
            // textBox155
            // 
            this.textBox155.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox155, "textBox155");
            this.textBox155.Name = "textBox155";
            this.textBox155.ReadOnly = true;
            this.textBox155.TabStop = false;
            // 
            // textBox156
            // 
            this.textBox156.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox156, "textBox156");
            this.textBox156.Name = "textBox156";
            this.textBox156.ReadOnly = true;
            this.textBox156.TabStop = false;
            // 
            // textBox157
            // 
            this.textBox157.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox157, "textBox157");
            this.textBox157.Name = "textBox157";
            this.textBox157.ReadOnly = true;
            this.textBox157.TabStop = false;
            // 
            // textBox158
            // 
            this.textBox158.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox158, "textBox158");
            this.textBox158.Name = "textBox158";
            this.textBox158.ReadOnly = true;
            this.textBox158.TabStop = false;
            // 
            // textBox159
            // 
            this.textBox159.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox159, "textBox159");
            this.textBox159.Name = "textBox159";
            this.textBox159.ReadOnly = true;
            this.textBox159.TabStop = false;
            // 
            // tabPage23
            // 
            this.tabPage23.Controls.Add(this.tableLayoutPanel26);
            resources.ApplyResources(this.tabPage23, "tabPage23");
            this.tabPage23.Name = "tabPage23";
            this.tabPage23.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel26
            // 
            resources.ApplyResources(this.tableLayoutPanel26, "tableLayoutPanel26");
            this.tableLayoutPanel26.Controls.Add(this.comboBoxIfFilter22, 1, 7);
            this.tableLayoutPanel26.Controls.Add(this.comboBoxAfFilter22, 1, 6);
            this.tableLayoutPanel26.Controls.Add(this.numericUpDownRunDownSqulch22, 1, 5);
            this.tableLayoutPanel26.Controls.Add(this.numericUpDownRunUpSqulch22, 1, 4);
            this.tableLayoutPanel26.Controls.Add(this.comboBoxSquelch22, 1, 3);
            this.tableLayoutPanel26.Controls.Add(this.comboBoxPower22, 1, 2);
            this.tableLayoutPanel26.Controls.Add(this.numericUpDownTxFrequency22, 1, 1);
            this.tableLayoutPanel26.Controls.Add(this.numericUpDownRxFrequency22, 1, 0);
            this.tableLayoutPanel26.Controls.Add(this.textBox160, 0, 7);
            this.tableLayoutPanel26.Controls.Add(this.textBox161, 0, 6);
            this.tableLayoutPanel26.Controls.Add(this.textBox162, 0, 5);
            this.tableLayoutPanel26.Controls.Add(this.textBox163, 0, 4);
            this.tableLayoutPanel26.Controls.Add(this.textBox164, 0, 3);
            this.tableLayoutPanel26.Controls.Add(this.textBox165, 0, 2);
            this.tableLayoutPanel26.Controls.Add(this.textBox166, 0, 1);
            this.tableLayoutPanel26.Controls.Add(this.textBox167, 0, 0);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            // 
            // comboBoxIfFilter22
            // 
            resources.ApplyResources(this.comboBoxIfFilter22, "comboBoxIfFilter22");
            this.comboBoxIfFilter22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter22.FormattingEnabled = true;
            this.comboBoxIfFilter22.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter22.Items"),
            resources.GetString("comboBoxIfFilter22.Items1"),
            resources.GetString("comboBoxIfFilter22.Items2")});
            this.comboBoxIfFilter22.Name = "comboBoxIfFilter22";
            this.comboBoxIfFilter22.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter22
            // 
            resources.ApplyResources(this.comboBoxAfFilter22, "comboBoxAfFilter22");
            this.comboBoxAfFilter22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter22.FormattingEnabled = true;
            this.comboBoxAfFilter22.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter22.Items"),
            resources.GetString("comboBoxAfFilter22.Items1")});
            this.comboBoxAfFilter22.Name = "comboBoxAfFilter22";
            this.comboBoxAfFilter22.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch22
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch22, "numericUpDownRunDownSqulch22");
            this.numericUpDownRunDownSqulch22.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch22.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch22.Name = "numericUpDownRunDownSqulch22";
            this.numericUpDownRunDownSqulch22.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch22.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch22
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch22, "numericUpDownRunUpSqulch22");
            this.numericUpDownRunUpSqulch22.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch22.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch22.Name = "numericUpDownRunUpSqulch22";
            this.numericUpDownRunUpSqulch22.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch22.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch22
            // 
            resources.ApplyResources(this.comboBoxSquelch22, "comboBoxSquelch22");
            this.comboBoxSquelch22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch22.FormattingEnabled = true;
            this.comboBoxSquelch22.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch22.Items"),
            resources.GetString("comboBoxSquelch22.Items1"),
            resources.GetString("comboBoxSquelch22.Items2"),
            resources.GetString("comboBoxSquelch22.Items3"),
            resources.GetString("comboBoxSquelch22.Items4"),
            resources.GetString("comboBoxSquelch22.Items5"),
            resources.GetString("comboBoxSquelch22.Items6"),
            resources.GetString("comboBoxSquelch22.Items7"),
            resources.GetString("comboBoxSquelch22.Items8"),
            resources.GetString("comboBoxSquelch22.Items9"),
            resources.GetString("comboBoxSquelch22.Items10"),
            resources.GetString("comboBoxSquelch22.Items11"),
            resources.GetString("comboBoxSquelch22.Items12"),
            resources.GetString("comboBoxSquelch22.Items13"),
            resources.GetString("comboBoxSquelch22.Items14")});
            this.comboBoxSquelch22.Name = "comboBoxSquelch22";
            this.comboBoxSquelch22.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower22
            // 
            resources.ApplyResources(this.comboBoxPower22, "comboBoxPower22");
            this.comboBoxPower22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower22.FormattingEnabled = true;
            this.comboBoxPower22.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower22.Items"),
            resources.GetString("comboBoxPower22.Items1"),
            resources.GetString("comboBoxPower22.Items2"),
            resources.GetString("comboBoxPower22.Items3"),
            resources.GetString("comboBoxPower22.Items4"),
            resources.GetString("comboBoxPower22.Items5"),
            resources.GetString("comboBoxPower22.Items6"),
            resources.GetString("comboBoxPower22.Items7"),
            resources.GetString("comboBoxPower22.Items8"),
            resources.GetString("comboBoxPower22.Items9")});
            this.comboBoxPower22.Name = "comboBoxPower22";
            this.comboBoxPower22.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency22
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency22, "numericUpDownTxFrequency22");
            this.numericUpDownTxFrequency22.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency22.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency22.Name = "numericUpDownTxFrequency22";
            this.numericUpDownTxFrequency22.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency22.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency22
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency22, "numericUpDownRxFrequency22");
            this.numericUpDownRxFrequency22.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency22.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency22.Name = "numericUpDownRxFrequency22";
            this.numericUpDownRxFrequency22.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency22.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox160
            // 
            this.textBox160.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox160, "textBox160");
            this.textBox160.Name = "textBox160";
            this.textBox160.ReadOnly = true;
            this.textBox160.TabStop = false;
            // 
            // textBox161
            // 
            this.textBox161.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox161, "textBox161");
            this.textBox161.Name = "textBox161";
            this.textBox161.ReadOnly = true;
            this.textBox161.TabStop = false;
            // 
            // textBox162
            // 
            this.textBox162.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox162, "textBox162");
            this.textBox162.Name = "textBox162";
            this.textBox162.ReadOnly = true;
            this.textBox162.TabStop = false;
            // 
            // textBox163
            // 
            this.textBox163.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox163, "textBox163");
            this.textBox163.Name = "textBox163";
            this.textBox163.ReadOnly = true;
            this.textBox163.TabStop = false;
            // 
            // textBox164
            // 
            this.textBox164.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox164, "textBox164");
            this.textBox164.Name = "textBox164";
            this.textBox164.ReadOnly = true;
            this.textBox164.TabStop = false;
            // 
            // textBox165
            // 
            this.textBox165.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox165, "textBox165");
            this.textBox165.Name = "textBox165";
            this.textBox165.ReadOnly = true;
            this.textBox165.TabStop = false;
            // 
            // textBox166
            // 
            this.textBox166.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox166, "textBox166");
            this.textBox166.Name = "textBox166";
            this.textBox166.ReadOnly = true;
            this.textBox166.TabStop = false;
            // 
            // textBox167
            // 
            this.textBox167.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox167, "textBox167");
            this.textBox167.Name = "textBox167";
            this.textBox167.ReadOnly = true;
            this.textBox167.TabStop = false;
            // 
            // tabPage24
            // 
            this.tabPage24.Controls.Add(this.tableLayoutPanel27);
            resources.ApplyResources(this.tabPage24, "tabPage24");
            this.tabPage24.Name = "tabPage24";
            this.tabPage24.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel27
            // 
            resources.ApplyResources(this.tableLayoutPanel27, "tableLayoutPanel27");
            this.tableLayoutPanel27.Controls.Add(this.comboBoxIfFilter23, 1, 7);
            this.tableLayoutPanel27.Controls.Add(this.comboBoxAfFilter23, 1, 6);
            this.tableLayoutPanel27.Controls.Add(this.numericUpDownRunDownSqulch23, 1, 5);
            this.tableLayoutPanel27.Controls.Add(this.numericUpDownRunUpSqulch23, 1, 4);
            this.tableLayoutPanel27.Controls.Add(this.comboBoxSquelch23, 1, 3);
            this.tableLayoutPanel27.Controls.Add(this.comboBoxPower23, 1, 2);
            this.tableLayoutPanel27.Controls.Add(this.numericUpDownTxFrequency23, 1, 1);
            this.tableLayoutPanel27.Controls.Add(this.numericUpDownRxFrequency23, 1, 0);
            this.tableLayoutPanel27.Controls.Add(this.textBox168, 0, 7);
            this.tableLayoutPanel27.Controls.Add(this.textBox169, 0, 6);
            this.tableLayoutPanel27.Controls.Add(this.textBox170, 0, 5);
            this.tableLayoutPanel27.Controls.Add(this.textBox171, 0, 4);
            this.tableLayoutPanel27.Controls.Add(this.textBox172, 0, 3);
            this.tableLayoutPanel27.Controls.Add(this.textBox173, 0, 2);
            this.tableLayoutPanel27.Controls.Add(this.textBox174, 0, 1);
            this.tableLayoutPanel27.Controls.Add(this.textBox175, 0, 0);
            this.tableLayoutPanel27.Name = "tableLayoutPanel27";
            // 
            // comboBoxIfFilter23
            // 
            resources.ApplyResources(this.comboBoxIfFilter23, "comboBoxIfFilter23");
            this.comboBoxIfFilter23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter23.FormattingEnabled = true;
            this.comboBoxIfFilter23.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter23.Items"),
            resources.GetString("comboBoxIfFilter23.Items1"),
            resources.GetString("comboBoxIfFilter23.Items2")});
            this.comboBoxIfFilter23.Name = "comboBoxIfFilter23";
            this.comboBoxIfFilter23.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter23
            // 
            resources.ApplyResources(this.comboBoxAfFilter23, "comboBoxAfFilter23");
            this.comboBoxAfFilter23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter23.FormattingEnabled = true;
            this.comboBoxAfFilter23.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter23.Items"),
            resources.GetString("comboBoxAfFilter23.Items1")});
            this.comboBoxAfFilter23.Name = "comboBoxAfFilter23";
            this.comboBoxAfFilter23.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch23
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch23, "numericUpDownRunDownSqulch23");
            this.numericUpDownRunDownSqulch23.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch23.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch23.Name = "numericUpDownRunDownSqulch23";
            this.numericUpDownRunDownSqulch23.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch23.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch23
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch23, "numericUpDownRunUpSqulch23");
            this.numericUpDownRunUpSqulch23.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch23.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch23.Name = "numericUpDownRunUpSqulch23";
            this.numericUpDownRunUpSqulch23.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch23.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch23
            // 
            resources.ApplyResources(this.comboBoxSquelch23, "comboBoxSquelch23");
            this.comboBoxSquelch23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch23.FormattingEnabled = true;
            this.comboBoxSquelch23.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch23.Items"),
            resources.GetString("comboBoxSquelch23.Items1"),
            resources.GetString("comboBoxSquelch23.Items2"),
            resources.GetString("comboBoxSquelch23.Items3"),
            resources.GetString("comboBoxSquelch23.Items4"),
            resources.GetString("comboBoxSquelch23.Items5"),
            resources.GetString("comboBoxSquelch23.Items6"),
            resources.GetString("comboBoxSquelch23.Items7"),
            resources.GetString("comboBoxSquelch23.Items8"),
            resources.GetString("comboBoxSquelch23.Items9"),
            resources.GetString("comboBoxSquelch23.Items10"),
            resources.GetString("comboBoxSquelch23.Items11"),
            resources.GetString("comboBoxSquelch23.Items12"),
            resources.GetString("comboBoxSquelch23.Items13"),
            resources.GetString("comboBoxSquelch23.Items14")});
            this.comboBoxSquelch23.Name = "comboBoxSquelch23";
            this.comboBoxSquelch23.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower23
            // 
            resources.ApplyResources(this.comboBoxPower23, "comboBoxPower23");
            this.comboBoxPower23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower23.FormattingEnabled = true;
            this.comboBoxPower23.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower23.Items"),
            resources.GetString("comboBoxPower23.Items1"),
            resources.GetString("comboBoxPower23.Items2"),
            resources.GetString("comboBoxPower23.Items3"),
            resources.GetString("comboBoxPower23.Items4"),
            resources.GetString("comboBoxPower23.Items5"),
            resources.GetString("comboBoxPower23.Items6"),
            resources.GetString("comboBoxPower23.Items7"),
            resources.GetString("comboBoxPower23.Items8"),
            resources.GetString("comboBoxPower23.Items9")});
            this.comboBoxPower23.Name = "comboBoxPower23";
            this.comboBoxPower23.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency23
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency23, "numericUpDownTxFrequency23");
            this.numericUpDownTxFrequency23.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency23.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency23.Name = "numericUpDownTxFrequency23";
            this.numericUpDownTxFrequency23.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency23.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency23
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency23, "numericUpDownRxFrequency23");
            this.numericUpDownRxFrequency23.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency23.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency23.Name = "numericUpDownRxFrequency23";
            this.numericUpDownRxFrequency23.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency23.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox168
            // 
            this.textBox168.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox168, "textBox168");
            this.textBox168.Name = "textBox168";
            this.textBox168.ReadOnly = true;
            this.textBox168.TabStop = false;
            // 
            // textBox169
            // 
            this.textBox169.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox169, "textBox169");
            this.textBox169.Name = "textBox169";
            this.textBox169.ReadOnly = true;
            this.textBox169.TabStop = false;
            // 
            // textBox170
            // 
            this.textBox170.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox170, "textBox170");
            this.textBox170.Name = "textBox170";
            this.textBox170.ReadOnly = true;
            this.textBox170.TabStop = false;
            // 
            // textBox171
            // 
            this.textBox171.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox171, "textBox171");
            this.textBox171.Name = "textBox171";
            this.textBox171.ReadOnly = true;
            this.textBox171.TabStop = false;
            // 
            // textBox172
            // 
            this.textBox172.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox172, "textBox172");
            this.textBox172.Name = "textBox172";
            this.textBox172.ReadOnly = true;
            this.textBox172.TabStop = false;
            // 
            // textBox173
            // 
            this.textBox173.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox173, "textBox173");
            this.textBox173.Name = "textBox173";
            this.textBox173.ReadOnly = true;
            this.textBox173.TabStop = false;
            // 
            // textBox174
            // 
            this.textBox174.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox174, "textBox174");
            this.textBox174.Name = "textBox174";
            this.textBox174.ReadOnly = true;
            this.textBox174.TabStop = false;
            // 
            // textBox175
            // 
            this.textBox175.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox175, "textBox175");
            this.textBox175.Name = "textBox175";
            this.textBox175.ReadOnly = true;
        }
    }
}
