#pragma warning disable 1591
namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
    partial class DR400Av0ParamPanel
    {
        public void LanguageRefresh()
        {
            refreshing = true;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DR400Av0ParamPanel));
            resources.ApplyResources(this.collapsiblePanel1, "collapsiblePanel1");
            resources.ApplyResources(this.textBox11, "textBox11");
            resources.ApplyResources(this.textBox12, "textBox12");
            resources.ApplyResources(this.textBox14, "textBox14");
            resources.ApplyResources(this.textBox3, "textBox3");
            resources.ApplyResources(this.textBox4, "textBox4");
            resources.ApplyResources(this.textBox5, "textBox5");
            resources.ApplyResources(this.textBox6, "textBox6");
            resources.ApplyResources(this.textBox7, "textBox7");
            comboBoxSinglePacket.Items.Clear();
            comboBoxSinglePacket.Items.AddRange(new object[] {
            resources.GetString("comboBoxSinglePacket.Items"),
            resources.GetString("comboBoxSinglePacket.Items1")});
            comboBoxPcsma.Items.Clear();
            comboBoxPcsma.Items.AddRange(new object[] {
            resources.GetString("comboBoxPcsma.Items"),
            resources.GetString("comboBoxPcsma.Items1")});
            resources.ApplyResources(this.collapsiblePanel2, "collapsiblePanel2");
            resources.ApplyResources(this.textBox13, "textBox13");
            resources.ApplyResources(this.textBox15, "textBox15");
            resources.ApplyResources(this.textBox16, "textBox16");
            resources.ApplyResources(this.textBox1, "textBox1");
            resources.ApplyResources(this.textBox2, "textBox2");
            resources.ApplyResources(this.collapsiblePanel3, "collapsiblePanel3");
            resources.ApplyResources(this.tabPage1, "tabPage1");
            resources.ApplyResources(this.textBox19, "textBox19");
            resources.ApplyResources(this.textBox18, "textBox18");
            resources.ApplyResources(this.textBox17, "textBox17");
            resources.ApplyResources(this.textBox10, "textBox10");
            resources.ApplyResources(this.textBox9, "textBox9");
            resources.ApplyResources(this.textBox8, "textBox8");
            resources.ApplyResources(this.tabPage2, "tabPage2");
            resources.ApplyResources(this.textBox27, "textBox27");
            resources.ApplyResources(this.textBox26, "textBox26");
            resources.ApplyResources(this.textBox25, "textBox25");
            resources.ApplyResources(this.textBox22, "textBox22");
            resources.ApplyResources(this.textBox21, "textBox21");
            resources.ApplyResources(this.textBox20, "textBox20");
            resources.ApplyResources(this.tabPage3, "tabPage3");
            resources.ApplyResources(this.textBox33, "textBox33");
            resources.ApplyResources(this.textBox32, "textBox32");
            resources.ApplyResources(this.textBox31, "textBox31");
            resources.ApplyResources(this.textBox30, "textBox30");
            resources.ApplyResources(this.textBox29, "textBox29");
            resources.ApplyResources(this.textBox28, "textBox28");
            resources.ApplyResources(this.tabPage4, "tabPage4");
            resources.ApplyResources(this.textBox39, "textBox39");
            resources.ApplyResources(this.textBox38, "textBox38");
            resources.ApplyResources(this.textBox37, "textBox37");
            resources.ApplyResources(this.textBox36, "textBox36");
            resources.ApplyResources(this.textBox35, "textBox35");
            resources.ApplyResources(this.textBox34, "textBox34");
            resources.ApplyResources(this.tabPage5, "tabPage5");
            resources.ApplyResources(this.textBox45, "textBox45");
            resources.ApplyResources(this.textBox44, "textBox44");
            resources.ApplyResources(this.textBox43, "textBox43");
            resources.ApplyResources(this.textBox42, "textBox42");
            resources.ApplyResources(this.textBox41, "textBox41");
            resources.ApplyResources(this.textBox40, "textBox40");
            resources.ApplyResources(this.tabPage6, "tabPage6");
            resources.ApplyResources(this.textBox51, "textBox51");
            resources.ApplyResources(this.textBox50, "textBox50");
            resources.ApplyResources(this.textBox49, "textBox49");
            resources.ApplyResources(this.textBox48, "textBox48");
            resources.ApplyResources(this.textBox47, "textBox47");
            resources.ApplyResources(this.textBox46, "textBox46");
            resources.ApplyResources(this.tabPage7, "tabPage7");
            resources.ApplyResources(this.textBox57, "textBox57");
            resources.ApplyResources(this.textBox56, "textBox56");
            resources.ApplyResources(this.textBox55, "textBox55");
            resources.ApplyResources(this.textBox54, "textBox54");
            resources.ApplyResources(this.textBox53, "textBox53");
            resources.ApplyResources(this.textBox52, "textBox52");
            resources.ApplyResources(this.tabPage8, "tabPage8");
            resources.ApplyResources(this.textBox63, "textBox63");
            resources.ApplyResources(this.textBox62, "textBox62");
            resources.ApplyResources(this.textBox61, "textBox61");
            resources.ApplyResources(this.textBox60, "textBox60");
            resources.ApplyResources(this.textBox59, "textBox59");
            resources.ApplyResources(this.textBox58, "textBox58");
            resources.ApplyResources(this.tabPage9, "tabPage9");
            resources.ApplyResources(this.textBox69, "textBox69");
            resources.ApplyResources(this.textBox68, "textBox68");
            resources.ApplyResources(this.textBox67, "textBox67");
            resources.ApplyResources(this.textBox66, "textBox66");
            resources.ApplyResources(this.textBox65, "textBox65");
            resources.ApplyResources(this.textBox64, "textBox64");
            resources.ApplyResources(this.tabPage10, "tabPage10");
            resources.ApplyResources(this.textBox75, "textBox75");
            resources.ApplyResources(this.textBox74, "textBox74");
            resources.ApplyResources(this.textBox73, "textBox73");
            resources.ApplyResources(this.textBox72, "textBox72");
            resources.ApplyResources(this.textBox71, "textBox71");
            resources.ApplyResources(this.textBox70, "textBox70");
            resources.ApplyResources(this.tabPage11, "tabPage11");
            resources.ApplyResources(this.textBox81, "textBox81");
            resources.ApplyResources(this.textBox80, "textBox80");
            resources.ApplyResources(this.textBox79, "textBox79");
            resources.ApplyResources(this.textBox78, "textBox78");
            resources.ApplyResources(this.textBox77, "textBox77");
            resources.ApplyResources(this.textBox76, "textBox76");
            resources.ApplyResources(this.tabPage12, "tabPage12");
            resources.ApplyResources(this.textBox87, "textBox87");
            resources.ApplyResources(this.textBox86, "textBox86");
            resources.ApplyResources(this.textBox85, "textBox85");
            resources.ApplyResources(this.textBox84, "textBox84");
            resources.ApplyResources(this.textBox83, "textBox83");
            resources.ApplyResources(this.textBox82, "textBox82");
            resources.ApplyResources(this.tabPage13, "tabPage13");
            resources.ApplyResources(this.textBox93, "textBox93");
            resources.ApplyResources(this.textBox92, "textBox92");
            resources.ApplyResources(this.textBox91, "textBox91");
            resources.ApplyResources(this.textBox90, "textBox90");
            resources.ApplyResources(this.textBox89, "textBox89");
            resources.ApplyResources(this.textBox88, "textBox88");
            resources.ApplyResources(this.tabPage14, "tabPage14");
            resources.ApplyResources(this.textBox99, "textBox99");
            resources.ApplyResources(this.textBox98, "textBox98");
            resources.ApplyResources(this.textBox97, "textBox97");
            resources.ApplyResources(this.textBox96, "textBox96");
            resources.ApplyResources(this.textBox95, "textBox95");
            resources.ApplyResources(this.textBox94, "textBox94");
            resources.ApplyResources(this.tabPage15, "tabPage15");
            resources.ApplyResources(this.textBox105, "textBox105");
            resources.ApplyResources(this.textBox104, "textBox104");
            resources.ApplyResources(this.textBox103, "textBox103");
            resources.ApplyResources(this.textBox102, "textBox102");
            resources.ApplyResources(this.textBox101, "textBox101");
            resources.ApplyResources(this.textBox100, "textBox100");
            resources.ApplyResources(this.tabPage16, "tabPage16");
            resources.ApplyResources(this.textBox111, "textBox111");
            resources.ApplyResources(this.textBox110, "textBox110");
            resources.ApplyResources(this.textBox109, "textBox109");
            resources.ApplyResources(this.textBox108, "textBox108");
            resources.ApplyResources(this.textBox107, "textBox107");
            resources.ApplyResources(this.textBox106, "textBox106");
            resources.ApplyResources(this.textBox23, "textBox23");
            resources.ApplyResources(this.textBox24, "textBox24");
            comboBoxChannelsPolarity.Items.Clear();
            comboBoxChannelsPolarity.Items.AddRange(new object[] {
            resources.GetString("comboBoxChannelsPolarity.Items"),
            resources.GetString("comboBoxChannelsPolarity.Items1")});
            comboBoxTransmit.Items.Clear();
            comboBoxTransmit.Items.AddRange(new object[] {
            resources.GetString("comboBoxTransmit.Items"),
            resources.GetString("comboBoxTransmit.Items1")});
            resources.ApplyResources(this.collapsiblePanel4, "collapsiblePanel4");
            resources.ApplyResources(this.tabPage17, "tabPage17");
            resources.ApplyResources(this.textBox112, "textBox112");
            resources.ApplyResources(this.textBox113, "textBox113");
            resources.ApplyResources(this.textBox114, "textBox114");
            resources.ApplyResources(this.textBox115, "textBox115");
            resources.ApplyResources(this.textBox116, "textBox116");
            resources.ApplyResources(this.textBox117, "textBox117");
            resources.ApplyResources(this.textBox118, "textBox118");
            resources.ApplyResources(this.textBox119, "textBox119");
            comboBoxAfFilter16.Items.Clear();
            comboBoxAfFilter16.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter16.Items"),
            resources.GetString("comboBoxAfFilter16.Items1")});
            resources.ApplyResources(this.tabPage18, "tabPage18");
            resources.ApplyResources(this.textBox127, "textBox127");
            resources.ApplyResources(this.textBox126, "textBox126");
            resources.ApplyResources(this.textBox125, "textBox125");
            resources.ApplyResources(this.textBox124, "textBox124");
            resources.ApplyResources(this.textBox123, "textBox123");
            resources.ApplyResources(this.textBox122, "textBox122");
            resources.ApplyResources(this.textBox121, "textBox121");
            resources.ApplyResources(this.textBox120, "textBox120");
            comboBoxAfFilter17.Items.Clear();
            comboBoxAfFilter17.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter17.Items"),
            resources.GetString("comboBoxAfFilter17.Items1")});
            resources.ApplyResources(this.tabPage19, "tabPage19");
            resources.ApplyResources(this.textBox135, "textBox135");
            resources.ApplyResources(this.textBox134, "textBox134");
            resources.ApplyResources(this.textBox133, "textBox133");
            resources.ApplyResources(this.textBox132, "textBox132");
            resources.ApplyResources(this.textBox131, "textBox131");
            resources.ApplyResources(this.textBox130, "textBox130");
            resources.ApplyResources(this.textBox129, "textBox129");
            resources.ApplyResources(this.textBox128, "textBox128");
            comboBoxAfFilter18.Items.Clear();
            comboBoxAfFilter18.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter18.Items"),
            resources.GetString("comboBoxAfFilter18.Items1")});
            resources.ApplyResources(this.tabPage20, "tabPage20");
            resources.ApplyResources(this.textBox143, "textBox143");
            resources.ApplyResources(this.textBox142, "textBox142");
            resources.ApplyResources(this.textBox141, "textBox141");
            resources.ApplyResources(this.textBox140, "textBox140");
            resources.ApplyResources(this.textBox139, "textBox139");
            resources.ApplyResources(this.textBox138, "textBox138");
            resources.ApplyResources(this.textBox137, "textBox137");
            resources.ApplyResources(this.textBox136, "textBox136");
            comboBoxAfFilter19.Items.Clear();
            comboBoxAfFilter19.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter19.Items"),
            resources.GetString("comboBoxAfFilter19.Items1")});
            resources.ApplyResources(this.tabPage21, "tabPage21");
            resources.ApplyResources(this.textBox151, "textBox151");
            resources.ApplyResources(this.textBox150, "textBox150");
            resources.ApplyResources(this.textBox149, "textBox149");
            resources.ApplyResources(this.textBox148, "textBox148");
            resources.ApplyResources(this.textBox147, "textBox147");
            resources.ApplyResources(this.textBox146, "textBox146");
            resources.ApplyResources(this.textBox145, "textBox145");
            resources.ApplyResources(this.textBox144, "textBox144");
            comboBoxAfFilter20.Items.Clear();
            comboBoxAfFilter20.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter20.Items"),
            resources.GetString("comboBoxAfFilter20.Items1")});
            resources.ApplyResources(this.tabPage22, "tabPage22");
            resources.ApplyResources(this.textBox159, "textBox159");
            resources.ApplyResources(this.textBox158, "textBox158");
            resources.ApplyResources(this.textBox157, "textBox157");
            resources.ApplyResources(this.textBox156, "textBox156");
            resources.ApplyResources(this.textBox155, "textBox155");
            resources.ApplyResources(this.textBox154, "textBox154");
            resources.ApplyResources(this.textBox153, "textBox153");
            resources.ApplyResources(this.textBox152, "textBox152");
            comboBoxAfFilter21.Items.Clear();
            comboBoxAfFilter21.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter21.Items"),
            resources.GetString("comboBoxAfFilter21.Items1")});
            resources.ApplyResources(this.tabPage23, "tabPage23");
            resources.ApplyResources(this.textBox167, "textBox167");
            resources.ApplyResources(this.textBox166, "textBox166");
            resources.ApplyResources(this.textBox165, "textBox165");
            resources.ApplyResources(this.textBox164, "textBox164");
            resources.ApplyResources(this.textBox163, "textBox163");
            resources.ApplyResources(this.textBox162, "textBox162");
            resources.ApplyResources(this.textBox161, "textBox161");
            resources.ApplyResources(this.textBox160, "textBox160");
            comboBoxAfFilter22.Items.Clear();
            comboBoxAfFilter22.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter22.Items"),
            resources.GetString("comboBoxAfFilter22.Items1")});
            resources.ApplyResources(this.tabPage24, "tabPage24");
            resources.ApplyResources(this.textBox175, "textBox175");
            resources.ApplyResources(this.textBox174, "textBox174");
            resources.ApplyResources(this.textBox173, "textBox173");
            resources.ApplyResources(this.textBox172, "textBox172");
            resources.ApplyResources(this.textBox171, "textBox171");
            resources.ApplyResources(this.textBox170, "textBox170");
            resources.ApplyResources(this.textBox169, "textBox169");
            resources.ApplyResources(this.textBox168, "textBox168");
            comboBoxAfFilter23.Items.Clear();
            comboBoxAfFilter23.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter23.Items"),
            resources.GetString("comboBoxAfFilter23.Items1")});
            resources.ApplyResources(this.tabPage25, "tabPage25");
            resources.ApplyResources(this.textBox183, "textBox183");
            resources.ApplyResources(this.textBox182, "textBox182");
            resources.ApplyResources(this.textBox181, "textBox181");
            resources.ApplyResources(this.textBox180, "textBox180");
            resources.ApplyResources(this.textBox179, "textBox179");
            resources.ApplyResources(this.textBox178, "textBox178");
            resources.ApplyResources(this.textBox177, "textBox177");
            resources.ApplyResources(this.textBox176, "textBox176");
            comboBoxAfFilter24.Items.Clear();
            comboBoxAfFilter24.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter24.Items"),
            resources.GetString("comboBoxAfFilter24.Items1")});
            resources.ApplyResources(this.tabPage26, "tabPage26");
            resources.ApplyResources(this.textBox191, "textBox191");
            resources.ApplyResources(this.textBox190, "textBox190");
            resources.ApplyResources(this.textBox189, "textBox189");
            resources.ApplyResources(this.textBox188, "textBox188");
            resources.ApplyResources(this.textBox187, "textBox187");
            resources.ApplyResources(this.textBox186, "textBox186");
            resources.ApplyResources(this.textBox185, "textBox185");
            resources.ApplyResources(this.textBox184, "textBox184");
            comboBoxAfFilter25.Items.Clear();
            comboBoxAfFilter25.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter25.Items"),
            resources.GetString("comboBoxAfFilter25.Items1")});
            resources.ApplyResources(this.tabPage27, "tabPage27");
            resources.ApplyResources(this.textBox199, "textBox199");
            resources.ApplyResources(this.textBox198, "textBox198");
            resources.ApplyResources(this.textBox197, "textBox197");
            resources.ApplyResources(this.textBox196, "textBox196");
            resources.ApplyResources(this.textBox195, "textBox195");
            resources.ApplyResources(this.textBox194, "textBox194");
            resources.ApplyResources(this.textBox193, "textBox193");
            resources.ApplyResources(this.textBox192, "textBox192");
            comboBoxAfFilter26.Items.Clear();
            comboBoxAfFilter26.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter26.Items"),
            resources.GetString("comboBoxAfFilter26.Items1")});
            resources.ApplyResources(this.tabPage28, "tabPage28");
            resources.ApplyResources(this.textBox207, "textBox207");
            resources.ApplyResources(this.textBox206, "textBox206");
            resources.ApplyResources(this.textBox205, "textBox205");
            resources.ApplyResources(this.textBox204, "textBox204");
            resources.ApplyResources(this.textBox203, "textBox203");
            resources.ApplyResources(this.textBox202, "textBox202");
            resources.ApplyResources(this.textBox201, "textBox201");
            resources.ApplyResources(this.textBox200, "textBox200");
            comboBoxAfFilter27.Items.Clear();
            comboBoxAfFilter27.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter27.Items"),
            resources.GetString("comboBoxAfFilter27.Items1")});
            resources.ApplyResources(this.tabPage29, "tabPage29");
            resources.ApplyResources(this.textBox215, "textBox215");
            resources.ApplyResources(this.textBox214, "textBox214");
            resources.ApplyResources(this.textBox213, "textBox213");
            resources.ApplyResources(this.textBox212, "textBox212");
            resources.ApplyResources(this.textBox211, "textBox211");
            resources.ApplyResources(this.textBox210, "textBox210");
            resources.ApplyResources(this.textBox209, "textBox209");
            resources.ApplyResources(this.textBox208, "textBox208");
            comboBoxAfFilter28.Items.Clear();
            comboBoxAfFilter28.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter28.Items"),
            resources.GetString("comboBoxAfFilter28.Items1")});
            resources.ApplyResources(this.tabPage30, "tabPage30");
            resources.ApplyResources(this.textBox223, "textBox223");
            resources.ApplyResources(this.textBox222, "textBox222");
            resources.ApplyResources(this.textBox221, "textBox221");
            resources.ApplyResources(this.textBox220, "textBox220");
            resources.ApplyResources(this.textBox219, "textBox219");
            resources.ApplyResources(this.textBox218, "textBox218");
            resources.ApplyResources(this.textBox217, "textBox217");
            resources.ApplyResources(this.textBox216, "textBox216");
            comboBoxAfFilter29.Items.Clear();
            comboBoxAfFilter29.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter29.Items"),
            resources.GetString("comboBoxAfFilter29.Items1")});
            resources.ApplyResources(this.tabPage31, "tabPage31");
            resources.ApplyResources(this.textBox231, "textBox231");
            resources.ApplyResources(this.textBox230, "textBox230");
            resources.ApplyResources(this.textBox229, "textBox229");
            resources.ApplyResources(this.textBox228, "textBox228");
            resources.ApplyResources(this.textBox227, "textBox227");
            resources.ApplyResources(this.textBox226, "textBox226");
            resources.ApplyResources(this.textBox225, "textBox225");
            resources.ApplyResources(this.textBox224, "textBox224");
            comboBoxAfFilter30.Items.Clear();
            comboBoxAfFilter30.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter30.Items"),
            resources.GetString("comboBoxAfFilter30.Items1")});
            resources.ApplyResources(this.tabPage32, "tabPage32");
            resources.ApplyResources(this.textBox239, "textBox239");
            resources.ApplyResources(this.textBox238, "textBox238");
            resources.ApplyResources(this.textBox237, "textBox237");
            resources.ApplyResources(this.textBox236, "textBox236");
            resources.ApplyResources(this.textBox235, "textBox235");
            resources.ApplyResources(this.textBox234, "textBox234");
            resources.ApplyResources(this.textBox233, "textBox233");
            resources.ApplyResources(this.textBox232, "textBox232");
            comboBoxAfFilter31.Items.Clear();
            comboBoxAfFilter31.Items.AddRange(new object[] {
            resources.GetString("comboBoxAfFilter31.Items"),
            resources.GetString("comboBoxAfFilter31.Items1")});
            refreshing = false;
            this.Refresh();
        }

        private void ModemParametersChanged()
        {
            if (!addressBoxMyID.Used)
            {
                ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.MyID = addressBoxMyID.Address;                
                addressBoxMyID.AlredyUsed = EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.AlredyUsed(addressBoxMyID.Address);
            }
            
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.ToID = addressBoxToID.Address;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.ActiveChannel = (byte)numericUpDownActiveChannel.Value;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.Preambula = (byte)numericUpDownPreamble.Value;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.SinglePacket = (byte)comboBoxSinglePacket.SelectedIndex;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.PCSMA = (byte)comboBoxPcsma.SelectedIndex;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.Persistance = (byte)numericUpDownPresistance.Value;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.SlotTime = (byte)numericUpDownSlotTime.Value;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.BaudRate = (byte)comboBoxBaudRate.SelectedIndex;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.TxTop = (byte)numericUpDownTxTop.Value;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.TxBottom = (byte)numericUpDownTxBottom.Value;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.RxTop = (byte)numericUpDownRxTop.Value;
            ((EVDEFEN.RadioModem.DR400)EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.RxBottom = (byte)numericUpDownRxBottom.Value;
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Active.Changed = true;
            EVDEFEN.PrivaVio.Tools.RadioModemContainer.RMC.Refresh();
        }        
        
    }
}
#pragma warning restore 1591
