using System;

namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    public partial class DR400_RadioV2Parameters : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DR400_RadioV2Parameters));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter16 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter16 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch16 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch16 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch16 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower16 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency16 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency16 = new System.Windows.Forms.NumericUpDown();
            this.textBox119 = new System.Windows.Forms.TextBox();
            this.textBox118 = new System.Windows.Forms.TextBox();
            this.textBox117 = new System.Windows.Forms.TextBox();
            this.textBox116 = new System.Windows.Forms.TextBox();
            this.textBox115 = new System.Windows.Forms.TextBox();
            this.textBox114 = new System.Windows.Forms.TextBox();
            this.textBox113 = new System.Windows.Forms.TextBox();
            this.textBox112 = new System.Windows.Forms.TextBox();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter17 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter17 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch17 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch17 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch17 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower17 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency17 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency17 = new System.Windows.Forms.NumericUpDown();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.textBox121 = new System.Windows.Forms.TextBox();
            this.textBox122 = new System.Windows.Forms.TextBox();
            this.textBox123 = new System.Windows.Forms.TextBox();
            this.textBox124 = new System.Windows.Forms.TextBox();
            this.textBox125 = new System.Windows.Forms.TextBox();
            this.textBox126 = new System.Windows.Forms.TextBox();
            this.textBox127 = new System.Windows.Forms.TextBox();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter18 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter18 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch18 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch18 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch18 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower18 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency18 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency18 = new System.Windows.Forms.NumericUpDown();
            this.textBox128 = new System.Windows.Forms.TextBox();
            this.textBox129 = new System.Windows.Forms.TextBox();
            this.textBox130 = new System.Windows.Forms.TextBox();
            this.textBox131 = new System.Windows.Forms.TextBox();
            this.textBox132 = new System.Windows.Forms.TextBox();
            this.textBox133 = new System.Windows.Forms.TextBox();
            this.textBox134 = new System.Windows.Forms.TextBox();
            this.textBox135 = new System.Windows.Forms.TextBox();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter19 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter19 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch19 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch19 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch19 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower19 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency19 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency19 = new System.Windows.Forms.NumericUpDown();
            this.textBox136 = new System.Windows.Forms.TextBox();
            this.textBox137 = new System.Windows.Forms.TextBox();
            this.textBox138 = new System.Windows.Forms.TextBox();
            this.textBox139 = new System.Windows.Forms.TextBox();
            this.textBox140 = new System.Windows.Forms.TextBox();
            this.textBox141 = new System.Windows.Forms.TextBox();
            this.textBox142 = new System.Windows.Forms.TextBox();
            this.textBox143 = new System.Windows.Forms.TextBox();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter20 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter20 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch20 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch20 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch20 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower20 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency20 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency20 = new System.Windows.Forms.NumericUpDown();
            this.textBox144 = new System.Windows.Forms.TextBox();
            this.textBox145 = new System.Windows.Forms.TextBox();
            this.textBox146 = new System.Windows.Forms.TextBox();
            this.textBox147 = new System.Windows.Forms.TextBox();
            this.textBox148 = new System.Windows.Forms.TextBox();
            this.textBox149 = new System.Windows.Forms.TextBox();
            this.textBox150 = new System.Windows.Forms.TextBox();
            this.textBox151 = new System.Windows.Forms.TextBox();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel25 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter21 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter21 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch21 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch21 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch21 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower21 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency21 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency21 = new System.Windows.Forms.NumericUpDown();
            this.textBox152 = new System.Windows.Forms.TextBox();
            this.textBox153 = new System.Windows.Forms.TextBox();
            this.textBox154 = new System.Windows.Forms.TextBox();
            this.textBox155 = new System.Windows.Forms.TextBox();
            this.textBox156 = new System.Windows.Forms.TextBox();
            this.textBox157 = new System.Windows.Forms.TextBox();
            this.textBox158 = new System.Windows.Forms.TextBox();
            this.textBox159 = new System.Windows.Forms.TextBox();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter22 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter22 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch22 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch22 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch22 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower22 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency22 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency22 = new System.Windows.Forms.NumericUpDown();
            this.textBox160 = new System.Windows.Forms.TextBox();
            this.textBox161 = new System.Windows.Forms.TextBox();
            this.textBox162 = new System.Windows.Forms.TextBox();
            this.textBox163 = new System.Windows.Forms.TextBox();
            this.textBox164 = new System.Windows.Forms.TextBox();
            this.textBox165 = new System.Windows.Forms.TextBox();
            this.textBox166 = new System.Windows.Forms.TextBox();
            this.textBox167 = new System.Windows.Forms.TextBox();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel27 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter23 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter23 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch23 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch23 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch23 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower23 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency23 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency23 = new System.Windows.Forms.NumericUpDown();
            this.textBox168 = new System.Windows.Forms.TextBox();
            this.textBox169 = new System.Windows.Forms.TextBox();
            this.textBox170 = new System.Windows.Forms.TextBox();
            this.textBox171 = new System.Windows.Forms.TextBox();
            this.textBox172 = new System.Windows.Forms.TextBox();
            this.textBox173 = new System.Windows.Forms.TextBox();
            this.textBox174 = new System.Windows.Forms.TextBox();
            this.textBox175 = new System.Windows.Forms.TextBox();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter24 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter24 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch24 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch24 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch24 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower24 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency24 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency24 = new System.Windows.Forms.NumericUpDown();
            this.textBox176 = new System.Windows.Forms.TextBox();
            this.textBox177 = new System.Windows.Forms.TextBox();
            this.textBox178 = new System.Windows.Forms.TextBox();
            this.textBox179 = new System.Windows.Forms.TextBox();
            this.textBox180 = new System.Windows.Forms.TextBox();
            this.textBox181 = new System.Windows.Forms.TextBox();
            this.textBox182 = new System.Windows.Forms.TextBox();
            this.textBox183 = new System.Windows.Forms.TextBox();
            this.tabPage26 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter25 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter25 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch25 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch25 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch25 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower25 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency25 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency25 = new System.Windows.Forms.NumericUpDown();
            this.textBox184 = new System.Windows.Forms.TextBox();
            this.textBox185 = new System.Windows.Forms.TextBox();
            this.textBox186 = new System.Windows.Forms.TextBox();
            this.textBox187 = new System.Windows.Forms.TextBox();
            this.textBox188 = new System.Windows.Forms.TextBox();
            this.textBox189 = new System.Windows.Forms.TextBox();
            this.textBox190 = new System.Windows.Forms.TextBox();
            this.textBox191 = new System.Windows.Forms.TextBox();
            this.tabPage27 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter26 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter26 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch26 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch26 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch26 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower26 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency26 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency26 = new System.Windows.Forms.NumericUpDown();
            this.textBox192 = new System.Windows.Forms.TextBox();
            this.textBox193 = new System.Windows.Forms.TextBox();
            this.textBox194 = new System.Windows.Forms.TextBox();
            this.textBox195 = new System.Windows.Forms.TextBox();
            this.textBox196 = new System.Windows.Forms.TextBox();
            this.textBox197 = new System.Windows.Forms.TextBox();
            this.textBox198 = new System.Windows.Forms.TextBox();
            this.textBox199 = new System.Windows.Forms.TextBox();
            this.tabPage28 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter27 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter27 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch27 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch27 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch27 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower27 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency27 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency27 = new System.Windows.Forms.NumericUpDown();
            this.textBox200 = new System.Windows.Forms.TextBox();
            this.textBox201 = new System.Windows.Forms.TextBox();
            this.textBox202 = new System.Windows.Forms.TextBox();
            this.textBox203 = new System.Windows.Forms.TextBox();
            this.textBox204 = new System.Windows.Forms.TextBox();
            this.textBox205 = new System.Windows.Forms.TextBox();
            this.textBox206 = new System.Windows.Forms.TextBox();
            this.textBox207 = new System.Windows.Forms.TextBox();
            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter28 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter28 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch28 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch28 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch28 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower28 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency28 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency28 = new System.Windows.Forms.NumericUpDown();
            this.textBox208 = new System.Windows.Forms.TextBox();
            this.textBox209 = new System.Windows.Forms.TextBox();
            this.textBox210 = new System.Windows.Forms.TextBox();
            this.textBox211 = new System.Windows.Forms.TextBox();
            this.textBox212 = new System.Windows.Forms.TextBox();
            this.textBox213 = new System.Windows.Forms.TextBox();
            this.textBox214 = new System.Windows.Forms.TextBox();
            this.textBox215 = new System.Windows.Forms.TextBox();
            this.tabPage30 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel33 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter29 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter29 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch29 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch29 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch29 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower29 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency29 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency29 = new System.Windows.Forms.NumericUpDown();
            this.textBox216 = new System.Windows.Forms.TextBox();
            this.textBox217 = new System.Windows.Forms.TextBox();
            this.textBox218 = new System.Windows.Forms.TextBox();
            this.textBox219 = new System.Windows.Forms.TextBox();
            this.textBox220 = new System.Windows.Forms.TextBox();
            this.textBox221 = new System.Windows.Forms.TextBox();
            this.textBox222 = new System.Windows.Forms.TextBox();
            this.textBox223 = new System.Windows.Forms.TextBox();
            this.tabPage31 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel34 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter30 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter30 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch30 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch30 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch30 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower30 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency30 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency30 = new System.Windows.Forms.NumericUpDown();
            this.textBox224 = new System.Windows.Forms.TextBox();
            this.textBox225 = new System.Windows.Forms.TextBox();
            this.textBox226 = new System.Windows.Forms.TextBox();
            this.textBox227 = new System.Windows.Forms.TextBox();
            this.textBox228 = new System.Windows.Forms.TextBox();
            this.textBox229 = new System.Windows.Forms.TextBox();
            this.textBox230 = new System.Windows.Forms.TextBox();
            this.textBox231 = new System.Windows.Forms.TextBox();
            this.tabPage32 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxIfFilter31 = new System.Windows.Forms.ComboBox();
            this.comboBoxAfFilter31 = new System.Windows.Forms.ComboBox();
            this.numericUpDownRunDownSqulch31 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRunUpSqulch31 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSquelch31 = new System.Windows.Forms.ComboBox();
            this.comboBoxPower31 = new System.Windows.Forms.ComboBox();
            this.numericUpDownTxFrequency31 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency31 = new System.Windows.Forms.NumericUpDown();
            this.textBox232 = new System.Windows.Forms.TextBox();
            this.textBox233 = new System.Windows.Forms.TextBox();
            this.textBox234 = new System.Windows.Forms.TextBox();
            this.textBox235 = new System.Windows.Forms.TextBox();
            this.textBox236 = new System.Windows.Forms.TextBox();
            this.textBox237 = new System.Windows.Forms.TextBox();
            this.textBox238 = new System.Windows.Forms.TextBox();
            this.textBox239 = new System.Windows.Forms.TextBox();
            this.tabControl2.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency16)).BeginInit();
            this.tabPage18.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency17)).BeginInit();
            this.tabPage19.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency18)).BeginInit();
            this.tabPage20.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency19)).BeginInit();
            this.tabPage21.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency20)).BeginInit();
            this.tabPage22.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency21)).BeginInit();
            this.tabPage23.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency22)).BeginInit();
            this.tabPage24.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency23)).BeginInit();
            this.tabPage25.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency24)).BeginInit();
            this.tabPage26.SuspendLayout();
            this.tableLayoutPanel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency25)).BeginInit();
            this.tabPage27.SuspendLayout();
            this.tableLayoutPanel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency26)).BeginInit();
            this.tabPage28.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency27)).BeginInit();
            this.tabPage29.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency28)).BeginInit();
            this.tabPage30.SuspendLayout();
            this.tableLayoutPanel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency29)).BeginInit();
            this.tabPage31.SuspendLayout();
            this.tableLayoutPanel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency30)).BeginInit();
            this.tabPage32.SuspendLayout();
            this.tableLayoutPanel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunDownSqulch31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRunUpSqulch31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency31)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // tabControl2
            // 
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
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.tableLayoutPanel20);
            resources.ApplyResources(this.tabPage17, "tabPage17");
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel20
            // 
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
            // 
            // comboBoxIfFilter16
            // 
            resources.ApplyResources(this.comboBoxIfFilter16, "comboBoxIfFilter16");
            this.comboBoxIfFilter16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter16.FormattingEnabled = true;
            this.comboBoxIfFilter16.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter16.Items"),
            resources.GetString("comboBoxIfFilter16.Items1"),
            resources.GetString("comboBoxIfFilter16.Items2")});
            this.comboBoxIfFilter16.Name = "comboBoxIfFilter16";
            // 
            // comboBoxAfFilter16
            // 
            resources.ApplyResources(this.comboBoxAfFilter16, "comboBoxAfFilter16");
            this.comboBoxAfFilter16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter16.FormattingEnabled = true;
            this.comboBoxAfFilter16.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter16.Items"),
            resources.GetString("comboBoxAfFilter16.Items1")});
            this.comboBoxAfFilter16.Name = "comboBoxAfFilter16";
            // 
            // numericUpDownRunDownSqulch16
            // 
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
            // 
            // numericUpDownRunUpSqulch16
            // 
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
            // 
            // comboBoxSquelch16
            // 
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
            // 
            // comboBoxPower16
            // 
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
            // 
            // numericUpDownTxFrequency16
            // 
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
            // 
            // numericUpDownRxFrequency16
            // 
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
            // 
            // textBox119
            // 
            this.textBox119.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox119, "textBox119");
            this.textBox119.Name = "textBox119";
            this.textBox119.ReadOnly = true;
            this.textBox119.TabStop = false;
            // 
            // textBox118
            // 
            this.textBox118.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox118, "textBox118");
            this.textBox118.Name = "textBox118";
            this.textBox118.ReadOnly = true;
            this.textBox118.TabStop = false;
            // 
            // textBox117
            // 
            this.textBox117.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox117, "textBox117");
            this.textBox117.Name = "textBox117";
            this.textBox117.ReadOnly = true;
            this.textBox117.TabStop = false;
            // 
            // textBox116
            // 
            this.textBox116.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox116, "textBox116");
            this.textBox116.Name = "textBox116";
            this.textBox116.ReadOnly = true;
            this.textBox116.TabStop = false;
            // 
            // textBox115
            // 
            this.textBox115.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox115, "textBox115");
            this.textBox115.Name = "textBox115";
            this.textBox115.ReadOnly = true;
            this.textBox115.TabStop = false;
            // 
            // textBox114
            // 
            this.textBox114.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox114, "textBox114");
            this.textBox114.Name = "textBox114";
            this.textBox114.ReadOnly = true;
            this.textBox114.TabStop = false;
            // 
            // textBox113
            // 
            this.textBox113.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox113, "textBox113");
            this.textBox113.Name = "textBox113";
            this.textBox113.ReadOnly = true;
            this.textBox113.TabStop = false;
            // 
            // textBox112
            // 
            this.textBox112.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox112, "textBox112");
            this.textBox112.Name = "textBox112";
            this.textBox112.ReadOnly = true;
            this.textBox112.TabStop = false;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.tableLayoutPanel21);
            resources.ApplyResources(this.tabPage18, "tabPage18");
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel21
            // 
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
            // 
            // comboBoxIfFilter17
            // 
            resources.ApplyResources(this.comboBoxIfFilter17, "comboBoxIfFilter17");
            this.comboBoxIfFilter17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter17.FormattingEnabled = true;
            this.comboBoxIfFilter17.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter17.Items"),
            resources.GetString("comboBoxIfFilter17.Items1"),
            resources.GetString("comboBoxIfFilter17.Items2")});
            this.comboBoxIfFilter17.Name = "comboBoxIfFilter17";
            // 
            // comboBoxAfFilter17
            // 
            resources.ApplyResources(this.comboBoxAfFilter17, "comboBoxAfFilter17");
            this.comboBoxAfFilter17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter17.FormattingEnabled = true;
            this.comboBoxAfFilter17.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter17.Items"),
            resources.GetString("comboBoxAfFilter17.Items1")});
            this.comboBoxAfFilter17.Name = "comboBoxAfFilter17";
            // 
            // numericUpDownRunDownSqulch17
            // 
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
            // 
            // numericUpDownRunUpSqulch17
            // 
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
            // 
            // comboBoxSquelch17
            // 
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
            // 
            // comboBoxPower17
            // 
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
            // 
            // numericUpDownTxFrequency17
            // 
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
            // 
            // numericUpDownRxFrequency17
            // 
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
            // 
            // textBox120
            // 
            this.textBox120.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox120, "textBox120");
            this.textBox120.Name = "textBox120";
            this.textBox120.ReadOnly = true;
            this.textBox120.TabStop = false;
            // 
            // textBox121
            // 
            this.textBox121.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox121, "textBox121");
            this.textBox121.Name = "textBox121";
            this.textBox121.ReadOnly = true;
            this.textBox121.TabStop = false;
            // 
            // textBox122
            // 
            this.textBox122.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox122, "textBox122");
            this.textBox122.Name = "textBox122";
            this.textBox122.ReadOnly = true;
            this.textBox122.TabStop = false;
            // 
            // textBox123
            // 
            this.textBox123.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox123, "textBox123");
            this.textBox123.Name = "textBox123";
            this.textBox123.ReadOnly = true;
            this.textBox123.TabStop = false;
            // 
            // textBox124
            // 
            this.textBox124.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox124, "textBox124");
            this.textBox124.Name = "textBox124";
            this.textBox124.ReadOnly = true;
            this.textBox124.TabStop = false;
            // 
            // textBox125
            // 
            this.textBox125.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox125, "textBox125");
            this.textBox125.Name = "textBox125";
            this.textBox125.ReadOnly = true;
            this.textBox125.TabStop = false;
            // 
            // textBox126
            // 
            this.textBox126.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox126, "textBox126");
            this.textBox126.Name = "textBox126";
            this.textBox126.ReadOnly = true;
            this.textBox126.TabStop = false;
            // 
            // textBox127
            // 
            this.textBox127.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox127, "textBox127");
            this.textBox127.Name = "textBox127";
            this.textBox127.ReadOnly = true;
            this.textBox127.TabStop = false;
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.tableLayoutPanel22);
            resources.ApplyResources(this.tabPage19, "tabPage19");
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel22
            // 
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
            // 
            // comboBoxIfFilter18
            // 
            resources.ApplyResources(this.comboBoxIfFilter18, "comboBoxIfFilter18");
            this.comboBoxIfFilter18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter18.FormattingEnabled = true;
            this.comboBoxIfFilter18.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter18.Items"),
            resources.GetString("comboBoxIfFilter18.Items1"),
            resources.GetString("comboBoxIfFilter18.Items2")});
            this.comboBoxIfFilter18.Name = "comboBoxIfFilter18";
            // 
            // comboBoxAfFilter18
            // 
            resources.ApplyResources(this.comboBoxAfFilter18, "comboBoxAfFilter18");
            this.comboBoxAfFilter18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter18.FormattingEnabled = true;
            this.comboBoxAfFilter18.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter18.Items"),
            resources.GetString("comboBoxAfFilter18.Items1")});
            this.comboBoxAfFilter18.Name = "comboBoxAfFilter18";
            // 
            // numericUpDownRunDownSqulch18
            // 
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
            // 
            // comboBoxPower29
            // 
            resources.ApplyResources(this.comboBoxPower29, "comboBoxPower29");
            this.comboBoxPower29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPower29.FormattingEnabled = true;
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
            // 
            // numericUpDownTxFrequency29
            // 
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
            // 
            // numericUpDownRxFrequency29
            // 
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
            // 
            // textBox216
            // 
            this.textBox216.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox216, "textBox216");
            this.textBox216.Name = "textBox216";
            this.textBox216.ReadOnly = true;
            this.textBox216.TabStop = false;
            // 
            // textBox217
            // 
            this.textBox217.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox217, "textBox217");
            this.textBox217.Name = "textBox217";
            this.textBox217.ReadOnly = true;
            this.textBox217.TabStop = false;
            // 
            // textBox218
            // 
            this.textBox218.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox218, "textBox218");
            this.textBox218.Name = "textBox218";
            this.textBox218.ReadOnly = true;
            this.textBox218.TabStop = false;
            // 
            // textBox219
            // 
            this.textBox219.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox219, "textBox219");
            this.textBox219.Name = "textBox219";
            this.textBox219.ReadOnly = true;
            this.textBox219.TabStop = false;
            // 
            // textBox220
            // 
            this.textBox220.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox220, "textBox220");
            this.textBox220.Name = "textBox220";
            this.textBox220.ReadOnly = true;
            this.textBox220.TabStop = false;
            // 
            // textBox221
            // 
            this.textBox221.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox221, "textBox221");
            this.textBox221.Name = "textBox221";
            this.textBox221.ReadOnly = true;
            this.textBox221.TabStop = false;
            // 
            // textBox222
            // 
            this.textBox222.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox222, "textBox222");
            this.textBox222.Name = "textBox222";
            this.textBox222.ReadOnly = true;
            this.textBox222.TabStop = false;
            // 
            // textBox223
            // 
            this.textBox223.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox223, "textBox223");
            this.textBox223.Name = "textBox223";
            this.textBox223.ReadOnly = true;
            this.textBox223.TabStop = false;
            // 
            // tabPage31
            // 
            this.tabPage31.Controls.Add(this.tableLayoutPanel34);
            resources.ApplyResources(this.tabPage31, "tabPage31");
            this.tabPage31.Name = "tabPage31";
            this.tabPage31.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel34
            // 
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
            // 
            // comboBoxIfFilter30
            // 
            resources.ApplyResources(this.comboBoxIfFilter30, "comboBoxIfFilter30");
            this.comboBoxIfFilter30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter30.FormattingEnabled = true;
            this.comboBoxIfFilter30.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter30.Items"),
            resources.GetString("comboBoxIfFilter30.Items1"),
            resources.GetString("comboBoxIfFilter30.Items2")});
            this.comboBoxIfFilter30.Name = "comboBoxIfFilter30";
            // 
            // comboBoxAfFilter30
            // 
            resources.ApplyResources(this.comboBoxAfFilter30, "comboBoxAfFilter30");
            this.comboBoxAfFilter30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter30.FormattingEnabled = true;
            this.comboBoxAfFilter30.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter30.Items"),
            resources.GetString("comboBoxAfFilter30.Items1")});
            this.comboBoxAfFilter30.Name = "comboBoxAfFilter30";
            // 
            // numericUpDownRunDownSqulch30
            // 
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
            // 
            // numericUpDownRunUpSqulch30
            // 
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
            // 
            // comboBoxSquelch30
            // 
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
            // 
            // comboBoxPower30
            // 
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
            // 
            // numericUpDownTxFrequency30
            // 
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
            // 
            // numericUpDownRxFrequency30
            // 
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
            // 
            // textBox224
            // 
            this.textBox224.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox224, "textBox224");
            this.textBox224.Name = "textBox224";
            this.textBox224.ReadOnly = true;
            this.textBox224.TabStop = false;
            // 
            // textBox225
            // 
            this.textBox225.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox225, "textBox225");
            this.textBox225.Name = "textBox225";
            this.textBox225.ReadOnly = true;
            this.textBox225.TabStop = false;
            // 
            // textBox226
            // 
            this.textBox226.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox226, "textBox226");
            this.textBox226.Name = "textBox226";
            this.textBox226.ReadOnly = true;
            this.textBox226.TabStop = false;
            // 
            // textBox227
            // 
            this.textBox227.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox227, "textBox227");
            this.textBox227.Name = "textBox227";
            this.textBox227.ReadOnly = true;
            this.textBox227.TabStop = false;
            // 
            // textBox228
            // 
            this.textBox228.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox228, "textBox228");
            this.textBox228.Name = "textBox228";
            this.textBox228.ReadOnly = true;
            this.textBox228.TabStop = false;
            // 
            // textBox229
            // 
            this.textBox229.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox229, "textBox229");
            this.textBox229.Name = "textBox229";
            this.textBox229.ReadOnly = true;
            this.textBox229.TabStop = false;
            // 
            // textBox230
            // 
            this.textBox230.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox230, "textBox230");
            this.textBox230.Name = "textBox230";
            this.textBox230.ReadOnly = true;
            this.textBox230.TabStop = false;
            // 
            // textBox231
            // 
            this.textBox231.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox231, "textBox231");
            this.textBox231.Name = "textBox231";
            this.textBox231.ReadOnly = true;
            this.textBox231.TabStop = false;
            // 
            // tabPage32
            // 
            this.tabPage32.Controls.Add(this.tableLayoutPanel35);
            resources.ApplyResources(this.tabPage32, "tabPage32");
            this.tabPage32.Name = "tabPage32";
            this.tabPage32.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel35
            // 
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
            // 
            // comboBoxIfFilter31
            // 
            resources.ApplyResources(this.comboBoxIfFilter31, "comboBoxIfFilter31");
            this.comboBoxIfFilter31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfFilter31.FormattingEnabled = true;
            this.comboBoxIfFilter31.Items.AddRange(new object[] {
            resources.GetString("comboBoxIfFilter31.Items"),
            resources.GetString("comboBoxIfFilter31.Items1"),
            resources.GetString("comboBoxIfFilter31.Items2")});
            this.comboBoxIfFilter31.Name = "comboBoxIfFilter31";
            // 
            // comboBoxAfFilter31
            // 
            resources.ApplyResources(this.comboBoxAfFilter31, "comboBoxAfFilter31");
            this.comboBoxAfFilter31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAfFilter31.FormattingEnabled = true;
            this.comboBoxAfFilter31.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter31.Items"),
            resources.GetString("comboBoxAfFilter31.Items1")});
            this.comboBoxAfFilter31.Name = "comboBoxAfFilter31";
            // 
            // numericUpDownRunDownSqulch31
            // 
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
            // 
            // numericUpDownRunUpSqulch31
            // 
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
            // 
            // comboBoxSquelch31
            // 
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
            // 
            // comboBoxPower31
            // 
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
            // 
            // numericUpDownTxFrequency31
            // 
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
            // 
            // numericUpDownRxFrequency31
            // 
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
            // 
            // textBox232
            // 
            this.textBox232.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox232, "textBox232");
            this.textBox232.Name = "textBox232";
            this.textBox232.ReadOnly = true;
            this.textBox232.TabStop = false;
            // 
            // textBox233
            // 
            this.textBox233.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox233, "textBox233");
            this.textBox233.Name = "textBox233";
            this.textBox233.ReadOnly = true;
            this.textBox233.TabStop = false;
            // 
            // textBox234
            // 
            this.textBox234.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox234, "textBox234");
            this.textBox234.Name = "textBox234";
            this.textBox234.ReadOnly = true;
            this.textBox234.TabStop = false;
            // 
            // textBox235
            // 
            this.textBox235.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox235, "textBox235");
            this.textBox235.Name = "textBox235";
            this.textBox235.ReadOnly = true;
            this.textBox235.TabStop = false;
            // 
            // textBox236
            // 
            this.textBox236.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox236, "textBox236");
            this.textBox236.Name = "textBox236";
            this.textBox236.ReadOnly = true;
            this.textBox236.TabStop = false;
            // 
            // textBox237
            // 
            this.textBox237.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox237, "textBox237");
            this.textBox237.Name = "textBox237";
            this.textBox237.ReadOnly = true;
            this.textBox237.TabStop = false;
            // 
            // textBox238
            // 
            this.textBox238.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox238, "textBox238");
            this.textBox238.Name = "textBox238";
            this.textBox238.ReadOnly = true;
            this.textBox238.TabStop = false;
            // 
            // textBox239
            // 
            this.textBox239.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.textBox239, "textBox239");
            this.textBox239.Name = "textBox239";
            this.textBox239.ReadOnly = true;
            this.textBox239.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DR400_RadioV2Parameters";
            this.ShowInTaskbar = false;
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
            this.ResumeLayout(false);
        }
#endregion
    }
}
