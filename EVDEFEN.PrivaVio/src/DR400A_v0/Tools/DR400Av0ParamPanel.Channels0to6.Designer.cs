namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
    partial class DR400Av0ParamPanel
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DR400Av0ParamPanel));
            this.tableLayoutPanel4.Controls.Add(this.textBox17, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.textBox18, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.textBox19, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // comboBoxPower0
            // 
            resources.ApplyResources(this.comboBoxPower0, "comboBoxPower0");
            this.comboBoxPower0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower0.FormattingEnabled = true;
            this.comboBoxPower0.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower0.Items"),
            resources.GetString("comboBoxPower0.Items1"),
            resources.GetString("comboBoxPower0.Items2"),
            resources.GetString("comboBoxPower0.Items3"),
            resources.GetString("comboBoxPower0.Items4"),
            resources.GetString("comboBoxPower0.Items5"),
            resources.GetString("comboBoxPower0.Items6"),
            resources.GetString("comboBoxPower0.Items7"),
            resources.GetString("comboBoxPower0.Items8")});
            this.comboBoxPower0.Name = "comboBoxPower0";
            this.comboBoxPower0.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch0
            // 
            this.numericUpDownRunDownSqulch0.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch0, "numericUpDownRunDownSqulch0");
            this.numericUpDownRunDownSqulch0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch0.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch0.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch0.Name = "numericUpDownRunDownSqulch0";
            this.numericUpDownRunDownSqulch0.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch0.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch0
            // 
            this.numericUpDownRunUpSqulch0.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch0, "numericUpDownRunUpSqulch0");
            this.numericUpDownRunUpSqulch0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch0.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch0.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch0.Name = "numericUpDownRunUpSqulch0";
            this.numericUpDownRunUpSqulch0.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch0.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch0
            // 
            resources.ApplyResources(this.comboBoxSquelch0, "comboBoxSquelch0");
            this.comboBoxSquelch0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch0.FormattingEnabled = true;
            this.comboBoxSquelch0.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch0.Items"),
            resources.GetString("comboBoxSquelch0.Items1"),
            resources.GetString("comboBoxSquelch0.Items2"),
            resources.GetString("comboBoxSquelch0.Items3"),
            resources.GetString("comboBoxSquelch0.Items4"),
            resources.GetString("comboBoxSquelch0.Items5"),
            resources.GetString("comboBoxSquelch0.Items6"),
            resources.GetString("comboBoxSquelch0.Items7"),
            resources.GetString("comboBoxSquelch0.Items8"),
            resources.GetString("comboBoxSquelch0.Items9"),
            resources.GetString("comboBoxSquelch0.Items10"),
            resources.GetString("comboBoxSquelch0.Items11"),
            resources.GetString("comboBoxSquelch0.Items12"),
            resources.GetString("comboBoxSquelch0.Items13"),
            resources.GetString("comboBoxSquelch0.Items14"),
            resources.GetString("comboBoxSquelch0.Items15"),
            resources.GetString("comboBoxSquelch0.Items16")});
            this.comboBoxSquelch0.Name = "comboBoxSquelch0";
            this.comboBoxSquelch0.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency0
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency0, "numericUpDownTxFrequency0");
            this.numericUpDownTxFrequency0.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency0.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency0.Name = "numericUpDownTxFrequency0";
            this.numericUpDownTxFrequency0.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency0.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency0
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency0, "numericUpDownRxFrequency0");
            this.numericUpDownRxFrequency0.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency0.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency0.Name = "numericUpDownRxFrequency0";
            this.numericUpDownRxFrequency0.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency0.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.TabStop = false;
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.TabStop = false;
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.TabStop = false;
            // 
            // textBox17
            // 
            this.textBox17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.TabStop = false;
            // 
            // textBox18
            // 
            this.textBox18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox18, "textBox18");
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.TabStop = false;
            // 
            // textBox19
            // 
            this.textBox19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox19, "textBox19");
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.tableLayoutPanel5);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.comboBoxPower1, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownRunDownSqulch1, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownRunUpSqulch1, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.comboBoxSquelch1, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownTxFrequency1, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownRxFrequency1, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.textBox20, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.textBox21, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.textBox22, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.textBox25, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.textBox26, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.textBox27, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // comboBoxPower1
            // 
            resources.ApplyResources(this.comboBoxPower1, "comboBoxPower1");
            this.comboBoxPower1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower1.FormattingEnabled = true;
            this.comboBoxPower1.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower1.Items"),
            resources.GetString("comboBoxPower1.Items1"),
            resources.GetString("comboBoxPower1.Items2"),
            resources.GetString("comboBoxPower1.Items3"),
            resources.GetString("comboBoxPower1.Items4"),
            resources.GetString("comboBoxPower1.Items5"),
            resources.GetString("comboBoxPower1.Items6"),
            resources.GetString("comboBoxPower1.Items7"),
            resources.GetString("comboBoxPower1.Items8")});
            this.comboBoxPower1.Name = "comboBoxPower1";
            this.comboBoxPower1.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch1
            // 
            this.numericUpDownRunDownSqulch1.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch1, "numericUpDownRunDownSqulch1");
            this.numericUpDownRunDownSqulch1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch1.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch1.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch1.Name = "numericUpDownRunDownSqulch1";
            this.numericUpDownRunDownSqulch1.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch1.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch1
            // 
            this.numericUpDownRunUpSqulch1.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch1, "numericUpDownRunUpSqulch1");
            this.numericUpDownRunUpSqulch1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch1.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch1.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch1.Name = "numericUpDownRunUpSqulch1";
            this.numericUpDownRunUpSqulch1.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch1.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch1
            // 
            resources.ApplyResources(this.comboBoxSquelch1, "comboBoxSquelch1");
            this.comboBoxSquelch1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch1.FormattingEnabled = true;
            this.comboBoxSquelch1.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch1.Items"),
            resources.GetString("comboBoxSquelch1.Items1"),
            resources.GetString("comboBoxSquelch1.Items2"),
            resources.GetString("comboBoxSquelch1.Items3"),
            resources.GetString("comboBoxSquelch1.Items4"),
            resources.GetString("comboBoxSquelch1.Items5"),
            resources.GetString("comboBoxSquelch1.Items6"),
            resources.GetString("comboBoxSquelch1.Items7"),
            resources.GetString("comboBoxSquelch1.Items8"),
            resources.GetString("comboBoxSquelch1.Items9"),
            resources.GetString("comboBoxSquelch1.Items10"),
            resources.GetString("comboBoxSquelch1.Items11"),
            resources.GetString("comboBoxSquelch1.Items12"),
            resources.GetString("comboBoxSquelch1.Items13"),
            resources.GetString("comboBoxSquelch1.Items14"),
            resources.GetString("comboBoxSquelch1.Items15"),
            resources.GetString("comboBoxSquelch1.Items16")});
            this.comboBoxSquelch1.Name = "comboBoxSquelch1";
            this.comboBoxSquelch1.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency1
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency1, "numericUpDownTxFrequency1");
            this.numericUpDownTxFrequency1.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency1.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency1.Name = "numericUpDownTxFrequency1";
            this.numericUpDownTxFrequency1.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency1.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency1
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency1, "numericUpDownRxFrequency1");
            this.numericUpDownRxFrequency1.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency1.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency1.Name = "numericUpDownRxFrequency1";
            this.numericUpDownRxFrequency1.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency1.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox20
            // 
            this.textBox20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox20, "textBox20");
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.TabStop = false;
            // 
            // textBox21
            // 
            this.textBox21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox21, "textBox21");
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.TabStop = false;
            // 
            // textBox22
            // 
            this.textBox22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox22, "textBox22");
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.TabStop = false;
            // 
            // textBox25
            // 
            this.textBox25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox25, "textBox25");
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            this.textBox25.TabStop = false;
            // 
            // textBox26
            // 
            this.textBox26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox26, "textBox26");
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.TabStop = false;
            // 
            // textBox27
            // 
            this.textBox27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox27, "textBox27");
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.comboBoxPower2, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.numericUpDownRunDownSqulch2, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.numericUpDownRunUpSqulch2, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.comboBoxSquelch2, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.numericUpDownTxFrequency2, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.numericUpDownRxFrequency2, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.textBox28, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.textBox29, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.textBox30, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.textBox31, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.textBox32, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.textBox33, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // comboBoxPower2
            // 
            resources.ApplyResources(this.comboBoxPower2, "comboBoxPower2");
            this.comboBoxPower2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower2.FormattingEnabled = true;
            this.comboBoxPower2.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower2.Items"),
            resources.GetString("comboBoxPower2.Items1"),
            resources.GetString("comboBoxPower2.Items2"),
            resources.GetString("comboBoxPower2.Items3"),
            resources.GetString("comboBoxPower2.Items4"),
            resources.GetString("comboBoxPower2.Items5"),
            resources.GetString("comboBoxPower2.Items6"),
            resources.GetString("comboBoxPower2.Items7"),
            resources.GetString("comboBoxPower2.Items8")});
            this.comboBoxPower2.Name = "comboBoxPower2";
            this.comboBoxPower2.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch2
            // 
            this.numericUpDownRunDownSqulch2.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch2, "numericUpDownRunDownSqulch2");
            this.numericUpDownRunDownSqulch2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch2.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch2.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch2.Name = "numericUpDownRunDownSqulch2";
            this.numericUpDownRunDownSqulch2.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch2.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch2
            // 
            this.numericUpDownRunUpSqulch2.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch2, "numericUpDownRunUpSqulch2");
            this.numericUpDownRunUpSqulch2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch2.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch2.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch2.Name = "numericUpDownRunUpSqulch2";
            this.numericUpDownRunUpSqulch2.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch2.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch2
            // 
            resources.ApplyResources(this.comboBoxSquelch2, "comboBoxSquelch2");
            this.comboBoxSquelch2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch2.FormattingEnabled = true;
            this.comboBoxSquelch2.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch2.Items"),
            resources.GetString("comboBoxSquelch2.Items1"),
            resources.GetString("comboBoxSquelch2.Items2"),
            resources.GetString("comboBoxSquelch2.Items3"),
            resources.GetString("comboBoxSquelch2.Items4"),
            resources.GetString("comboBoxSquelch2.Items5"),
            resources.GetString("comboBoxSquelch2.Items6"),
            resources.GetString("comboBoxSquelch2.Items7"),
            resources.GetString("comboBoxSquelch2.Items8"),
            resources.GetString("comboBoxSquelch2.Items9"),
            resources.GetString("comboBoxSquelch2.Items10"),
            resources.GetString("comboBoxSquelch2.Items11"),
            resources.GetString("comboBoxSquelch2.Items12"),
            resources.GetString("comboBoxSquelch2.Items13"),
            resources.GetString("comboBoxSquelch2.Items14"),
            resources.GetString("comboBoxSquelch2.Items15"),
            resources.GetString("comboBoxSquelch2.Items16")});
            this.comboBoxSquelch2.Name = "comboBoxSquelch2";
            this.comboBoxSquelch2.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency2
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency2, "numericUpDownTxFrequency2");
            this.numericUpDownTxFrequency2.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency2.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency2.Name = "numericUpDownTxFrequency2";
            this.numericUpDownTxFrequency2.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency2.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency2
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency2, "numericUpDownRxFrequency2");
            this.numericUpDownRxFrequency2.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency2.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency2.Name = "numericUpDownRxFrequency2";
            this.numericUpDownRxFrequency2.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency2.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox28
            // 
            this.textBox28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox28, "textBox28");
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            this.textBox28.TabStop = false;
            // 
            // textBox29
            // 
            this.textBox29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox29, "textBox29");
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.TabStop = false;
            // 
            // textBox30
            // 
            this.textBox30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox30, "textBox30");
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.TabStop = false;
            // 
            // textBox31
            // 
            this.textBox31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox31, "textBox31");
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            this.textBox31.TabStop = false;
            // 
            // textBox32
            // 
            this.textBox32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox32, "textBox32");
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            this.textBox32.TabStop = false;
            // 
            // textBox33
            // 
            this.textBox33.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox33, "textBox33");
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            this.textBox33.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel7);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.comboBoxPower3, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.numericUpDownRunDownSqulch3, 1, 5);
            this.tableLayoutPanel7.Controls.Add(this.numericUpDownRunUpSqulch3, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.comboBoxSquelch3, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.numericUpDownTxFrequency3, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.numericUpDownRxFrequency3, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.textBox34, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.textBox35, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.textBox36, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.textBox37, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.textBox38, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.textBox39, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // comboBoxPower3
            // 
            resources.ApplyResources(this.comboBoxPower3, "comboBoxPower3");
            this.comboBoxPower3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower3.FormattingEnabled = true;
            this.comboBoxPower3.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower3.Items"),
            resources.GetString("comboBoxPower3.Items1"),
            resources.GetString("comboBoxPower3.Items2"),
            resources.GetString("comboBoxPower3.Items3"),
            resources.GetString("comboBoxPower3.Items4"),
            resources.GetString("comboBoxPower3.Items5"),
            resources.GetString("comboBoxPower3.Items6"),
            resources.GetString("comboBoxPower3.Items7"),
            resources.GetString("comboBoxPower3.Items8")});
            this.comboBoxPower3.Name = "comboBoxPower3";
            this.comboBoxPower3.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch3
            // 
            this.numericUpDownRunDownSqulch3.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch3, "numericUpDownRunDownSqulch3");
            this.numericUpDownRunDownSqulch3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch3.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch3.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch3.Name = "numericUpDownRunDownSqulch3";
            this.numericUpDownRunDownSqulch3.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch3.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch3
            // 
            this.numericUpDownRunUpSqulch3.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch3, "numericUpDownRunUpSqulch3");
            this.numericUpDownRunUpSqulch3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch3.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch3.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch3.Name = "numericUpDownRunUpSqulch3";
            this.numericUpDownRunUpSqulch3.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch3.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch3
            // 
            resources.ApplyResources(this.comboBoxSquelch3, "comboBoxSquelch3");
            this.comboBoxSquelch3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch3.FormattingEnabled = true;
            this.comboBoxSquelch3.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch3.Items"),
            resources.GetString("comboBoxSquelch3.Items1"),
            resources.GetString("comboBoxSquelch3.Items2"),
            resources.GetString("comboBoxSquelch3.Items3"),
            resources.GetString("comboBoxSquelch3.Items4"),
            resources.GetString("comboBoxSquelch3.Items5"),
            resources.GetString("comboBoxSquelch3.Items6"),
            resources.GetString("comboBoxSquelch3.Items7"),
            resources.GetString("comboBoxSquelch3.Items8"),
            resources.GetString("comboBoxSquelch3.Items9"),
            resources.GetString("comboBoxSquelch3.Items10"),
            resources.GetString("comboBoxSquelch3.Items11"),
            resources.GetString("comboBoxSquelch3.Items12"),
            resources.GetString("comboBoxSquelch3.Items13"),
            resources.GetString("comboBoxSquelch3.Items14"),
            resources.GetString("comboBoxSquelch3.Items15"),
            resources.GetString("comboBoxSquelch3.Items16")});
            this.comboBoxSquelch3.Name = "comboBoxSquelch3";
            this.comboBoxSquelch3.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency3
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency3, "numericUpDownTxFrequency3");
            this.numericUpDownTxFrequency3.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency3.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency3.Name = "numericUpDownTxFrequency3";
            this.numericUpDownTxFrequency3.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency3.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency3
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency3, "numericUpDownRxFrequency3");
            this.numericUpDownRxFrequency3.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency3.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency3.Name = "numericUpDownRxFrequency3";
            this.numericUpDownRxFrequency3.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency3.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox34
            // 
            this.textBox34.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox34, "textBox34");
            this.textBox34.Name = "textBox34";
            this.textBox34.ReadOnly = true;
            this.textBox34.TabStop = false;
            // 
            // textBox35
            // 
            this.textBox35.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox35, "textBox35");
            this.textBox35.Name = "textBox35";
            this.textBox35.ReadOnly = true;
            this.textBox35.TabStop = false;
            // 
            // textBox36
            // 
            this.textBox36.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox36, "textBox36");
            this.textBox36.Name = "textBox36";
            this.textBox36.ReadOnly = true;
            this.textBox36.TabStop = false;
            // 
            // textBox37
            // 
            this.textBox37.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox37, "textBox37");
            this.textBox37.Name = "textBox37";
            this.textBox37.ReadOnly = true;
            this.textBox37.TabStop = false;
            // 
            // textBox38
            // 
            this.textBox38.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox38, "textBox38");
            this.textBox38.Name = "textBox38";
            this.textBox38.ReadOnly = true;
            this.textBox38.TabStop = false;
            // 
            // textBox39
            // 
            this.textBox39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox39, "textBox39");
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            this.textBox39.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tableLayoutPanel8);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.comboBoxPower4, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.numericUpDownRunDownSqulch4, 1, 5);
            this.tableLayoutPanel8.Controls.Add(this.numericUpDownRunUpSqulch4, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.comboBoxSquelch4, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.numericUpDownTxFrequency4, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.numericUpDownRxFrequency4, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.textBox40, 0, 5);
            this.tableLayoutPanel8.Controls.Add(this.textBox41, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.textBox42, 0, 3);
            this.tableLayoutPanel8.Controls.Add(this.textBox43, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.textBox44, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.textBox45, 0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // comboBoxPower4
            // 
            resources.ApplyResources(this.comboBoxPower4, "comboBoxPower4");
            this.comboBoxPower4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower4.FormattingEnabled = true;
            this.comboBoxPower4.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower4.Items"),
            resources.GetString("comboBoxPower4.Items1"),
            resources.GetString("comboBoxPower4.Items2"),
            resources.GetString("comboBoxPower4.Items3"),
            resources.GetString("comboBoxPower4.Items4"),
            resources.GetString("comboBoxPower4.Items5"),
            resources.GetString("comboBoxPower4.Items6"),
            resources.GetString("comboBoxPower4.Items7"),
            resources.GetString("comboBoxPower4.Items8")});
            this.comboBoxPower4.Name = "comboBoxPower4";
            this.comboBoxPower4.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch4
            // 
            this.numericUpDownRunDownSqulch4.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch4, "numericUpDownRunDownSqulch4");
            this.numericUpDownRunDownSqulch4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch4.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch4.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch4.Name = "numericUpDownRunDownSqulch4";
            this.numericUpDownRunDownSqulch4.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch4.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch4
            // 
            this.numericUpDownRunUpSqulch4.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch4, "numericUpDownRunUpSqulch4");
            this.numericUpDownRunUpSqulch4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch4.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch4.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch4.Name = "numericUpDownRunUpSqulch4";
            this.numericUpDownRunUpSqulch4.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch4.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch4
            // 
            resources.ApplyResources(this.comboBoxSquelch4, "comboBoxSquelch4");
            this.comboBoxSquelch4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch4.FormattingEnabled = true;
            this.comboBoxSquelch4.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch4.Items"),
            resources.GetString("comboBoxSquelch4.Items1"),
            resources.GetString("comboBoxSquelch4.Items2"),
            resources.GetString("comboBoxSquelch4.Items3"),
            resources.GetString("comboBoxSquelch4.Items4"),
            resources.GetString("comboBoxSquelch4.Items5"),
            resources.GetString("comboBoxSquelch4.Items6"),
            resources.GetString("comboBoxSquelch4.Items7"),
            resources.GetString("comboBoxSquelch4.Items8"),
            resources.GetString("comboBoxSquelch4.Items9"),
            resources.GetString("comboBoxSquelch4.Items10"),
            resources.GetString("comboBoxSquelch4.Items11"),
            resources.GetString("comboBoxSquelch4.Items12"),
            resources.GetString("comboBoxSquelch4.Items13"),
            resources.GetString("comboBoxSquelch4.Items14"),
            resources.GetString("comboBoxSquelch4.Items15"),
            resources.GetString("comboBoxSquelch4.Items16")});
            this.comboBoxSquelch4.Name = "comboBoxSquelch4";
            this.comboBoxSquelch4.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency4
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency4, "numericUpDownTxFrequency4");
            this.numericUpDownTxFrequency4.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency4.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency4.Name = "numericUpDownTxFrequency4";
            this.numericUpDownTxFrequency4.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency4.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency4
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency4, "numericUpDownRxFrequency4");
            this.numericUpDownRxFrequency4.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency4.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency4.Name = "numericUpDownRxFrequency4";
            this.numericUpDownRxFrequency4.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency4.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox40
            // 
            this.textBox40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox40, "textBox40");
            this.textBox40.Name = "textBox40";
            this.textBox40.ReadOnly = true;
            this.textBox40.TabStop = false;
            // 
            // textBox41
            // 
            this.textBox41.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox41, "textBox41");
            this.textBox41.Name = "textBox41";
            this.textBox41.ReadOnly = true;
            this.textBox41.TabStop = false;
            // 
            // textBox42
            // 
            this.textBox42.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox42, "textBox42");
            this.textBox42.Name = "textBox42";
            this.textBox42.ReadOnly = true;
            this.textBox42.TabStop = false;
            // 
            // textBox43
            // 
            this.textBox43.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox43, "textBox43");
            this.textBox43.Name = "textBox43";
            this.textBox43.ReadOnly = true;
            this.textBox43.TabStop = false;
            // 
            // textBox44
            // 
            this.textBox44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox44, "textBox44");
            this.textBox44.Name = "textBox44";
            this.textBox44.ReadOnly = true;
            this.textBox44.TabStop = false;
            // 
            // textBox45
            // 
            this.textBox45.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox45, "textBox45");
            this.textBox45.Name = "textBox45";
            this.textBox45.ReadOnly = true;
            this.textBox45.TabStop = false;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tableLayoutPanel9);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
            this.tableLayoutPanel9.Controls.Add(this.comboBoxPower5, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.numericUpDownRunDownSqulch5, 1, 5);
            this.tableLayoutPanel9.Controls.Add(this.numericUpDownRunUpSqulch5, 1, 4);
            this.tableLayoutPanel9.Controls.Add(this.comboBoxSquelch5, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.numericUpDownTxFrequency5, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.numericUpDownRxFrequency5, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.textBox46, 0, 5);
            this.tableLayoutPanel9.Controls.Add(this.textBox47, 0, 4);
            this.tableLayoutPanel9.Controls.Add(this.textBox48, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.textBox49, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.textBox50, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.textBox51, 0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // comboBoxPower5
            // 
            resources.ApplyResources(this.comboBoxPower5, "comboBoxPower5");
            this.comboBoxPower5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower5.FormattingEnabled = true;
            this.comboBoxPower5.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower5.Items"),
            resources.GetString("comboBoxPower5.Items1"),
            resources.GetString("comboBoxPower5.Items2"),
            resources.GetString("comboBoxPower5.Items3"),
            resources.GetString("comboBoxPower5.Items4"),
            resources.GetString("comboBoxPower5.Items5"),
            resources.GetString("comboBoxPower5.Items6"),
            resources.GetString("comboBoxPower5.Items7"),
            resources.GetString("comboBoxPower5.Items8")});
            this.comboBoxPower5.Name = "comboBoxPower5";
            this.comboBoxPower5.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch5
            // 
            this.numericUpDownRunDownSqulch5.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch5, "numericUpDownRunDownSqulch5");
            this.numericUpDownRunDownSqulch5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch5.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch5.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch5.Name = "numericUpDownRunDownSqulch5";
            this.numericUpDownRunDownSqulch5.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch5.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch5
            // 
            this.numericUpDownRunUpSqulch5.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch5, "numericUpDownRunUpSqulch5");
            this.numericUpDownRunUpSqulch5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch5.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch5.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch5.Name = "numericUpDownRunUpSqulch5";
            this.numericUpDownRunUpSqulch5.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch5.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch5
            // 
            resources.ApplyResources(this.comboBoxSquelch5, "comboBoxSquelch5");
            this.comboBoxSquelch5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch5.FormattingEnabled = true;
            this.comboBoxSquelch5.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch5.Items"),
            resources.GetString("comboBoxSquelch5.Items1"),
            resources.GetString("comboBoxSquelch5.Items2"),
            resources.GetString("comboBoxSquelch5.Items3"),
            resources.GetString("comboBoxSquelch5.Items4"),
            resources.GetString("comboBoxSquelch5.Items5"),
            resources.GetString("comboBoxSquelch5.Items6"),
            resources.GetString("comboBoxSquelch5.Items7"),
            resources.GetString("comboBoxSquelch5.Items8"),
            resources.GetString("comboBoxSquelch5.Items9"),
            resources.GetString("comboBoxSquelch5.Items10"),
            resources.GetString("comboBoxSquelch5.Items11"),
            resources.GetString("comboBoxSquelch5.Items12"),
            resources.GetString("comboBoxSquelch5.Items13"),
            resources.GetString("comboBoxSquelch5.Items14"),
            resources.GetString("comboBoxSquelch5.Items15"),
            resources.GetString("comboBoxSquelch5.Items16")});
            this.comboBoxSquelch5.Name = "comboBoxSquelch5";
            this.comboBoxSquelch5.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency5
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency5, "numericUpDownTxFrequency5");
            this.numericUpDownTxFrequency5.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency5.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency5.Name = "numericUpDownTxFrequency5";
            this.numericUpDownTxFrequency5.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency5.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency5
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency5, "numericUpDownRxFrequency5");
            this.numericUpDownRxFrequency5.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency5.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency5.Name = "numericUpDownRxFrequency5";
            this.numericUpDownRxFrequency5.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency5.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox46
            // 
            this.textBox46.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox46, "textBox46");
            this.textBox46.Name = "textBox46";
            this.textBox46.ReadOnly = true;
            this.textBox46.TabStop = false;
            // 
            // textBox47
            // 
            this.textBox47.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox47, "textBox47");
            this.textBox47.Name = "textBox47";
            this.textBox47.ReadOnly = true;
            this.textBox47.TabStop = false;
            // 
            // textBox48
            // 
            this.textBox48.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox48, "textBox48");
            this.textBox48.Name = "textBox48";
            this.textBox48.ReadOnly = true;
            this.textBox48.TabStop = false;
            // 
            // textBox49
            // 
            this.textBox49.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox49, "textBox49");
            this.textBox49.Name = "textBox49";
            this.textBox49.ReadOnly = true;
            this.textBox49.TabStop = false;
            // 
            // textBox50
            // 
            this.textBox50.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox50, "textBox50");
            this.textBox50.Name = "textBox50";
            this.textBox50.ReadOnly = true;
            this.textBox50.TabStop = false;
            // 
            // textBox51
            // 
            this.textBox51.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox51, "textBox51");
            this.textBox51.Name = "textBox51";
            this.textBox51.ReadOnly = true;
            this.textBox51.TabStop = false;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.tableLayoutPanel10);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.comboBoxPower6, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.numericUpDownRunDownSqulch6, 1, 5);
            this.tableLayoutPanel10.Controls.Add(this.numericUpDownRunUpSqulch6, 1, 4);
            this.tableLayoutPanel10.Controls.Add(this.comboBoxSquelch6, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.numericUpDownTxFrequency6, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.numericUpDownRxFrequency6, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.textBox52, 0, 5);
            this.tableLayoutPanel10.Controls.Add(this.textBox53, 0, 4);
            this.tableLayoutPanel10.Controls.Add(this.textBox54, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.textBox55, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.textBox56, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.textBox57, 0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // comboBoxPower6
            // 
            resources.ApplyResources(this.comboBoxPower6, "comboBoxPower6");
            this.comboBoxPower6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower6.FormattingEnabled = true;
            this.comboBoxPower6.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower6.Items"),
            resources.GetString("comboBoxPower6.Items1"),
            resources.GetString("comboBoxPower6.Items2"),
            resources.GetString("comboBoxPower6.Items3"),
            resources.GetString("comboBoxPower6.Items4"),
            resources.GetString("comboBoxPower6.Items5"),
            resources.GetString("comboBoxPower6.Items6"),
            resources.GetString("comboBoxPower6.Items7"),
            resources.GetString("comboBoxPower6.Items8")});
            this.comboBoxPower6.Name = "comboBoxPower6";
            this.comboBoxPower6.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch6
            // 
            this.numericUpDownRunDownSqulch6.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch6, "numericUpDownRunDownSqulch6");
            this.numericUpDownRunDownSqulch6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch6.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch6.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch6.Name = "numericUpDownRunDownSqulch6";
            this.numericUpDownRunDownSqulch6.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch6.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch6
            // 
            this.numericUpDownRunUpSqulch6.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch6, "numericUpDownRunUpSqulch6");
            this.numericUpDownRunUpSqulch6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch6.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch6.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch6.Name = "numericUpDownRunUpSqulch6";
            this.numericUpDownRunUpSqulch6.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch6.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch6
            // 
            resources.ApplyResources(this.comboBoxSquelch6, "comboBoxSquelch6");
            this.comboBoxSquelch6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch6.FormattingEnabled = true;
            this.comboBoxSquelch6.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch6.Items"),
            resources.GetString("comboBoxSquelch6.Items1"),
            resources.GetString("comboBoxSquelch6.Items2"),
            resources.GetString("comboBoxSquelch6.Items3"),
            resources.GetString("comboBoxSquelch6.Items4"),
            resources.GetString("comboBoxSquelch6.Items5"),
            resources.GetString("comboBoxSquelch6.Items6"),
            resources.GetString("comboBoxSquelch6.Items7"),
            resources.GetString("comboBoxSquelch6.Items8"),
            resources.GetString("comboBoxSquelch6.Items9"),
            resources.GetString("comboBoxSquelch6.Items10"),
            resources.GetString("comboBoxSquelch6.Items11"),
            resources.GetString("comboBoxSquelch6.Items12"),
            resources.GetString("comboBoxSquelch6.Items13"),
            resources.GetString("comboBoxSquelch6.Items14"),
            resources.GetString("comboBoxSquelch6.Items15"),
            resources.GetString("comboBoxSquelch6.Items16")});
            this.comboBoxSquelch6.Name = "comboBoxSquelch6";
            this.comboBoxSquelch6.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency6
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency6, "numericUpDownTxFrequency6");
            this.numericUpDownTxFrequency6.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency6.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency6.Name = "numericUpDownTxFrequency6";
            this.numericUpDownTxFrequency6.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency6.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency6
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency6, "numericUpDownRxFrequency6");
            this.numericUpDownRxFrequency6.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency6.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency6.Name = "numericUpDownRxFrequency6";
            this.numericUpDownRxFrequency6.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency6.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox52
            // 
            this.textBox52.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox52, "textBox52");
            this.textBox52.Name = "textBox52";
            this.textBox52.ReadOnly = true;
            this.textBox52.TabStop = false;
            // 
            // textBox53
            // 
            this.textBox53.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox53, "textBox53");
            this.textBox53.Name = "textBox53";
            this.textBox53.ReadOnly = true;
            this.textBox53.TabStop = false;
            // 
            // textBox54
            // 
            this.textBox54.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox54, "textBox54");
            this.textBox54.Name = "textBox54";
            this.textBox54.ReadOnly = true;
            this.textBox54.TabStop = false;
            // 
            // textBox55
            // 
            this.textBox55.BackColor = System.Drawing.SystemColors.ControlLightLight;
        }
    }
}
