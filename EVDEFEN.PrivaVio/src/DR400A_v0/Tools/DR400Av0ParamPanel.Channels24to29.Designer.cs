using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
    public partial class DR400Av0ParamPanel : UserControl
    {
        /// <summary>
        /// Tab page N holds the channel N-1 controls; every edit raises radioItems_ValueChanged.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DR400Av0ParamPanel));
            #region Tab Page 25 Construction
            this.textBox175.TabStop = false;
            // 
            // tabPage25
            // 
            this.tabPage25.Controls.Add(this.tableLayoutPanel28);
            resources.ApplyResources(this.tabPage25, "tabPage25");
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel28
            // 
            resources.ApplyResources(this.tableLayoutPanel28, "tableLayoutPanel28");
            this.tableLayoutPanel28.Controls.Add(this.comboBoxIfFilter24, 1, 7);
            this.tableLayoutPanel28.Controls.Add(this.comboBoxAfFilter24, 1, 6);
            this.tableLayoutPanel28.Controls.Add(this.numericUpDownRunDownSqulch24, 1, 5);
            this.tableLayoutPanel28.Controls.Add(this.numericUpDownRunUpSqulch24, 1, 4);
            this.tableLayoutPanel28.Controls.Add(this.comboBoxSquelch24, 1, 3);
            this.tableLayoutPanel28.Controls.Add(this.comboBoxPower24, 1, 2);
            this.tableLayoutPanel28.Controls.Add(this.numericUpDownTxFrequency24, 1, 1);
            this.tableLayoutPanel28.Controls.Add(this.numericUpDownRxFrequency24, 1, 0);
            this.tableLayoutPanel28.Controls.Add(this.textBox176, 0, 7);
            this.tableLayoutPanel28.Controls.Add(this.textBox177, 0, 6);
            this.tableLayoutPanel28.Controls.Add(this.textBox178, 0, 5);
            this.tableLayoutPanel28.Controls.Add(this.textBox179, 0, 4);
            this.tableLayoutPanel28.Controls.Add(this.textBox180, 0, 3);
            this.tableLayoutPanel28.Controls.Add(this.textBox181, 0, 2);
            this.tableLayoutPanel28.Controls.Add(this.textBox182, 0, 1);
            this.tableLayoutPanel28.Controls.Add(this.textBox183, 0, 0);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            // 
            // comboBoxIfFilter24
            // 
            resources.ApplyResources(this.comboBoxIfFilter24, "comboBoxIfFilter24");
            this.comboBoxIfFilter24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter24.FormattingEnabled = true;
            this.comboBoxIfFilter24.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter24.Items"),
            resources.GetString("comboBoxIfFilter24.Items1"),
            resources.GetString("comboBoxIfFilter24.Items2")});
            this.comboBoxIfFilter24.Name = "comboBoxIfFilter24";
            this.comboBoxIfFilter24.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter24
            // 
            resources.ApplyResources(this.comboBoxAfFilter24, "comboBoxAfFilter24");
            this.comboBoxAfFilter24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter24.FormattingEnabled = true;
            this.comboBoxAfFilter24.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter24.Items"),
            resources.GetString("comboBoxAfFilter24.Items1")});
            this.comboBoxAfFilter24.Name = "comboBoxAfFilter24";
            this.comboBoxAfFilter24.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch24
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch24, "numericUpDownRunDownSqulch24");
            this.numericUpDownRunDownSqulch24.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch24.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch24.Name = "numericUpDownRunDownSqulch24";
            this.numericUpDownRunDownSqulch24.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch24.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch24
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch24, "numericUpDownRunUpSqulch24");
            this.numericUpDownRunUpSqulch24.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch24.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch24.Name = "numericUpDownRunUpSqulch24";
            this.numericUpDownRunUpSqulch24.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch24.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch24
            // 
            resources.ApplyResources(this.comboBoxSquelch24, "comboBoxSquelch24");
            this.comboBoxSquelch24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch24.FormattingEnabled = true;
            this.comboBoxSquelch24.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch24.Items"),
            resources.GetString("comboBoxSquelch24.Items1"),
            resources.GetString("comboBoxSquelch24.Items2"),
            resources.GetString("comboBoxSquelch24.Items3"),
            resources.GetString("comboBoxSquelch24.Items4"),
            resources.GetString("comboBoxSquelch24.Items5"),
            resources.GetString("comboBoxSquelch24.Items6"),
            resources.GetString("comboBoxSquelch24.Items7"),
            resources.GetString("comboBoxSquelch24.Items8"),
            resources.GetString("comboBoxSquelch24.Items9"),
            resources.GetString("comboBoxSquelch24.Items10"),
            resources.GetString("comboBoxSquelch24.Items11"),
            resources.GetString("comboBoxSquelch24.Items12"),
            resources.GetString("comboBoxSquelch24.Items13"),
            resources.GetString("comboBoxSquelch24.Items14")});
            this.comboBoxSquelch24.Name = "comboBoxSquelch24";
            this.comboBoxSquelch24.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower24
            // 
            resources.ApplyResources(this.comboBoxPower24, "comboBoxPower24");
            this.comboBoxPower24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower24.FormattingEnabled = true;
            this.comboBoxPower24.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower24.Items"),
            resources.GetString("comboBoxPower24.Items1"),
            resources.GetString("comboBoxPower24.Items2"),
            resources.GetString("comboBoxPower24.Items3"),
            resources.GetString("comboBoxPower24.Items4"),
            resources.GetString("comboBoxPower24.Items5"),
            resources.GetString("comboBoxPower24.Items6"),
            resources.GetString("comboBoxPower24.Items7"),
            resources.GetString("comboBoxPower24.Items8"),
            resources.GetString("comboBoxPower24.Items9")});
            this.comboBoxPower24.Name = "comboBoxPower24";
            this.comboBoxPower24.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency24
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency24, "numericUpDownTxFrequency24");
            this.numericUpDownTxFrequency24.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency24.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency24.Name = "numericUpDownTxFrequency24";
            this.numericUpDownTxFrequency24.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency24.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency24
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency24, "numericUpDownRxFrequency24");
            this.numericUpDownRxFrequency24.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency24.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency24.Name = "numericUpDownRxFrequency24";
            this.numericUpDownRxFrequency24.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency24.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox176
            // 
            this.textBox176.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox176, "textBox176");
            this.textBox176.Name = "textBox176";
            this.textBox176.ReadOnly = true;
            this.textBox176.TabStop = false;
            // 
            // textBox177
            // 
            this.textBox177.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox177, "textBox177");
            this.textBox177.Name = "textBox177";
            this.textBox177.ReadOnly = true;
            this.textBox177.TabStop = false;
            // 
            // textBox178
            // 
            this.textBox178.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox178, "textBox178");
            this.textBox178.Name = "textBox178";
            this.textBox178.ReadOnly = true;
            this.textBox178.TabStop = false;
            // 
            // textBox179
            // 
            this.textBox179.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox179, "textBox179");
            this.textBox179.Name = "textBox179";
            this.textBox179.ReadOnly = true;
            this.textBox179.TabStop = false;
            // 
            // textBox180
            // 
            this.textBox180.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox180, "textBox180");
            this.textBox180.Name = "textBox180";
            this.textBox180.ReadOnly = true;
            this.textBox180.TabStop = false;
            // 
            // textBox181
            // 
            this.textBox181.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox181, "textBox181");
            this.textBox181.Name = "textBox181";
            this.textBox181.ReadOnly = true;
            this.textBox181.TabStop = false;
            // 
            // textBox182
            // 
            this.textBox182.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox182, "textBox182");
            this.textBox182.Name = "textBox182";
            this.textBox182.ReadOnly = true;
            this.textBox182.TabStop = false;
            // 
            // textBox183
            // 
            this.textBox183.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox183, "textBox183");
            this.textBox183.Name = "textBox183";
            this.textBox183.ReadOnly = true;
            this.textBox183.TabStop = false;
            #endregion
            #region Tab Page 26 Construction
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.tableLayoutPanel29);
            resources.ApplyResources(this.tabPage26, "tabPage26");
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel29
            // 
            resources.ApplyResources(this.tableLayoutPanel29, "tableLayoutPanel29");
            this.tableLayoutPanel29.Controls.Add(this.comboBoxIfFilter25, 1, 7);
            this.tableLayoutPanel29.Controls.Add(this.comboBoxAfFilter25, 1, 6);
            this.tableLayoutPanel29.Controls.Add(this.numericUpDownRunDownSqulch25, 1, 5);
            this.tableLayoutPanel29.Controls.Add(this.numericUpDownRunUpSqulch25, 1, 4);
            this.tableLayoutPanel29.Controls.Add(this.comboBoxSquelch25, 1, 3);
            this.tableLayoutPanel29.Controls.Add(this.comboBoxPower25, 1, 2);
            this.tableLayoutPanel29.Controls.Add(this.numericUpDownTxFrequency25, 1, 1);
            this.tableLayoutPanel29.Controls.Add(this.numericUpDownRxFrequency25, 1, 0);
            this.tableLayoutPanel29.Controls.Add(this.textBox184, 0, 7);
            this.tableLayoutPanel29.Controls.Add(this.textBox185, 0, 6);
            this.tableLayoutPanel29.Controls.Add(this.textBox186, 0, 5);
            this.tableLayoutPanel29.Controls.Add(this.textBox187, 0, 4);
            this.tableLayoutPanel29.Controls.Add(this.textBox188, 0, 3);
            this.tableLayoutPanel29.Controls.Add(this.textBox189, 0, 2);
            this.tableLayoutPanel29.Controls.Add(this.textBox190, 0, 1);
            this.tableLayoutPanel29.Controls.Add(this.textBox191, 0, 0);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            // 
            // comboBoxIfFilter25
            // 
            resources.ApplyResources(this.comboBoxIfFilter25, "comboBoxIfFilter25");
            this.comboBoxIfFilter25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter25.FormattingEnabled = true;
            this.comboBoxIfFilter25.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter25.Items"),
            resources.GetString("comboBoxIfFilter25.Items1"),
            resources.GetString("comboBoxIfFilter25.Items2")});
            this.comboBoxIfFilter25.Name = "comboBoxIfFilter25";
            this.comboBoxIfFilter25.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter25
            // 
            resources.ApplyResources(this.comboBoxAfFilter25, "comboBoxAfFilter25");
            this.comboBoxAfFilter25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter25.FormattingEnabled = true;
            this.comboBoxAfFilter25.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter25.Items"),
            resources.GetString("comboBoxAfFilter25.Items1")});
            this.comboBoxAfFilter25.Name = "comboBoxAfFilter25";
            this.comboBoxAfFilter25.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch25
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch25, "numericUpDownRunDownSqulch25");
            this.numericUpDownRunDownSqulch25.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch25.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch25.Name = "numericUpDownRunDownSqulch25";
            this.numericUpDownRunDownSqulch25.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch25.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch25
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch25, "numericUpDownRunUpSqulch25");
            this.numericUpDownRunUpSqulch25.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch25.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch25.Name = "numericUpDownRunUpSqulch25";
            this.numericUpDownRunUpSqulch25.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch25.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch25
            // 
            resources.ApplyResources(this.comboBoxSquelch25, "comboBoxSquelch25");
            this.comboBoxSquelch25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch25.FormattingEnabled = true;
            this.comboBoxSquelch25.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch25.Items"),
            resources.GetString("comboBoxSquelch25.Items1"),
            resources.GetString("comboBoxSquelch25.Items2"),
            resources.GetString("comboBoxSquelch25.Items3"),
            resources.GetString("comboBoxSquelch25.Items4"),
            resources.GetString("comboBoxSquelch25.Items5"),
            resources.GetString("comboBoxSquelch25.Items6"),
            resources.GetString("comboBoxSquelch25.Items7"),
            resources.GetString("comboBoxSquelch25.Items8"),
            resources.GetString("comboBoxSquelch25.Items9"),
            resources.GetString("comboBoxSquelch25.Items10"),
            resources.GetString("comboBoxSquelch25.Items11"),
            resources.GetString("comboBoxSquelch25.Items12"),
            resources.GetString("comboBoxSquelch25.Items13"),
            resources.GetString("comboBoxSquelch25.Items14")});
            this.comboBoxSquelch25.Name = "comboBoxSquelch25";
            this.comboBoxSquelch25.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower25
            // 
            resources.ApplyResources(this.comboBoxPower25, "comboBoxPower25");
            this.comboBoxPower25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower25.FormattingEnabled = true;
            this.comboBoxPower25.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower25.Items"),
            resources.GetString("comboBoxPower25.Items1"),
            resources.GetString("comboBoxPower25.Items2"),
            resources.GetString("comboBoxPower25.Items3"),
            resources.GetString("comboBoxPower25.Items4"),
            resources.GetString("comboBoxPower25.Items5"),
            resources.GetString("comboBoxPower25.Items6"),
            resources.GetString("comboBoxPower25.Items7"),
            resources.GetString("comboBoxPower25.Items8"),
            resources.GetString("comboBoxPower25.Items9")});
            this.comboBoxPower25.Name = "comboBoxPower25";
            this.comboBoxPower25.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency25
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency25, "numericUpDownTxFrequency25");
            this.numericUpDownTxFrequency25.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency25.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency25.Name = "numericUpDownTxFrequency25";
            this.numericUpDownTxFrequency25.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency25.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency25
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency25, "numericUpDownRxFrequency25");
            this.numericUpDownRxFrequency25.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency25.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency25.Name = "numericUpDownRxFrequency25";
            this.numericUpDownRxFrequency25.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency25.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox184
            // 
            this.textBox184.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox184, "textBox184");
            this.textBox184.Name = "textBox184";
            this.textBox184.ReadOnly = true;
            this.textBox184.TabStop = false;
            // 
            // textBox185
            // 
            this.textBox185.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox185, "textBox185");
            this.textBox185.Name = "textBox185";
            this.textBox185.ReadOnly = true;
            this.textBox185.TabStop = false;
            // 
            // textBox186
            // 
            this.textBox186.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox186, "textBox186");
            this.textBox186.Name = "textBox186";
            this.textBox186.ReadOnly = true;
            this.textBox186.TabStop = false;
            // 
            // textBox187
            // 
            this.textBox187.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox187, "textBox187");
            this.textBox187.Name = "textBox187";
            this.textBox187.ReadOnly = true;
            this.textBox187.TabStop = false;
            // 
            // textBox188
            // 
            this.textBox188.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox188, "textBox188");
            this.textBox188.Name = "textBox188";
            this.textBox188.ReadOnly = true;
            this.textBox188.TabStop = false;
            // 
            // textBox189
            // 
            this.textBox189.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox189, "textBox189");
            this.textBox189.Name = "textBox189";
            this.textBox189.ReadOnly = true;
            this.textBox189.TabStop = false;
            // 
            // textBox190
            // 
            this.textBox190.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox190, "textBox190");
            this.textBox190.Name = "textBox190";
            this.textBox190.ReadOnly = true;
            this.textBox190.TabStop = false;
            // 
            // textBox191
            // 
            this.textBox191.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox191, "textBox191");
            this.textBox191.Name = "textBox191";
            this.textBox191.ReadOnly = true;
            this.textBox191.TabStop = false;
            #endregion
            #region Tab Page 27 Construction
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.tableLayoutPanel30);
            resources.ApplyResources(this.tabPage27, "tabPage27");
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel30
            // 
            resources.ApplyResources(this.tableLayoutPanel30, "tableLayoutPanel30");
            this.tableLayoutPanel30.Controls.Add(this.comboBoxIfFilter26, 1, 7);
            this.tableLayoutPanel30.Controls.Add(this.comboBoxAfFilter26, 1, 6);
            this.tableLayoutPanel30.Controls.Add(this.numericUpDownRunDownSqulch26, 1, 5);
            this.tableLayoutPanel30.Controls.Add(this.numericUpDownRunUpSqulch26, 1, 4);
            this.tableLayoutPanel30.Controls.Add(this.comboBoxSquelch26, 1, 3);
            this.tableLayoutPanel30.Controls.Add(this.comboBoxPower26, 1, 2);
            this.tableLayoutPanel30.Controls.Add(this.numericUpDownTxFrequency26, 1, 1);
            this.tableLayoutPanel30.Controls.Add(this.numericUpDownRxFrequency26, 1, 0);
            this.tableLayoutPanel30.Controls.Add(this.textBox192, 0, 7);
            this.tableLayoutPanel30.Controls.Add(this.textBox193, 0, 6);
            this.tableLayoutPanel30.Controls.Add(this.textBox194, 0, 5);
            this.tableLayoutPanel30.Controls.Add(this.textBox195, 0, 4);
            this.tableLayoutPanel30.Controls.Add(this.textBox196, 0, 3);
            this.tableLayoutPanel30.Controls.Add(this.textBox197, 0, 2);
            this.tableLayoutPanel30.Controls.Add(this.textBox198, 0, 1);
            this.tableLayoutPanel30.Controls.Add(this.textBox199, 0, 0);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            // 
            // comboBoxIfFilter26
            // 
            resources.ApplyResources(this.comboBoxIfFilter26, "comboBoxIfFilter26");
            this.comboBoxIfFilter26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter26.FormattingEnabled = true;
            this.comboBoxIfFilter26.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter26.Items"),
            resources.GetString("comboBoxIfFilter26.Items1"),
            resources.GetString("comboBoxIfFilter26.Items2")});
            this.comboBoxIfFilter26.Name = "comboBoxIfFilter26";
            this.comboBoxIfFilter26.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter26
            // 
            resources.ApplyResources(this.comboBoxAfFilter26, "comboBoxAfFilter26");
            this.comboBoxAfFilter26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter26.FormattingEnabled = true;
            this.comboBoxAfFilter26.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter26.Items"),
            resources.GetString("comboBoxAfFilter26.Items1")});
            this.comboBoxAfFilter26.Name = "comboBoxAfFilter26";
            this.comboBoxAfFilter26.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch26
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch26, "numericUpDownRunDownSqulch26");
            this.numericUpDownRunDownSqulch26.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch26.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch26.Name = "numericUpDownRunDownSqulch26";
            this.numericUpDownRunDownSqulch26.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch26.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch26
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch26, "numericUpDownRunUpSqulch26");
            this.numericUpDownRunUpSqulch26.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch26.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch26.Name = "numericUpDownRunUpSqulch26";
            this.numericUpDownRunUpSqulch26.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch26.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch26
            // 
            resources.ApplyResources(this.comboBoxSquelch26, "comboBoxSquelch26");
            this.comboBoxSquelch26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch26.FormattingEnabled = true;
            this.comboBoxSquelch26.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch26.Items"),
            resources.GetString("comboBoxSquelch26.Items1"),
            resources.GetString("comboBoxSquelch26.Items2"),
            resources.GetString("comboBoxSquelch26.Items3"),
            resources.GetString("comboBoxSquelch26.Items4"),
            resources.GetString("comboBoxSquelch26.Items5"),
            resources.GetString("comboBoxSquelch26.Items6"),
            resources.GetString("comboBoxSquelch26.Items7"),
            resources.GetString("comboBoxSquelch26.Items8"),
            resources.GetString("comboBoxSquelch26.Items9"),
            resources.GetString("comboBoxSquelch26.Items10"),
            resources.GetString("comboBoxSquelch26.Items11"),
            resources.GetString("comboBoxSquelch26.Items12"),
            resources.GetString("comboBoxSquelch26.Items13"),
            resources.GetString("comboBoxSquelch26.Items14")});
            this.comboBoxSquelch26.Name = "comboBoxSquelch26";
            this.comboBoxSquelch26.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower26
            // 
            resources.ApplyResources(this.comboBoxPower26, "comboBoxPower26");
            this.comboBoxPower26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower26.FormattingEnabled = true;
            this.comboBoxPower26.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower26.Items"),
            resources.GetString("comboBoxPower26.Items1"),
            resources.GetString("comboBoxPower26.Items2"),
            resources.GetString("comboBoxPower26.Items3"),
            resources.GetString("comboBoxPower26.Items4"),
            resources.GetString("comboBoxPower26.Items5"),
            resources.GetString("comboBoxPower26.Items6"),
            resources.GetString("comboBoxPower26.Items7"),
            resources.GetString("comboBoxPower26.Items8"),
            resources.GetString("comboBoxPower26.Items9")});
            this.comboBoxPower26.Name = "comboBoxPower26";
            this.comboBoxPower26.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency26
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency26, "numericUpDownTxFrequency26");
            this.numericUpDownTxFrequency26.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency26.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency26.Name = "numericUpDownTxFrequency26";
            this.numericUpDownTxFrequency26.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency26.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency26
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency26, "numericUpDownRxFrequency26");
            this.numericUpDownRxFrequency26.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency26.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency26.Name = "numericUpDownRxFrequency26";
            this.numericUpDownRxFrequency26.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency26.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox192
            // 
            this.textBox192.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox192, "textBox192");
            this.textBox192.Name = "textBox192";
            this.textBox192.ReadOnly = true;
            this.textBox192.TabStop = false;
            // 
            // textBox193
            // 
            this.textBox193.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox193, "textBox193");
            this.textBox193.Name = "textBox193";
            this.textBox193.ReadOnly = true;
            this.textBox193.TabStop = false;
            // 
            // textBox194
            // 
            this.textBox194.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox194, "textBox194");
            this.textBox194.Name = "textBox194";
            this.textBox194.ReadOnly = true;
            this.textBox194.TabStop = false;
            // 
            // textBox195
            // 
            this.textBox195.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox195, "textBox195");
            this.textBox195.Name = "textBox195";
            this.textBox195.ReadOnly = true;
            this.textBox195.TabStop = false;
            // 
            // textBox196
            // 
            this.textBox196.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox196, "textBox196");
            this.textBox196.Name = "textBox196";
            this.textBox196.ReadOnly = true;
            this.textBox196.TabStop = false;
            // 
            // textBox197
            // 
            this.textBox197.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox197, "textBox197");
            this.textBox197.Name = "textBox197";
            this.textBox197.ReadOnly = true;
            this.textBox197.TabStop = false;
            // 
            // textBox198
            // 
            this.textBox198.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox198, "textBox198");
            this.textBox198.Name = "textBox198";
            this.textBox198.ReadOnly = true;
            this.textBox198.TabStop = false;
            // 
            // textBox199
            // 
            this.textBox199.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox199, "textBox199");
            this.textBox199.Name = "textBox199";
            this.textBox199.ReadOnly = true;
            this.textBox199.TabStop = false;
            #endregion
            #region Tab Page 28 Construction
            // 
            // tabPage28
            // 
            this.tabPage28.Controls.Add(this.tableLayoutPanel31);
            resources.ApplyResources(this.tabPage28, "tabPage28");
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel31
            // 
            resources.ApplyResources(this.tableLayoutPanel31, "tableLayoutPanel31");
            this.tableLayoutPanel31.Controls.Add(this.comboBoxIfFilter27, 1, 7);
            this.tableLayoutPanel31.Controls.Add(this.comboBoxAfFilter27, 1, 6);
            this.tableLayoutPanel31.Controls.Add(this.numericUpDownRunDownSqulch27, 1, 5);
            this.tableLayoutPanel31.Controls.Add(this.numericUpDownRunUpSqulch27, 1, 4);
            this.tableLayoutPanel31.Controls.Add(this.comboBoxSquelch27, 1, 3);
            this.tableLayoutPanel31.Controls.Add(this.comboBoxPower27, 1, 2);
            this.tableLayoutPanel31.Controls.Add(this.numericUpDownTxFrequency27, 1, 1);
            this.tableLayoutPanel31.Controls.Add(this.numericUpDownRxFrequency27, 1, 0);
            this.tableLayoutPanel31.Controls.Add(this.textBox200, 0, 7);
            this.tableLayoutPanel31.Controls.Add(this.textBox201, 0, 6);
            this.tableLayoutPanel31.Controls.Add(this.textBox202, 0, 5);
            this.tableLayoutPanel31.Controls.Add(this.textBox203, 0, 4);
            this.tableLayoutPanel31.Controls.Add(this.textBox204, 0, 3);
            this.tableLayoutPanel31.Controls.Add(this.textBox205, 0, 2);
            this.tableLayoutPanel31.Controls.Add(this.textBox206, 0, 1);
            this.tableLayoutPanel31.Controls.Add(this.textBox207, 0, 0);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            // 
            // comboBoxIfFilter27
            // 
            resources.ApplyResources(this.comboBoxIfFilter27, "comboBoxIfFilter27");
            this.comboBoxIfFilter27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter27.FormattingEnabled = true;
            this.comboBoxIfFilter27.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter27.Items"),
            resources.GetString("comboBoxIfFilter27.Items1"),
            resources.GetString("comboBoxIfFilter27.Items2")});
            this.comboBoxIfFilter27.Name = "comboBoxIfFilter27";
            this.comboBoxIfFilter27.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter27
            // 
            resources.ApplyResources(this.comboBoxAfFilter27, "comboBoxAfFilter27");
            this.comboBoxAfFilter27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter27.FormattingEnabled = true;
            this.comboBoxAfFilter27.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter27.Items"),
            resources.GetString("comboBoxAfFilter27.Items1")});
            this.comboBoxAfFilter27.Name = "comboBoxAfFilter27";
            this.comboBoxAfFilter27.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch27
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch27, "numericUpDownRunDownSqulch27");
            this.numericUpDownRunDownSqulch27.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch27.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch27.Name = "numericUpDownRunDownSqulch27";
            this.numericUpDownRunDownSqulch27.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch27.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch27
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch27, "numericUpDownRunUpSqulch27");
            this.numericUpDownRunUpSqulch27.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch27.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch27.Name = "numericUpDownRunUpSqulch27";
            this.numericUpDownRunUpSqulch27.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch27.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch27
            // 
            resources.ApplyResources(this.comboBoxSquelch27, "comboBoxSquelch27");
            this.comboBoxSquelch27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch27.FormattingEnabled = true;
            this.comboBoxSquelch27.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch27.Items"),
            resources.GetString("comboBoxSquelch27.Items1"),
            resources.GetString("comboBoxSquelch27.Items2"),
            resources.GetString("comboBoxSquelch27.Items3"),
            resources.GetString("comboBoxSquelch27.Items4"),
            resources.GetString("comboBoxSquelch27.Items5"),
            resources.GetString("comboBoxSquelch27.Items6"),
            resources.GetString("comboBoxSquelch27.Items7"),
            resources.GetString("comboBoxSquelch27.Items8"),
            resources.GetString("comboBoxSquelch27.Items9"),
            resources.GetString("comboBoxSquelch27.Items10"),
            resources.GetString("comboBoxSquelch27.Items11"),
            resources.GetString("comboBoxSquelch27.Items12"),
            resources.GetString("comboBoxSquelch27.Items13"),
            resources.GetString("comboBoxSquelch27.Items14")});
            this.comboBoxSquelch27.Name = "comboBoxSquelch27";
            this.comboBoxSquelch27.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower27
            // 
            resources.ApplyResources(this.comboBoxPower27, "comboBoxPower27");
            this.comboBoxPower27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower27.FormattingEnabled = true;
            this.comboBoxPower27.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower27.Items"),
            resources.GetString("comboBoxPower27.Items1"),
            resources.GetString("comboBoxPower27.Items2"),
            resources.GetString("comboBoxPower27.Items3"),
            resources.GetString("comboBoxPower27.Items4"),
            resources.GetString("comboBoxPower27.Items5"),
            resources.GetString("comboBoxPower27.Items6"),
            resources.GetString("comboBoxPower27.Items7"),
            resources.GetString("comboBoxPower27.Items8"),
            resources.GetString("comboBoxPower27.Items9")});
            this.comboBoxPower27.Name = "comboBoxPower27";
            this.comboBoxPower27.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency27
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency27, "numericUpDownTxFrequency27");
            this.numericUpDownTxFrequency27.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency27.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency27.Name = "numericUpDownTxFrequency27";
            this.numericUpDownTxFrequency27.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency27.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency27
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency27, "numericUpDownRxFrequency27");
            this.numericUpDownRxFrequency27.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency27.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency27.Name = "numericUpDownRxFrequency27";
            this.numericUpDownRxFrequency27.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency27.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox200
            // 
            this.textBox200.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox200, "textBox200");
            this.textBox200.Name = "textBox200";
            this.textBox200.ReadOnly = true;
            this.textBox200.TabStop = false;
            // 
            // textBox201
            // 
            this.textBox201.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox201, "textBox201");
            this.textBox201.Name = "textBox201";
            this.textBox201.ReadOnly = true;
            this.textBox201.TabStop = false;
            // 
            // textBox202
            // 
            this.textBox202.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox202, "textBox202");
            this.textBox202.Name = "textBox202";
            this.textBox202.ReadOnly = true;
            this.textBox202.TabStop = false;
            // 
            // textBox203
            // 
            this.textBox203.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox203, "textBox203");
            this.textBox203.Name = "textBox203";
            this.textBox203.ReadOnly = true;
            this.textBox203.TabStop = false;
            // 
            // textBox204
            // 
            this.textBox204.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox204, "textBox204");
            this.textBox204.Name = "textBox204";
            this.textBox204.ReadOnly = true;
            this.textBox204.TabStop = false;
            // 
            // textBox205
            // 
            this.textBox205.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox205, "textBox205");
            this.textBox205.Name = "textBox205";
            this.textBox205.ReadOnly = true;
            this.textBox205.TabStop = false;
            // 
            // textBox206
            // 
            this.textBox206.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox206, "textBox206");
            this.textBox206.Name = "textBox206";
            this.textBox206.ReadOnly = true;
            this.textBox206.TabStop = false;
            // 
            // textBox207
            // 
            this.textBox207.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox207, "textBox207");
            this.textBox207.Name = "textBox207";
            this.textBox207.ReadOnly = true;
            this.textBox207.TabStop = false;
            #endregion
            #region Tab Page 29 Construction
            // 
            // tabPage29
            // 
            this.tabPage29.Controls.Add(this.tableLayoutPanel32);
            resources.ApplyResources(this.tabPage29, "tabPage29");
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel32
            // 
            resources.ApplyResources(this.tableLayoutPanel32, "tableLayoutPanel32");
            this.tableLayoutPanel32.Controls.Add(this.comboBoxIfFilter28, 1, 7);
            this.tableLayoutPanel32.Controls.Add(this.comboBoxAfFilter28, 1, 6);
            this.tableLayoutPanel32.Controls.Add(this.numericUpDownRunDownSqulch28, 1, 5);
            this.tableLayoutPanel32.Controls.Add(this.numericUpDownRunUpSqulch28, 1, 4);
            this.tableLayoutPanel32.Controls.Add(this.comboBoxSquelch28, 1, 3);
            this.tableLayoutPanel32.Controls.Add(this.comboBoxPower28, 1, 2);
            this.tableLayoutPanel32.Controls.Add(this.numericUpDownTxFrequency28, 1, 1);
            this.tableLayoutPanel32.Controls.Add(this.numericUpDownRxFrequency28, 1, 0);
            this.tableLayoutPanel32.Controls.Add(this.textBox208, 0, 7);
            this.tableLayoutPanel32.Controls.Add(this.textBox209, 0, 6);
            this.tableLayoutPanel32.Controls.Add(this.textBox210, 0, 5);
            this.tableLayoutPanel32.Controls.Add(this.textBox211, 0, 4);
            this.tableLayoutPanel32.Controls.Add(this.textBox212, 0, 3);
            this.tableLayoutPanel32.Controls.Add(this.textBox213, 0, 2);
            this.tableLayoutPanel32.Controls.Add(this.textBox214, 0, 1);
            this.tableLayoutPanel32.Controls.Add(this.textBox215, 0, 0);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            // 
            // comboBoxIfFilter28
            // 
            resources.ApplyResources(this.comboBoxIfFilter28, "comboBoxIfFilter28");
            this.comboBoxIfFilter28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter28.FormattingEnabled = true;
            this.comboBoxIfFilter28.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter28.Items"),
            resources.GetString("comboBoxIfFilter28.Items1"),
            resources.GetString("comboBoxIfFilter28.Items2")});
            this.comboBoxIfFilter28.Name = "comboBoxIfFilter28";
            this.comboBoxIfFilter28.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter28
            // 
            resources.ApplyResources(this.comboBoxAfFilter28, "comboBoxAfFilter28");
            this.comboBoxAfFilter28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter28.FormattingEnabled = true;
            this.comboBoxAfFilter28.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter28.Items"),
            resources.GetString("comboBoxAfFilter28.Items1")});
            this.comboBoxAfFilter28.Name = "comboBoxAfFilter28";
            this.comboBoxAfFilter28.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch28
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch28, "numericUpDownRunDownSqulch28");
            this.numericUpDownRunDownSqulch28.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch28.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch28.Name = "numericUpDownRunDownSqulch28";
            this.numericUpDownRunDownSqulch28.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch28.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch28
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch28, "numericUpDownRunUpSqulch28");
            this.numericUpDownRunUpSqulch28.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch28.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch28.Name = "numericUpDownRunUpSqulch28";
            this.numericUpDownRunUpSqulch28.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch28.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch28
            // 
            resources.ApplyResources(this.comboBoxSquelch28, "comboBoxSquelch28");
            this.comboBoxSquelch28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch28.FormattingEnabled = true;
            this.comboBoxSquelch28.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch28.Items"),
            resources.GetString("comboBoxSquelch28.Items1"),
            resources.GetString("comboBoxSquelch28.Items2"),
            resources.GetString("comboBoxSquelch28.Items3"),
            resources.GetString("comboBoxSquelch28.Items4"),
            resources.GetString("comboBoxSquelch28.Items5"),
            resources.GetString("comboBoxSquelch28.Items6"),
            resources.GetString("comboBoxSquelch28.Items7"),
            resources.GetString("comboBoxSquelch28.Items8"),
            resources.GetString("comboBoxSquelch28.Items9"),
            resources.GetString("comboBoxSquelch28.Items10"),
            resources.GetString("comboBoxSquelch28.Items11"),
            resources.GetString("comboBoxSquelch28.Items12"),
            resources.GetString("comboBoxSquelch28.Items13"),
            resources.GetString("comboBoxSquelch28.Items14")});
            this.comboBoxSquelch28.Name = "comboBoxSquelch28";
            this.comboBoxSquelch28.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower28
            // 
            resources.ApplyResources(this.comboBoxPower28, "comboBoxPower28");
            this.comboBoxPower28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower28.FormattingEnabled = true;
            this.comboBoxPower28.Items.AddRange(new object[] {
            resources.GetString("comboBoxPower28.Items"),
            resources.GetString("comboBoxPower28.Items1"),
            resources.GetString("comboBoxPower28.Items2"),
            resources.GetString("comboBoxPower28.Items3"),
            resources.GetString("comboBoxPower28.Items4"),
            resources.GetString("comboBoxPower28.Items5"),
            resources.GetString("comboBoxPower28.Items6"),
            resources.GetString("comboBoxPower28.Items7"),
            resources.GetString("comboBoxPower28.Items8"),
            resources.GetString("comboBoxPower28.Items9")});
            this.comboBoxPower28.Name = "comboBoxPower28";
            this.comboBoxPower28.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownTxFrequency28
            // 
            resources.ApplyResources(this.numericUpDownTxFrequency28, "numericUpDownTxFrequency28");
            this.numericUpDownTxFrequency28.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency28.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency28.Name = "numericUpDownTxFrequency28";
            this.numericUpDownTxFrequency28.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownTxFrequency28.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRxFrequency28
            // 
            resources.ApplyResources(this.numericUpDownRxFrequency28, "numericUpDownRxFrequency28");
            this.numericUpDownRxFrequency28.Maximum = new decimal(new int[] {
            470000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency28.Minimum = new decimal(new int[] {
            400000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency28.Name = "numericUpDownRxFrequency28";
            this.numericUpDownRxFrequency28.Value = new decimal(new int[] {
            435000000,
            0,
            0,
            0});
            this.numericUpDownRxFrequency28.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // textBox208
            // 
            this.textBox208.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox208, "textBox208");
            this.textBox208.Name = "textBox208";
            this.textBox208.ReadOnly = true;
            this.textBox208.TabStop = false;
            // 
            // textBox209
            // 
            this.textBox209.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox209, "textBox209");
            this.textBox209.Name = "textBox209";
            this.textBox209.ReadOnly = true;
            this.textBox209.TabStop = false;
            // 
            // textBox210
            // 
            this.textBox210.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox210, "textBox210");
            this.textBox210.Name = "textBox210";
            this.textBox210.ReadOnly = true;
            this.textBox210.TabStop = false;
            // 
            // textBox211
            // 
            this.textBox211.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox211, "textBox211");
            this.textBox211.Name = "textBox211";
            this.textBox211.ReadOnly = true;
            this.textBox211.TabStop = false;
            // 
            // textBox212
            // 
            this.textBox212.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox212, "textBox212");
            this.textBox212.Name = "textBox212";
            this.textBox212.ReadOnly = true;
            this.textBox212.TabStop = false;
            // 
            // textBox213
            // 
            this.textBox213.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox213, "textBox213");
            this.textBox213.Name = "textBox213";
            this.textBox213.ReadOnly = true;
            this.textBox213.TabStop = false;
            // 
            // textBox214
            // 
            this.textBox214.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox214, "textBox214");
            this.textBox214.Name = "textBox214";
            this.textBox214.ReadOnly = true;
            this.textBox214.TabStop = false;
            // 
            // textBox215
            // 
            this.textBox215.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox215, "textBox215");
            this.textBox215.Name = "textBox215";
            this.textBox215.ReadOnly = true;
            this.textBox215.TabStop = false;
            #endregion
            #region Tab Page 30 Construction
            // 
            // tabPage30
            // 
            this.tabPage30.Controls.Add(this.tableLayoutPanel33);
            resources.ApplyResources(this.tabPage30, "tabPage30");
            this.tabPage30.Name = "tabPage30";
            this.tabPage30.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel33
            // 
            resources.ApplyResources(this.tableLayoutPanel33, "tableLayoutPanel33");
            this.tableLayoutPanel33.Controls.Add(this.comboBoxIfFilter29, 1, 7);
            this.tableLayoutPanel33.Controls.Add(this.comboBoxAfFilter29, 1, 6);
            this.tableLayoutPanel33.Controls.Add(this.numericUpDownRunDownSqulch29, 1, 5);
            this.tableLayoutPanel33.Controls.Add(this.numericUpDownRunUpSqulch29, 1, 4);
            this.tableLayoutPanel33.Controls.Add(this.comboBoxSquelch29, 1, 3);
            this.tableLayoutPanel33.Controls.Add(this.comboBoxPower29, 1, 2);
            this.tableLayoutPanel33.Controls.Add(this.numericUpDownTxFrequency29, 1, 1);
            this.tableLayoutPanel33.Controls.Add(this.numericUpDownRxFrequency29, 1, 0);
            this.tableLayoutPanel33.Controls.Add(this.textBox216, 0, 7);
            this.tableLayoutPanel33.Controls.Add(this.textBox217, 0, 6);
            this.tableLayoutPanel33.Controls.Add(this.textBox218, 0, 5);
            this.tableLayoutPanel33.Controls.Add(this.textBox219, 0, 4);
            this.tableLayoutPanel33.Controls.Add(this.textBox220, 0, 3);
            this.tableLayoutPanel33.Controls.Add(this.textBox221, 0, 2);
            this.tableLayoutPanel33.Controls.Add(this.textBox222, 0, 1);
            this.tableLayoutPanel33.Controls.Add(this.textBox223, 0, 0);
            this.tableLayoutPanel33.Name = "tableLayoutPanel33";
            // 
            // comboBoxIfFilter29
            // 
            resources.ApplyResources(this.comboBoxIfFilter29, "comboBoxIfFilter29");
            this.comboBoxIfFilter29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter29.FormattingEnabled = true;
            this.comboBoxIfFilter29.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter29.Items"),
            resources.GetString("comboBoxIfFilter29.Items1"),
            resources.GetString("comboBoxIfFilter29.Items2")});
            this.comboBoxIfFilter29.Name = "comboBoxIfFilter29";
            this.comboBoxIfFilter29.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxAfFilter29
            // 
            resources.ApplyResources(this.comboBoxAfFilter29, "comboBoxAfFilter29");
            this.comboBoxAfFilter29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter29.FormattingEnabled = true;
            this.comboBoxAfFilter29.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter29.Items"),
            resources.GetString("comboBoxAfFilter29.Items1")});
            this.comboBoxAfFilter29.Name = "comboBoxAfFilter29";
            this.comboBoxAfFilter29.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunDownSqulch29
            // 
            resources.ApplyResources(this.numericUpDownRunDownSqulch29, "numericUpDownRunDownSqulch29");
            this.numericUpDownRunDownSqulch29.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch29.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch29.Name = "numericUpDownRunDownSqulch29";
            this.numericUpDownRunDownSqulch29.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownRunDownSqulch29.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // numericUpDownRunUpSqulch29
            // 
            resources.ApplyResources(this.numericUpDownRunUpSqulch29, "numericUpDownRunUpSqulch29");
            this.numericUpDownRunUpSqulch29.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch29.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch29.Name = "numericUpDownRunUpSqulch29";
            this.numericUpDownRunUpSqulch29.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownRunUpSqulch29.ValueChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxSquelch29
            // 
            resources.ApplyResources(this.comboBoxSquelch29, "comboBoxSquelch29");
            this.comboBoxSquelch29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSquelch29.FormattingEnabled = true;
            this.comboBoxSquelch29.Items.AddRange(new object[] {
            resources.GetString("comboBoxSquelch29.Items"),
            resources.GetString("comboBoxSquelch29.Items1"),
            resources.GetString("comboBoxSquelch29.Items2"),
            resources.GetString("comboBoxSquelch29.Items3"),
            resources.GetString("comboBoxSquelch29.Items4"),
            resources.GetString("comboBoxSquelch29.Items5"),
            resources.GetString("comboBoxSquelch29.Items6"),
            resources.GetString("comboBoxSquelch29.Items7"),
            resources.GetString("comboBoxSquelch29.Items8"),
            resources.GetString("comboBoxSquelch29.Items9"),
            resources.GetString("comboBoxSquelch29.Items10"),
            resources.GetString("comboBoxSquelch29.Items11"),
            resources.GetString("comboBoxSquelch29.Items12"),
            resources.GetString("comboBoxSquelch29.Items13"),
            resources.GetString("comboBoxSquelch29.Items14")});
            this.comboBoxSquelch29.Name = "comboBoxSquelch29";
            this.comboBoxSquelch29.SelectedIndexChanged += new System.EventHandler(this.radioItems_ValueChanged);
            // 
            // comboBoxPower29
            // 
            resources.ApplyResources(this.comboBoxPower29, "comboBoxPower29");
            this.comboBoxPower29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower29.FormattingEnabled = true;
            #endregion
        }
    }
}
