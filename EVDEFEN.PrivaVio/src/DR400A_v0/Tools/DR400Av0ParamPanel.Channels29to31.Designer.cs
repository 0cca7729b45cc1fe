namespace EVDEFEN.PrivaVio.DR400A_v0.Tools {
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public partial class DR400Av0ParamPanel {
        private void InitializeComponentPart7() { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DR400Av0ParamPanel));
            this.comboBoxPower29.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower29.Items"),
            resources.GetString("comboBoxPower29.Items1"),
            resources.GetString("comboBoxPower29.Items2"),
            resources.GetString("comboBoxPower29.Items3"),
            resources.GetString("comboBoxPower29.Items4"),
            resources.GetString("comboBoxPower29.Items5"),
            resources.GetString("comboBoxPower29.Items6"),
            resources.GetString("comboBoxPower29.Items7"),
            resources.GetString("comboBoxPower29.Items8"),
            resources.GetString("comboBoxPower29.Items9")});
            this.comboBoxPower29.Name = "comboBoxPower29";
            this.comboBoxPower29.SelectedIndexChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownTxFrequency29, "numericUpDownTxFrequency29");
            this.numericUpDownTxFrequency29.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency29.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency29.Name = "numericUpDownTxFrequency29";
            this.numericUpDownTxFrequency29.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency29.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRxFrequency29, "numericUpDownRxFrequency29");
            this.numericUpDownRxFrequency29.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency29.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency29.Name = "numericUpDownRxFrequency29";
            this.numericUpDownRxFrequency29.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency29.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            this.textBox216.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox216, "textBox216");
            this.textBox216.Name = "textBox216";
            this.textBox216.ReadOnly = true;
            this.textBox216.TabStop = false;
            this.textBox217.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox217, "textBox217");
            this.textBox217.Name = "textBox217";
            this.textBox217.ReadOnly = true;
            this.textBox217.TabStop = false;
            this.textBox218.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox218, "textBox218");
            this.textBox218.Name = "textBox218";
            this.textBox218.ReadOnly = true;
            this.textBox218.TabStop = false;
            this.textBox219.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox219, "textBox219");
            this.textBox219.Name = "textBox219";
            this.textBox219.ReadOnly = true;
            this.textBox219.TabStop = false;
            this.textBox220.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox220, "textBox220");
            this.textBox220.Name = "textBox220";
            this.textBox220.ReadOnly = true;
            this.textBox220.TabStop = false;
            this.textBox221.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox221, "textBox221");
            this.textBox221.Name = "textBox221";
            this.textBox221.ReadOnly = true;
            this.textBox221.TabStop = false;
            this.textBox222.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox222, "textBox222");
            this.textBox222.Name = "textBox222";
            this.textBox222.ReadOnly = true;
            this.textBox222.TabStop = false;
            this.textBox223.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox223, "textBox223");
            this.textBox223.Name = "textBox223";
            this.textBox223.ReadOnly = true;
            this.textBox223.TabStop = false;
            this.tabPage31.Controls.Add(this.tableLayoutPanel34);
            resources.ApplyResources(this.tabPage31, "tabPage31");
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel34, "tableLayoutPanel34");
            this.tableLayoutPanel34.Controls.Add(this.comboBoxIfFilter30, 1, 7);
            this.tableLayoutPanel34.Controls.Add(this.comboBoxAfFilter30, 1, 6);
            this.tableLayoutPanel34.Controls.Add(this.numericUpDownRunDownSqulch30, 1, 5);
            this.tableLayoutPanel34.Controls.Add(this.numericUpDownRunUpSqulch30, 1, 4);
            this.tableLayoutPanel34.Controls.Add(this.comboBoxSquelch30, 1, 3);
            this.tableLayoutPanel34.Controls.Add(this.comboBoxPower30, 1, 2);
            this.tableLayoutPanel34.Controls.Add(this.numericUpDownTxFrequency30, 1, 1);
            this.tableLayoutPanel34.Controls.Add(this.numericUpDownRxFrequency30, 1, 0);
            this.tableLayoutPanel34.Controls.Add(this.textBox224, 0, 7);
            this.tableLayoutPanel34.Controls.Add(this.textBox225, 0, 6);
            this.tableLayoutPanel34.Controls.Add(this.textBox226, 0, 5);
            this.tableLayoutPanel34.Controls.Add(this.textBox227, 0, 4);
            this.tableLayoutPanel34.Controls.Add(this.textBox228, 0, 3);
            this.tableLayoutPanel34.Controls.Add(this.textBox229, 0, 2);
            this.tableLayoutPanel34.Controls.Add(this.textBox230, 0, 1);
            this.tableLayoutPanel34.Controls.Add(this.textBox231, 0, 0);
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            resources.ApplyResources(this.comboBoxIfFilter30, "comboBoxIfFilter30");
            this.comboBoxIfFilter30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter30.FormattingEnabled = true;
            this.comboBoxIfFilter30.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter30.Items"),
            resources.GetString("comboBoxIfFilter30.Items1"),
            resources.GetString("comboBoxIfFilter30.Items2")});
            this.comboBoxIfFilter30.Name = "comboBoxIfFilter30";
            this.comboBoxIfFilter30.SelectedIndexChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxAfFilter30, "comboBoxAfFilter30");
            this.comboBoxAfFilter30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter30.FormattingEnabled = true;
            this.comboBoxAfFilter30.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter30.Items"),
            resources.GetString("comboBoxAfFilter30.Items1")});
            this.comboBoxAfFilter30.Name = "comboBoxAfFilter30";
            this.comboBoxAfFilter30.SelectedIndexChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRunDownSqulch30, "numericUpDownRunDownSqulch30");
            this.numericUpDownRunDownSqulch30.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch30.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch30.Name = "numericUpDownRunDownSqulch30";
            this.numericUpDownRunDownSqulch30.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch30.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRunUpSqulch30, "numericUpDownRunUpSqulch30");
            this.numericUpDownRunUpSqulch30.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch30.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch30.Name = "numericUpDownRunUpSqulch30";
            this.numericUpDownRunUpSqulch30.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch30.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxSquelch30, "comboBoxSquelch30");
            this.comboBoxSquelch30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch30.FormattingEnabled = true;
            this.comboBoxSquelch30.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch30.Items"),
            resources.GetString("comboBoxSquelch30.Items1"),
            resources.GetString("comboBoxSquelch30.Items2"),
            resources.GetString("comboBoxSquelch30.Items3"),
            resources.GetString("comboBoxSquelch30.Items4"),
            resources.GetString("comboBoxSquelch30.Items5"),
            resources.GetString("comboBoxSquelch30.Items6"),
            resources.GetString("comboBoxSquelch30.Items7"),
            resources.GetString("comboBoxSquelch30.Items8"),
            resources.GetString("comboBoxSquelch30.Items9"),
            resources.GetString("comboBoxSquelch30.Items10"),
            resources.GetString("comboBoxSquelch30.Items11"),
            resources.GetString("comboBoxSquelch30.Items12"),
            resources.GetString("comboBoxSquelch30.Items13"),
            resources.GetString("comboBoxSquelch30.Items14")});
            this.comboBoxSquelch30.Name = "comboBoxSquelch30";
            this.comboBoxSquelch30.SelectedIndexChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxPower30, "comboBoxPower30");
            this.comboBoxPower30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower30.FormattingEnabled = true;
            this.comboBoxPower30.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower30.Items"),
            resources.GetString("comboBoxPower30.Items1"),
            resources.GetString("comboBoxPower30.Items2"),
            resources.GetString("comboBoxPower30.Items3"),
            resources.GetString("comboBoxPower30.Items4"),
            resources.GetString("comboBoxPower30.Items5"),
            resources.GetString("comboBoxPower30.Items6"),
            resources.GetString("comboBoxPower30.Items7"),
            resources.GetString("comboBoxPower30.Items8"),
            resources.GetString("comboBoxPower30.Items9")});
            this.comboBoxPower30.Name = "comboBoxPower30";
            this.comboBoxPower30.SelectedIndexChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownTxFrequency30, "numericUpDownTxFrequency30");
            this.numericUpDownTxFrequency30.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency30.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency30.Name = "numericUpDownTxFrequency30";
            this.numericUpDownTxFrequency30.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency30.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRxFrequency30, "numericUpDownRxFrequency30");
            this.numericUpDownRxFrequency30.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency30.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency30.Name = "numericUpDownRxFrequency30";
            this.numericUpDownRxFrequency30.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency30.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            this.textBox224.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox224, "textBox224");
            this.textBox224.Name = "textBox224";
            this.textBox224.ReadOnly = true;
            this.textBox224.TabStop = false;
            this.textBox225.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox225, "textBox225");
            this.textBox225.Name = "textBox225";
            this.textBox225.ReadOnly = true;
            this.textBox225.TabStop = false;
            this.textBox226.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox226, "textBox226");
            this.textBox226.Name = "textBox226";
            this.textBox226.ReadOnly = true;
            this.textBox226.TabStop = false;
            this.textBox227.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox227, "textBox227");
            this.textBox227.Name = "textBox227";
            this.textBox227.ReadOnly = true;
            this.textBox227.TabStop = false;
            this.textBox228.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox228, "textBox228");
            this.textBox228.Name = "textBox228";
            this.textBox228.ReadOnly = true;
            this.textBox228.TabStop = false;
            this.textBox229.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox229, "textBox229");
            this.textBox229.Name = "textBox229";
            this.textBox229.ReadOnly = true;
            this.textBox229.TabStop = false;
            this.textBox230.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox230, "textBox230");
            this.textBox230.Name = "textBox230";
            this.textBox230.ReadOnly = true;
            this.textBox230.TabStop = false;
            this.textBox231.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox231, "textBox231");
            this.textBox231.Name = "textBox231";
            this.textBox231.ReadOnly = true;
            this.textBox231.TabStop = false;
            this.tabPage32.Controls.Add(this.tableLayoutPanel35);
            resources.ApplyResources(this.tabPage32, "tabPage32");
            this.tabPage32.Name = "tabPage32";
            this.tabPage32.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel35, "tableLayoutPanel35");
            this.tableLayoutPanel35.Controls.Add(this.comboBoxIfFilter31, 1, 7);
            this.tableLayoutPanel35.Controls.Add(this.comboBoxAfFilter31, 1, 6);
            this.tableLayoutPanel35.Controls.Add(this.numericUpDownRunDownSqulch31, 1, 5);
            this.tableLayoutPanel35.Controls.Add(this.numericUpDownRunUpSqulch31, 1, 4);
            this.tableLayoutPanel35.Controls.Add(this.comboBoxSquelch31, 1, 3);
            this.tableLayoutPanel35.Controls.Add(this.comboBoxPower31, 1, 2);
            this.tableLayoutPanel35.Controls.Add(this.numericUpDownTxFrequency31, 1, 1);
            this.tableLayoutPanel35.Controls.Add(this.numericUpDownRxFrequency31, 1, 0);
            this.tableLayoutPanel35.Controls.Add(this.textBox232, 0, 7);
            this.tableLayoutPanel35.Controls.Add(this.textBox233, 0, 6);
            this.tableLayoutPanel35.Controls.Add(this.textBox234, 0, 5);
            this.tableLayoutPanel35.Controls.Add(this.textBox235, 0, 4);
            this.tableLayoutPanel35.Controls.Add(this.textBox236, 0, 3);
            this.tableLayoutPanel35.Controls.Add(this.textBox237, 0, 2);
            this.tableLayoutPanel35.Controls.Add(this.textBox238, 0, 1);
            this.tableLayoutPanel35.Controls.Add(this.textBox239, 0, 0);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            resources.ApplyResources(this.comboBoxIfFilter31, "comboBoxIfFilter31");
            this.comboBoxIfFilter31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter31.FormattingEnabled = true;
            this.comboBoxIfFilter31.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter31.Items"),
            resources.GetString("comboBoxIfFilter31.Items1"),
            resources.GetString("comboBoxIfFilter31.Items2")});
            this.comboBoxIfFilter31.Name = "comboBoxIfFilter31";
            this.comboBoxIfFilter31.SelectedIndexChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxAfFilter31, "comboBoxAfFilter31");
            this.comboBoxAfFilter31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter31.FormattingEnabled = true;
            this.comboBoxAfFilter31.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter31.Items"),
            resources.GetString("comboBoxAfFilter31.Items1")});
            this.comboBoxAfFilter31.Name = "comboBoxAfFilter31";
            this.comboBoxAfFilter31.SelectedIndexChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRunDownSqulch31, "numericUpDownRunDownSqulch31");
            this.numericUpDownRunDownSqulch31.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch31.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch31.Name = "numericUpDownRunDownSqulch31";
            this.numericUpDownRunDownSqulch31.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch31.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRunUpSqulch31, "numericUpDownRunUpSqulch31");
            this.numericUpDownRunUpSqulch31.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch31.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch31.Name = "numericUpDownRunUpSqulch31";
            this.numericUpDownRunUpSqulch31.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch31.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxSquelch31, "comboBoxSquelch31");
            this.comboBoxSquelch31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch31.FormattingEnabled = true;
            this.comboBoxSquelch31.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch31.Items"),
            resources.GetString("comboBoxSquelch31.Items1"),
            resources.GetString("comboBoxSquelch31.Items2"),
            resources.GetString("comboBoxSquelch31.Items3"),
            resources.GetString("comboBoxSquelch31.Items4"),
            resources.GetString("comboBoxSquelch31.Items5"),
            resources.GetString("comboBoxSquelch31.Items6"),
            resources.GetString("comboBoxSquelch31.Items7"),
            resources.GetString("comboBoxSquelch31.Items8"),
            resources.GetString("comboBoxSquelch31.Items9"),
            resources.GetString("comboBoxSquelch31.Items10"),
            resources.GetString("comboBoxSquelch31.Items11"),
            resources.GetString("comboBoxSquelch31.Items12"),
            resources.GetString("comboBoxSquelch31.Items13"),
            resources.GetString("comboBoxSquelch31.Items14")});
            this.comboBoxSquelch31.Name = "comboBoxSquelch31";
            this.comboBoxSquelch31.SelectedIndexChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.comboBoxPower31, "comboBoxPower31");
            this.comboBoxPower31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower31.FormattingEnabled = true;
            this.comboBoxPower31.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower31.Items"),
            resources.GetString("comboBoxPower31.Items1"),
            resources.GetString("comboBoxPower31.Items2"),
            resources.GetString("comboBoxPower31.Items3"),
            resources.GetString("comboBoxPower31.Items4"),
            resources.GetString("comboBoxPower31.Items5"),
            resources.GetString("comboBoxPower31.Items6"),
            resources.GetString("comboBoxPower31.Items7"),
            resources.GetString("comboBoxPower31.Items8"),
            resources.GetString("comboBoxPower31.Items9")});
            this.comboBoxPower31.Name = "comboBoxPower31";
            this.comboBoxPower31.SelectedIndexChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownTxFrequency31, "numericUpDownTxFrequency31");
            this.numericUpDownTxFrequency31.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency31.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency31.Name = "numericUpDownTxFrequency31";
            this.numericUpDownTxFrequency31.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency31.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            resources.ApplyResources(this.numericUpDownRxFrequency31, "numericUpDownRxFrequency31");
            this.numericUpDownRxFrequency31.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency31.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency31.Name = "numericUpDownRxFrequency31";
            this.numericUpDownRxFrequency31.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency31.ValueChanged += new System.EventHandler(radioItems_ValueChanged);
            this.textBox232.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox232, "textBox232");
            this.textBox232.Name = "textBox232";
            this.textBox232.ReadOnly = true;
            this.textBox232.TabStop = false;
            this.textBox233.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox233, "textBox233");
            this.textBox233.Name = "textBox233";
            this.textBox233.ReadOnly = true;
            this.textBox233.TabStop = false;
            this.textBox234.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox234, "textBox234");
            this.textBox234.Name = "textBox234";
            this.textBox234.ReadOnly = true;
            this.textBox234.TabStop = false;
            this.textBox235.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox235, "textBox235");
            this.textBox235.Name = "textBox235";
            this.textBox235.ReadOnly = true;
            this.textBox235.TabStop = false;
            this.textBox236.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox236, "textBox236");
            this.textBox236.Name = "textBox236";
            this.textBox236.ReadOnly = true;
            this.textBox236.TabStop = false;
            this.textBox237.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox237, "textBox237");
            this.textBox237.Name = "textBox237";
            this.textBox237.ReadOnly = true;
            this.textBox237.TabStop = false;
            this.textBox238.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox238, "textBox238");
            this.textBox238.Name = "textBox238";
            this.textBox238.ReadOnly = true;
            this.textBox238.TabStop = false;
            this.textBox239.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox239, "textBox239");
            this.textBox239.Name = "textBox239";
            this.textBox239.ReadOnly = true;
            this.textBox239.TabStop = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripLabel1});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsiblePanel4);
            this.Controls.Add(this.collapsiblePanel3);
            this.Controls.Add(this.collapsiblePanel2);
            this.Controls.Add(this.collapsiblePanel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DR400Av0ParamPanel";
            this.collapsiblePanel2.ResumeLayout(false);
            this.collapsiblePanel2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxTop)).EndInit();
            this.collapsiblePanel3.ResumeLayout(false);
            this.collapsiblePanel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency0)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency2)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency3)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency4)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency5)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency6)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency7)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency8)).EndInit();
            this.tabPage10.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency9)).EndInit();
            this.tabPage11.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency10)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency11)).EndInit();
            this.tabPage13.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency12)).EndInit();
            this.tabPage14.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency13)).EndInit();
            this.tabPage15.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency14)).EndInit();
            this.tabPage16.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency15)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.collapsiblePanel1.ResumeLayout(false);
            this.collapsiblePanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSlotTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPresistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownActiveChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreamble)).EndInit();
            this.collapsiblePanel4.ResumeLayout(false);
            this.collapsiblePanel4.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency16)).EndInit();
            this.tabPage18.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency17)).EndInit();
            this.tabPage19.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency18)).EndInit();
            this.tabPage20.ResumeLayout(false);
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency19)).EndInit();
            this.tabPage21.ResumeLayout(false);
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency20)).EndInit();
            this.tabPage22.ResumeLayout(false);
            this.tableLayoutPanel25.ResumeLayout(false);
            this.tableLayoutPanel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency21)).EndInit();
            this.tabPage23.ResumeLayout(false);
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency22)).EndInit();
            this.tabPage24.ResumeLayout(false);
            this.tableLayoutPanel27.ResumeLayout(false);
            this.tableLayoutPanel27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency23)).EndInit();
            this.tabPage25.ResumeLayout(false);
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency24)).EndInit();
            this.tabPage26.ResumeLayout(false);
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency25)).EndInit();
            this.tabPage27.ResumeLayout(false);
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency26)).EndInit();
            this.tabPage28.ResumeLayout(false);
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency27)).EndInit();
            this.tabPage29.ResumeLayout(false);
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency28)).EndInit();
            this.tabPage30.ResumeLayout(false);
            this.tableLayoutPanel33.ResumeLayout(false);
            this.tableLayoutPanel33.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency29)).EndInit();
            this.tabPage31.ResumeLayout(false);
            this.tableLayoutPanel34.ResumeLayout(false);
            this.tableLayoutPanel34.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency30)).EndInit();
            this.tabPage32.ResumeLayout(false);
            this.tableLayoutPanel35.ResumeLayout(false);
            this.tableLayoutPanel35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency31)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
