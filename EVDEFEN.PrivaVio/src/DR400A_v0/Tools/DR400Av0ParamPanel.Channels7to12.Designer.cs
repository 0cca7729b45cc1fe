using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
    partial class DR400Av0ParamPanel
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DR400Av0ParamPanel));
            //
            // textBox55
            //
            resources.ApplyResources(this.textBox55, "textBox55");
            this.textBox55.Name = "textBox55";
            this.textBox55.ReadOnly = true;
            this.textBox55.TabStop = false;
            //
            // textBox56
            //
            this.textBox56.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox56, "textBox56");
            this.textBox56.Name = "textBox56";
            this.textBox56.ReadOnly = true;
            this.textBox56.TabStop = false;
            //
            // textBox57
            //
            this.textBox57.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox57, "textBox57");
            this.textBox57.Name = "textBox57";
            this.textBox57.ReadOnly = true;
            this.textBox57.TabStop = false;
            //
            // tabPage8
            //
            this.tabPage8.Controls.Add(this.tableLayoutPanel11);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel11
            //
            this.tableLayoutPanel11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.comboBoxPower7, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.numericUpDownRunDownSqulch7, 1, 5);
            this.tableLayoutPanel11.Controls.Add(this.numericUpDownRunUpSqulch7, 1, 4);
            this.tableLayoutPanel11.Controls.Add(this.comboBoxSquelch7, 1, 3);
            this.tableLayoutPanel11.Controls.Add(this.numericUpDownTxFrequency7, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.numericUpDownRxFrequency7, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.textBox58, 0, 5);
            this.tableLayoutPanel11.Controls.Add(this.textBox59, 0, 4);
            this.tableLayoutPanel11.Controls.Add(this.textBox60, 0, 3);
            this.tableLayoutPanel11.Controls.Add(this.textBox61, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.textBox62, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.textBox63, 0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            //
            // comboBoxPower7
            //
            resources.ApplyResources(this.comboBoxPower7, "comboBoxPower7");
            this.comboBoxPower7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower7.FormattingEnabled = true;
            this.comboBoxPower7.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower7.Items"),
            resources.GetString("comboBoxPower7.Items1"),
            resources.GetString("comboBoxPower7.Items2"),
            resources.GetString("comboBoxPower7.Items3"),
            resources.GetString("comboBoxPower7.Items4"),
            resources.GetString("comboBoxPower7.Items5"),
            resources.GetString("comboBoxPower7.Items6"),
            resources.GetString("comboBoxPower7.Items7"),
            resources.GetString("comboBoxPower7.Items8")});
            this.comboBoxPower7.Name = "comboBoxPower7";
            this.comboBoxPower7.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunDownSqulch7
            //
            this.numericUpDownRunDownSqulch7.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch7, "numericUpDownRunDownSqulch7");
            this.numericUpDownRunDownSqulch7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch7.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch7.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch7.Name = "numericUpDownRunDownSqulch7";
            this.numericUpDownRunDownSqulch7.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch7.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunUpSqulch7
            //
            this.numericUpDownRunUpSqulch7.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch7, "numericUpDownRunUpSqulch7");
            this.numericUpDownRunUpSqulch7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch7.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch7.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch7.Name = "numericUpDownRunUpSqulch7";
            this.numericUpDownRunUpSqulch7.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch7.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // comboBoxSquelch7
            //
            resources.ApplyResources(this.comboBoxSquelch7, "comboBoxSquelch7");
            this.comboBoxSquelch7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch7.FormattingEnabled = true;
            this.comboBoxSquelch7.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch7.Items"),
            resources.GetString("comboBoxSquelch7.Items1"),
            resources.GetString("comboBoxSquelch7.Items2"),
            resources.GetString("comboBoxSquelch7.Items3"),
            resources.GetString("comboBoxSquelch7.Items4"),
            resources.GetString("comboBoxSquelch7.Items5"),
            resources.GetString("comboBoxSquelch7.Items6"),
            resources.GetString("comboBoxSquelch7.Items7"),
            resources.GetString("comboBoxSquelch7.Items8"),
            resources.GetString("comboBoxSquelch7.Items9"),
            resources.GetString("comboBoxSquelch7.Items10"),
            resources.GetString("comboBoxSquelch7.Items11"),
            resources.GetString("comboBoxSquelch7.Items12"),
            resources.GetString("comboBoxSquelch7.Items13"),
            resources.GetString("comboBoxSquelch7.Items14"),
            resources.GetString("comboBoxSquelch7.Items15"),
            resources.GetString("comboBoxSquelch7.Items16")});
            this.comboBoxSquelch7.Name = "comboBoxSquelch7";
            this.comboBoxSquelch7.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownTxFrequency7
            //
            resources.ApplyResources(this.numericUpDownTxFrequency7, "numericUpDownTxFrequency7");
            this.numericUpDownTxFrequency7.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency7.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency7.Name = "numericUpDownTxFrequency7";
            this.numericUpDownTxFrequency7.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency7.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRxFrequency7
            //
            resources.ApplyResources(this.numericUpDownRxFrequency7, "numericUpDownRxFrequency7");
            this.numericUpDownRxFrequency7.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency7.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency7.Name = "numericUpDownRxFrequency7";
            this.numericUpDownRxFrequency7.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency7.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // textBox58
            //
            this.textBox58.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox58, "textBox58");
            this.textBox58.Name = "textBox58";
            this.textBox58.ReadOnly = true;
            this.textBox58.TabStop = false;
            //
            // textBox59
            //
            this.textBox59.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox59, "textBox59");
            this.textBox59.Name = "textBox59";
            this.textBox59.ReadOnly = true;
            this.textBox59.TabStop = false;
            //
            // textBox60
            //
            this.textBox60.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox60, "textBox60");
            this.textBox60.Name = "textBox60";
            this.textBox60.ReadOnly = true;
            this.textBox60.TabStop = false;
            //
            // textBox61
            //
            this.textBox61.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox61, "textBox61");
            this.textBox61.Name = "textBox61";
            this.textBox61.ReadOnly = true;
            this.textBox61.TabStop = false;
            //
            // textBox62
            //
            this.textBox62.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox62, "textBox62");
            this.textBox62.Name = "textBox62";
            this.textBox62.ReadOnly = true;
            this.textBox62.TabStop = false;
            //
            // textBox63
            //
            this.textBox63.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox63, "textBox63");
            this.textBox63.Name = "textBox63";
            this.textBox63.ReadOnly = true;
            this.textBox63.TabStop = false;
            //
            // tabPage9
            //
            this.tabPage9.Controls.Add(this.tableLayoutPanel12);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel12
            //
            this.tableLayoutPanel12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
            this.tableLayoutPanel12.Controls.Add(this.comboBoxPower8, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.numericUpDownRunDownSqulch8, 1, 5);
            this.tableLayoutPanel12.Controls.Add(this.numericUpDownRunUpSqulch8, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.comboBoxSquelch8, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.numericUpDownTxFrequency8, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.numericUpDownRxFrequency8, 1, 0);
            this.tableLayoutPanel12.Controls.Add(this.textBox64, 0, 5);
            this.tableLayoutPanel12.Controls.Add(this.textBox65, 0, 4);
            this.tableLayoutPanel12.Controls.Add(this.textBox66, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.textBox67, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.textBox68, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.textBox69, 0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            //
            // comboBoxPower8
            //
            resources.ApplyResources(this.comboBoxPower8, "comboBoxPower8");
            this.comboBoxPower8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower8.FormattingEnabled = true;
            this.comboBoxPower8.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower8.Items"),
            resources.GetString("comboBoxPower8.Items1"),
            resources.GetString("comboBoxPower8.Items2"),
            resources.GetString("comboBoxPower8.Items3"),
            resources.GetString("comboBoxPower8.Items4"),
            resources.GetString("comboBoxPower8.Items5"),
            resources.GetString("comboBoxPower8.Items6"),
            resources.GetString("comboBoxPower8.Items7"),
            resources.GetString("comboBoxPower8.Items8")});
            this.comboBoxPower8.Name = "comboBoxPower8";
            this.comboBoxPower8.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunDownSqulch8
            //
            this.numericUpDownRunDownSqulch8.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch8, "numericUpDownRunDownSqulch8");
            this.numericUpDownRunDownSqulch8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch8.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch8.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch8.Name = "numericUpDownRunDownSqulch8";
            this.numericUpDownRunDownSqulch8.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch8.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunUpSqulch8
            //
            this.numericUpDownRunUpSqulch8.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch8, "numericUpDownRunUpSqulch8");
            this.numericUpDownRunUpSqulch8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch8.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch8.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch8.Name = "numericUpDownRunUpSqulch8";
            this.numericUpDownRunUpSqulch8.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch8.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // comboBoxSquelch8
            //
            resources.ApplyResources(this.comboBoxSquelch8, "comboBoxSquelch8");
            this.comboBoxSquelch8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch8.FormattingEnabled = true;
            this.comboBoxSquelch8.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch8.Items"),
            resources.GetString("comboBoxSquelch8.Items1"),
            resources.GetString("comboBoxSquelch8.Items2"),
            resources.GetString("comboBoxSquelch8.Items3"),
            resources.GetString("comboBoxSquelch8.Items4"),
            resources.GetString("comboBoxSquelch8.Items5"),
            resources.GetString("comboBoxSquelch8.Items6"),
            resources.GetString("comboBoxSquelch8.Items7"),
            resources.GetString("comboBoxSquelch8.Items8"),
            resources.GetString("comboBoxSquelch8.Items9"),
            resources.GetString("comboBoxSquelch8.Items10"),
            resources.GetString("comboBoxSquelch8.Items11"),
            resources.GetString("comboBoxSquelch8.Items12"),
            resources.GetString("comboBoxSquelch8.Items13"),
            resources.GetString("comboBoxSquelch8.Items14"),
            resources.GetString("comboBoxSquelch8.Items15"),
            resources.GetString("comboBoxSquelch8.Items16")});
            this.comboBoxSquelch8.Name = "comboBoxSquelch8";
            this.comboBoxSquelch8.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownTxFrequency8
            //
            resources.ApplyResources(this.numericUpDownTxFrequency8, "numericUpDownTxFrequency8");
            this.numericUpDownTxFrequency8.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency8.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency8.Name = "numericUpDownTxFrequency8";
            this.numericUpDownTxFrequency8.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency8.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRxFrequency8
            //
            resources.ApplyResources(this.numericUpDownRxFrequency8, "numericUpDownRxFrequency8");
            this.numericUpDownRxFrequency8.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency8.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency8.Name = "numericUpDownRxFrequency8";
            this.numericUpDownRxFrequency8.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency8.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // textBox64
            //
            this.textBox64.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox64, "textBox64");
            this.textBox64.Name = "textBox64";
            this.textBox64.ReadOnly = true;
            this.textBox64.TabStop = false;
            //
            // textBox65
            //
            this.textBox65.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox65, "textBox65");
            this.textBox65.Name = "textBox65";
            this.textBox65.ReadOnly = true;
            this.textBox65.TabStop = false;
            //
            // textBox66
            //
            this.textBox66.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox66, "textBox66");
            this.textBox66.Name = "textBox66";
            this.textBox66.ReadOnly = true;
            this.textBox66.TabStop = false;
            //
            // textBox67
            //
            this.textBox67.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox67, "textBox67");
            this.textBox67.Name = "textBox67";
            this.textBox67.ReadOnly = true;
            this.textBox67.TabStop = false;
            //
            // textBox68
            //
            this.textBox68.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox68, "textBox68");
            this.textBox68.Name = "textBox68";
            this.textBox68.ReadOnly = true;
            this.textBox68.TabStop = false;
            //
            // textBox69
            //
            this.textBox69.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox69, "textBox69");
            this.textBox69.Name = "textBox69";
            this.textBox69.ReadOnly = true;
            this.textBox69.TabStop = false;
            //
            // tabPage10
            //
            this.tabPage10.Controls.Add(this.tableLayoutPanel13);
            resources.ApplyResources(this.tabPage10, "tabPage10");
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel13
            //
            this.tableLayoutPanel13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
            this.tableLayoutPanel13.Controls.Add(this.comboBoxPower9, 1, 2);
            this.tableLayoutPanel13.Controls.Add(this.numericUpDownRunDownSqulch9, 1, 5);
            this.tableLayoutPanel13.Controls.Add(this.numericUpDownRunUpSqulch9, 1, 4);
            this.tableLayoutPanel13.Controls.Add(this.comboBoxSquelch9, 1, 3);
            this.tableLayoutPanel13.Controls.Add(this.numericUpDownTxFrequency9, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.numericUpDownRxFrequency9, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.textBox70, 0, 5);
            this.tableLayoutPanel13.Controls.Add(this.textBox71, 0, 4);
            this.tableLayoutPanel13.Controls.Add(this.textBox72, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.textBox73, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.textBox74, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.textBox75, 0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            //
            // comboBoxPower9
            //
            resources.ApplyResources(this.comboBoxPower9, "comboBoxPower9");
            this.comboBoxPower9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower9.FormattingEnabled = true;
            this.comboBoxPower9.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower9.Items"),
            resources.GetString("comboBoxPower9.Items1"),
            resources.GetString("comboBoxPower9.Items2"),
            resources.GetString("comboBoxPower9.Items3"),
            resources.GetString("comboBoxPower9.Items4"),
            resources.GetString("comboBoxPower9.Items5"),
            resources.GetString("comboBoxPower9.Items6"),
            resources.GetString("comboBoxPower9.Items7"),
            resources.GetString("comboBoxPower9.Items8")});
            this.comboBoxPower9.Name = "comboBoxPower9";
            this.comboBoxPower9.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunDownSqulch9
            //
            this.numericUpDownRunDownSqulch9.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch9, "numericUpDownRunDownSqulch9");
            this.numericUpDownRunDownSqulch9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch9.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch9.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch9.Name = "numericUpDownRunDownSqulch9";
            this.numericUpDownRunDownSqulch9.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch9.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunUpSqulch9
            //
            this.numericUpDownRunUpSqulch9.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch9, "numericUpDownRunUpSqulch9");
            this.numericUpDownRunUpSqulch9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch9.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch9.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch9.Name = "numericUpDownRunUpSqulch9";
            this.numericUpDownRunUpSqulch9.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch9.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // comboBoxSquelch9
            //
            resources.ApplyResources(this.comboBoxSquelch9, "comboBoxSquelch9");
            this.comboBoxSquelch9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch9.FormattingEnabled = true;
            this.comboBoxSquelch9.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch9.Items"),
            resources.GetString("comboBoxSquelch9.Items1"),
            resources.GetString("comboBoxSquelch9.Items2"),
            resources.GetString("comboBoxSquelch9.Items3"),
            resources.GetString("comboBoxSquelch9.Items4"),
            resources.GetString("comboBoxSquelch9.Items5"),
            resources.GetString("comboBoxSquelch9.Items6"),
            resources.GetString("comboBoxSquelch9.Items7"),
            resources.GetString("comboBoxSquelch9.Items8"),
            resources.GetString("comboBoxSquelch9.Items9"),
            resources.GetString("comboBoxSquelch9.Items10"),
            resources.GetString("comboBoxSquelch9.Items11"),
            resources.GetString("comboBoxSquelch9.Items12"),
            resources.GetString("comboBoxSquelch9.Items13"),
            resources.GetString("comboBoxSquelch9.Items14"),
            resources.GetString("comboBoxSquelch9.Items15"),
            resources.GetString("comboBoxSquelch9.Items16")});
            this.comboBoxSquelch9.Name = "comboBoxSquelch9";
            this.comboBoxSquelch9.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownTxFrequency9
            //
            resources.ApplyResources(this.numericUpDownTxFrequency9, "numericUpDownTxFrequency9");
            this.numericUpDownTxFrequency9.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency9.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency9.Name = "numericUpDownTxFrequency9";
            this.numericUpDownTxFrequency9.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency9.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRxFrequency9
            //
            resources.ApplyResources(this.numericUpDownRxFrequency9, "numericUpDownRxFrequency9");
            this.numericUpDownRxFrequency9.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency9.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency9.Name = "numericUpDownRxFrequency9";
            this.numericUpDownRxFrequency9.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency9.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // textBox70
            //
            this.textBox70.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox70, "textBox70");
            this.textBox70.Name = "textBox70";
            this.textBox70.ReadOnly = true;
            this.textBox70.TabStop = false;
            //
            // textBox71
            //
            this.textBox71.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox71, "textBox71");
            this.textBox71.Name = "textBox71";
            this.textBox71.ReadOnly = true;
            this.textBox71.TabStop = false;
            //
            // textBox72
            //
            this.textBox72.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox72, "textBox72");
            this.textBox72.Name = "textBox72";
            this.textBox72.ReadOnly = true;
            this.textBox72.TabStop = false;
            //
            // textBox73
            //
            this.textBox73.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox73, "textBox73");
            this.textBox73.Name = "textBox73";
            this.textBox73.ReadOnly = true;
            this.textBox73.TabStop = false;
            //
            // textBox74
            //
            this.textBox74.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox74, "textBox74");
            this.textBox74.Name = "textBox74";
            this.textBox74.ReadOnly = true;
            this.textBox74.TabStop = false;
            //
            // textBox75
            //
            this.textBox75.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox75, "textBox75");
            this.textBox75.Name = "textBox75";
            this.textBox75.ReadOnly = true;
            this.textBox75.TabStop = false;
            //
            // tabPage11
            //
            this.tabPage11.Controls.Add(this.tableLayoutPanel14);
            resources.ApplyResources(this.tabPage11, "tabPage11");
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel14
            //
            this.tableLayoutPanel14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
            this.tableLayoutPanel14.Controls.Add(this.comboBoxPower10, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDownRunDownSqulch10, 1, 5);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDownRunUpSqulch10, 1, 4);
            this.tableLayoutPanel14.Controls.Add(this.comboBoxSquelch10, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDownTxFrequency10, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.numericUpDownRxFrequency10, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.textBox76, 0, 5);
            this.tableLayoutPanel14.Controls.Add(this.textBox77, 0, 4);
            this.tableLayoutPanel14.Controls.Add(this.textBox78, 0, 3);
            this.tableLayoutPanel14.Controls.Add(this.textBox79, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.textBox80, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.textBox81, 0, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            //
            // comboBoxPower10
            //
            resources.ApplyResources(this.comboBoxPower10, "comboBoxPower10");
            this.comboBoxPower10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower10.FormattingEnabled = true;
            this.comboBoxPower10.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower10.Items"),
            resources.GetString("comboBoxPower10.Items1"),
            resources.GetString("comboBoxPower10.Items2"),
            resources.GetString("comboBoxPower10.Items3"),
            resources.GetString("comboBoxPower10.Items4"),
            resources.GetString("comboBoxPower10.Items5"),
            resources.GetString("comboBoxPower10.Items6"),
            resources.GetString("comboBoxPower10.Items7"),
            resources.GetString("comboBoxPower10.Items8")});
            this.comboBoxPower10.Name = "comboBoxPower10";
            this.comboBoxPower10.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunDownSqulch10
            //
            this.numericUpDownRunDownSqulch10.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch10, "numericUpDownRunDownSqulch10");
            this.numericUpDownRunDownSqulch10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch10.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch10.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch10.Name = "numericUpDownRunDownSqulch10";
            this.numericUpDownRunDownSqulch10.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch10.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunUpSqulch10
            //
            this.numericUpDownRunUpSqulch10.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch10, "numericUpDownRunUpSqulch10");
            this.numericUpDownRunUpSqulch10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch10.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch10.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch10.Name = "numericUpDownRunUpSqulch10";
            this.numericUpDownRunUpSqulch10.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch10.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // comboBoxSquelch10
            //
            resources.ApplyResources(this.comboBoxSquelch10, "comboBoxSquelch10");
            this.comboBoxSquelch10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch10.FormattingEnabled = true;
            this.comboBoxSquelch10.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch10.Items"),
            resources.GetString("comboBoxSquelch10.Items1"),
            resources.GetString("comboBoxSquelch10.Items2"),
            resources.GetString("comboBoxSquelch10.Items3"),
            resources.GetString("comboBoxSquelch10.Items4"),
            resources.GetString("comboBoxSquelch10.Items5"),
            resources.GetString("comboBoxSquelch10.Items6"),
            resources.GetString("comboBoxSquelch10.Items7"),
            resources.GetString("comboBoxSquelch10.Items8"),
            resources.GetString("comboBoxSquelch10.Items9"),
            resources.GetString("comboBoxSquelch10.Items10"),
            resources.GetString("comboBoxSquelch10.Items11"),
            resources.GetString("comboBoxSquelch10.Items12"),
            resources.GetString("comboBoxSquelch10.Items13"),
            resources.GetString("comboBoxSquelch10.Items14"),
            resources.GetString("comboBoxSquelch10.Items15"),
            resources.GetString("comboBoxSquelch10.Items16")});
            this.comboBoxSquelch10.Name = "comboBoxSquelch10";
            this.comboBoxSquelch10.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownTxFrequency10
            //
            resources.ApplyResources(this.numericUpDownTxFrequency10, "numericUpDownTxFrequency10");
            this.numericUpDownTxFrequency10.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency10.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency10.Name = "numericUpDownTxFrequency10";
            this.numericUpDownTxFrequency10.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency10.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRxFrequency10
            //
            resources.ApplyResources(this.numericUpDownRxFrequency10, "numericUpDownRxFrequency10");
            this.numericUpDownRxFrequency10.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency10.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency10.Name = "numericUpDownRxFrequency10";
            this.numericUpDownRxFrequency10.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency10.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // textBox76
            //
            this.textBox76.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox76, "textBox76");
            this.textBox76.Name = "textBox76";
            this.textBox76.ReadOnly = true;
            this.textBox76.TabStop = false;
            //
            // textBox77
            //
            this.textBox77.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox77, "textBox77");
            this.textBox77.Name = "textBox77";
            this.textBox77.ReadOnly = true;
            this.textBox77.TabStop = false;
            //
            // textBox78
            //
            this.textBox78.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox78, "textBox78");
            this.textBox78.Name = "textBox78";
            this.textBox78.ReadOnly = true;
            this.textBox78.TabStop = false;
            //
            // textBox79
            //
            this.textBox79.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox79, "textBox79");
            this.textBox79.Name = "textBox79";
            this.textBox79.ReadOnly = true;
            this.textBox79.TabStop = false;
            //
            // textBox80
            //
            this.textBox80.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox80, "textBox80");
            this.textBox80.Name = "textBox80";
            this.textBox80.ReadOnly = true;
            this.textBox80.TabStop = false;
            //
            // textBox81
            //
            this.textBox81.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox81, "textBox81");
            this.textBox81.Name = "textBox81";
            this.textBox81.ReadOnly = true;
            this.textBox81.TabStop = false;
            //
            // tabPage12
            //
            this.tabPage12.Controls.Add(this.tableLayoutPanel15);
            resources.ApplyResources(this.tabPage12, "tabPage12");
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel15
            //
            this.tableLayoutPanel15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
            this.tableLayoutPanel15.Controls.Add(this.comboBoxPower11, 1, 2);
            this.tableLayoutPanel15.Controls.Add(this.numericUpDownRunDownSqulch11, 1, 5);
            this.tableLayoutPanel15.Controls.Add(this.numericUpDownRunUpSqulch11, 1, 4);
            this.tableLayoutPanel15.Controls.Add(this.comboBoxSquelch11, 1, 3);
            this.tableLayoutPanel15.Controls.Add(this.numericUpDownTxFrequency11, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.numericUpDownRxFrequency11, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.textBox82, 0, 5);
            this.tableLayoutPanel15.Controls.Add(this.textBox83, 0, 4);
            this.tableLayoutPanel15.Controls.Add(this.textBox84, 0, 3);
            this.tableLayoutPanel15.Controls.Add(this.textBox85, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.textBox86, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.textBox87, 0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            //
            // comboBoxPower11
            //
            resources.ApplyResources(this.comboBoxPower11, "comboBoxPower11");
            this.comboBoxPower11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower11.FormattingEnabled = true;
            this.comboBoxPower11.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower11.Items"),
            resources.GetString("comboBoxPower11.Items1"),
            resources.GetString("comboBoxPower11.Items2"),
            resources.GetString("comboBoxPower11.Items3"),
            resources.GetString("comboBoxPower11.Items4"),
            resources.GetString("comboBoxPower11.Items5"),
            resources.GetString("comboBoxPower11.Items6"),
            resources.GetString("comboBoxPower11.Items7"),
            resources.GetString("comboBoxPower11.Items8")});
            this.comboBoxPower11.Name = "comboBoxPower11";
            this.comboBoxPower11.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunDownSqulch11
            //
            this.numericUpDownRunDownSqulch11.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch11, "numericUpDownRunDownSqulch11");
            this.numericUpDownRunDownSqulch11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch11.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch11.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch11.Name = "numericUpDownRunDownSqulch11";
            this.numericUpDownRunDownSqulch11.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch11.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunUpSqulch11
            //
            this.numericUpDownRunUpSqulch11.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch11, "numericUpDownRunUpSqulch11");
            this.numericUpDownRunUpSqulch11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch11.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch11.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch11.Name = "numericUpDownRunUpSqulch11";
            this.numericUpDownRunUpSqulch11.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch11.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // comboBoxSquelch11
            //
            resources.ApplyResources(this.comboBoxSquelch11, "comboBoxSquelch11");
            this.comboBoxSquelch11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch11.FormattingEnabled = true;
            this.comboBoxSquelch11.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch11.Items"),
            resources.GetString("comboBoxSquelch11.Items1"),
            resources.GetString("comboBoxSquelch11.Items2"),
            resources.GetString("comboBoxSquelch11.Items3"),
            resources.GetString("comboBoxSquelch11.Items4"),
            resources.GetString("comboBoxSquelch11.Items5"),
            resources.GetString("comboBoxSquelch11.Items6"),
            resources.GetString("comboBoxSquelch11.Items7"),
            resources.GetString("comboBoxSquelch11.Items8"),
            resources.GetString("comboBoxSquelch11.Items9"),
            resources.GetString("comboBoxSquelch11.Items10"),
            resources.GetString("comboBoxSquelch11.Items11"),
            resources.GetString("comboBoxSquelch11.Items12"),
            resources.GetString("comboBoxSquelch11.Items13"),
            resources.GetString("comboBoxSquelch11.Items14"),
            resources.GetString("comboBoxSquelch11.Items15"),
            resources.GetString("comboBoxSquelch11.Items16")});
            this.comboBoxSquelch11.Name = "comboBoxSquelch11";
            this.comboBoxSquelch11.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownTxFrequency11
            //
            resources.ApplyResources(this.numericUpDownTxFrequency11, "numericUpDownTxFrequency11");
            this.numericUpDownTxFrequency11.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency11.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency11.Name = "numericUpDownTxFrequency11";
            this.numericUpDownTxFrequency11.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency11.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRxFrequency11
            //
            resources.ApplyResources(this.numericUpDownRxFrequency11, "numericUpDownRxFrequency11");
            this.numericUpDownRxFrequency11.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency11.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency11.Name = "numericUpDownRxFrequency11";
            this.numericUpDownRxFrequency11.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency11.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // textBox82
            //
            this.textBox82.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox82, "textBox82");
            this.textBox82.Name = "textBox82";
            this.textBox82.ReadOnly = true;
            this.textBox82.TabStop = false;
            //
            // textBox83
            //
            this.textBox83.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox83, "textBox83");
            this.textBox83.Name = "textBox83";
            this.textBox83.ReadOnly = true;
            this.textBox83.TabStop = false;
            //
            // textBox84
            //
            this.textBox84.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox84, "textBox84");
            this.textBox84.Name = "textBox84";
            this.textBox84.ReadOnly = true;
            this.textBox84.TabStop = false;
            //
            // textBox85
            //
            this.textBox85.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox85, "textBox85");
            this.textBox85.Name = "textBox85";
            this.textBox85.ReadOnly = true;
            this.textBox85.TabStop = false;
            //
            // textBox86
            //
            this.textBox86.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox86, "textBox86");
            this.textBox86.Name = "textBox86";
            this.textBox86.ReadOnly = true;
            this.textBox86.TabStop = false;
            //
            // textBox87
            //
            this.textBox87.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox87, "textBox87");
            this.textBox87.Name = "textBox87";
            this.textBox87.ReadOnly = true;
            this.textBox87.TabStop = false;
            //
            // tabPage13
            //
            this.tabPage13.Controls.Add(this.tableLayoutPanel16);
            resources.ApplyResources(this.tabPage13, "tabPage13");
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel16
            //
            this.tableLayoutPanel16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
            this.tableLayoutPanel16.Controls.Add(this.comboBoxPower12, 1, 2);
            this.tableLayoutPanel16.Controls.Add(this.numericUpDownRunDownSqulch12, 1, 5);
            this.tableLayoutPanel16.Controls.Add(this.numericUpDownRunUpSqulch12, 1, 4);
            this.tableLayoutPanel16.Controls.Add(this.comboBoxSquelch12, 1, 3);
            this.tableLayoutPanel16.Controls.Add(this.numericUpDownTxFrequency12, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.numericUpDownRxFrequency12, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.textBox88, 0, 5);
            this.tableLayoutPanel16.Controls.Add(this.textBox89, 0, 4);
            this.tableLayoutPanel16.Controls.Add(this.textBox90, 0, 3);
            this.tableLayoutPanel16.Controls.Add(this.textBox91, 0, 2);
            this.tableLayoutPanel16.Controls.Add(this.textBox92, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.textBox93, 0, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            //
            // comboBoxPower12
            //
            resources.ApplyResources(this.comboBoxPower12, "comboBoxPower12");
            this.comboBoxPower12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower12.FormattingEnabled = true;
            this.comboBoxPower12.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower12.Items"),
            resources.GetString("comboBoxPower12.Items1"),
            resources.GetString("comboBoxPower12.Items2"),
            resources.GetString("comboBoxPower12.Items3"),
            resources.GetString("comboBoxPower12.Items4"),
            resources.GetString("comboBoxPower12.Items5"),
            resources.GetString("comboBoxPower12.Items6"),
            resources.GetString("comboBoxPower12.Items7"),
            resources.GetString("comboBoxPower12.Items8")});
            this.comboBoxPower12.Name = "comboBoxPower12";
            this.comboBoxPower12.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunDownSqulch12
            //
            this.numericUpDownRunDownSqulch12.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch12, "numericUpDownRunDownSqulch12");
            this.numericUpDownRunDownSqulch12.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch12.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch12.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch12.Name = "numericUpDownRunDownSqulch12";
            this.numericUpDownRunDownSqulch12.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch12.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunUpSqulch12
            //
            this.numericUpDownRunUpSqulch12.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch12, "numericUpDownRunUpSqulch12");
            this.numericUpDownRunUpSqulch12.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch12.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch12.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch12.Name = "numericUpDownRunUpSqulch12";
            this.numericUpDownRunUpSqulch12.Value = new decimal(new int[] {
            60,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch12.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // comboBoxSquelch12
            //
            resources.ApplyResources(this.comboBoxSquelch12, "comboBoxSquelch12");
            this.comboBoxSquelch12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch12.FormattingEnabled = true;
            this.comboBoxSquelch12.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch12.Items"),
            resources.GetString("comboBoxSquelch12.Items1"),
            resources.GetString("comboBoxSquelch12.Items2"),
            resources.GetString("comboBoxSquelch12.Items3"),
            resources.GetString("comboBoxSquelch12.Items4"),
            resources.GetString("comboBoxSquelch12.Items5"),
            resources.GetString("comboBoxSquelch12.Items6"),
            resources.GetString("comboBoxSquelch12.Items7"),
            resources.GetString("comboBoxSquelch12.Items8"),
            resources.GetString("comboBoxSquelch12.Items9"),
            resources.GetString("comboBoxSquelch12.Items10"),
            resources.GetString("comboBoxSquelch12.Items11"),
            resources.GetString("comboBoxSquelch12.Items12"),
            resources.GetString("comboBoxSquelch12.Items13"),
            resources.GetString("comboBoxSquelch12.Items14"),
            resources.GetString("comboBoxSquelch12.Items15"),
            resources.GetString("comboBoxSquelch12.Items16")});
            this.comboBoxSquelch12.Name = "comboBoxSquelch12";
            this.comboBoxSquelch12.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownTxFrequency12
            //
            resources.ApplyResources(this.numericUpDownTxFrequency12, "numericUpDownTxFrequency12");
            this.numericUpDownTxFrequency12.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency12.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency12.Name = "numericUpDownTxFrequency12";
            this.numericUpDownTxFrequency12.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency12.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRxFrequency12
            //
            resources.ApplyResources(this.numericUpDownRxFrequency12, "numericUpDownRxFrequency12");
            this.numericUpDownRxFrequency12.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency12.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency12.Name = "numericUpDownRxFrequency12";
            this.numericUpDownRxFrequency12.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency12.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // textBox88
            //
            this.textBox88.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox88, "textBox88");
            this.textBox88.Name = "textBox88";
            this.textBox88.ReadOnly = true;
            this.textBox88.TabStop = false;
            //
            // textBox89
            //
            this.textBox89.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox89, "textBox89");
            this.textBox89.Name = "textBox89";
            this.textBox89.ReadOnly = true;
            this.textBox89.TabStop = false;
            //
            // textBox90
            //
            this.textBox90.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox90, "textBox90");
            this.textBox90.Name = "textBox90";
            this.textBox90.ReadOnly = true;
            this.textBox90.TabStop = false;
            //
            // textBox91
            //
            this.textBox91.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox91, "textBox91");
            this.textBox91.Name = "textBox91";
            this.textBox91.ReadOnly = true;
            this.textBox91.TabStop = false;
            //
            // textBox92
            //
            this.textBox92.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox92, "textBox92");
            this.textBox92.Name = "textBox92";
            this.textBox92.ReadOnly = true;
            this.textBox92.TabStop = false;
            //
            // textBox93
            //
            this.textBox93.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox93, "textBox93");
            this.textBox93.Name = "textBox93";
            this.textBox93.ReadOnly = true;
            this.textBox93.TabStop = false;
            //
            // tabPage14
            //
            this.tabPage14.Controls.Add(this.tableLayoutPanel17);
            resources.ApplyResources(this.tabPage14, "tabPage14");
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.UseVisualStyleBackColor = true;
            //
            // tableLayoutPanel17
            //
            this.tableLayoutPanel17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
            this.tableLayoutPanel17.Controls.Add(this.comboBoxPower13, 1, 2);
            this.tableLayoutPanel17.Controls.Add(this.numericUpDownRunDownSqulch13, 1, 5);
            this.tableLayoutPanel17.Controls.Add(this.numericUpDownRunUpSqulch13, 1, 4);
            this.tableLayoutPanel17.Controls.Add(this.comboBoxSquelch13, 1, 3);
            this.tableLayoutPanel17.Controls.Add(this.numericUpDownTxFrequency13, 1, 1);
            this.tableLayoutPanel17.Controls.Add(this.numericUpDownRxFrequency13, 1, 0);
            this.tableLayoutPanel17.Controls.Add(this.textBox94, 0, 5);
            this.tableLayoutPanel17.Controls.Add(this.textBox95, 0, 4);
            this.tableLayoutPanel17.Controls.Add(this.textBox96, 0, 3);
            this.tableLayoutPanel17.Controls.Add(this.textBox97, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.textBox98, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.textBox99, 0, 0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            //
            // comboBoxPower13
            //
            resources.ApplyResources(this.comboBoxPower13, "comboBoxPower13");
            this.comboBoxPower13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower13.FormattingEnabled = true;
            this.comboBoxPower13.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower13.Items"),
            resources.GetString("comboBoxPower13.Items1"),
            resources.GetString("comboBoxPower13.Items2"),
            resources.GetString("comboBoxPower13.Items3"),
            resources.GetString("comboBoxPower13.Items4"),
            resources.GetString("comboBoxPower13.Items5"),
            resources.GetString("comboBoxPower13.Items6"),
            resources.GetString("comboBoxPower13.Items7"),
            resources.GetString("comboBoxPower13.Items8")});
            this.comboBoxPower13.Name = "comboBoxPower13";
            this.comboBoxPower13.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunDownSqulch13
            //
            this.numericUpDownRunDownSqulch13.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunDownSqulch13, "numericUpDownRunDownSqulch13");
            this.numericUpDownRunDownSqulch13.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch13.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch13.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch13.Name = "numericUpDownRunDownSqulch13";
            this.numericUpDownRunDownSqulch13.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunDownSqulch13.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            //
            // numericUpDownRunUpSqulch13
            //
            this.numericUpDownRunUpSqulch13.DecimalPlaces = 1;
            resources.ApplyResources(this.numericUpDownRunUpSqulch13, "numericUpDownRunUpSqulch13");
            this.numericUpDownRunUpSqulch13.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch13.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch13.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numericUpDownRunUpSqulch13.Name = "numericUpDownRunUpSqulch13";
        }
    }
}
