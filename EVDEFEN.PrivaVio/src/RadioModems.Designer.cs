using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EVDEFEN.Tools;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio
{
  public partial class RadioModems
  {
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      // Texts come from RadioModems.resx and its satellites for the UI culture the constructor set;
      // LanguageRefresh applies the same keys again when the language changes.
      ComponentResourceManager resources = new ComponentResourceManager(typeof(RadioModems));
      ToolStripMenuItem mi(string name, EventHandler click)
      {
        ToolStripMenuItem item = new ToolStripMenuItem();
        item.Name = name;
        resources.ApplyResources(item, name);
        if (click != null) item.Click += click;
        return item;
      }
      ToolStripButton bt(string name, EventHandler click)
      {
        ToolStripButton item = new ToolStripButton();
        item.Name = name;
        item.DisplayStyle = ToolStripItemDisplayStyle.Text;
        resources.ApplyResources(item, name);
        item.Click += click;
        return item;
      }
      ToolStripMenuItem zm(string name, string text)
      {
        ToolStripMenuItem item = new ToolStripMenuItem(text);
        item.Name = name;
        item.Checked = text == "100%";
        item.Click += this.zoomToolStripMenuItem_Click;
        return item;
      }
      ToolStripSeparator sp(string name)
      {
        return new ToolStripSeparator { Name = name };
      }
      ToolStripLabel lb(string name, string text)
      {
        ToolStripLabel item = new ToolStripLabel(text);
        item.Name = name;
        resources.ApplyResources(item, name);
        return item;
      }

      this.components = new Container();

      // File
      this.newToolStripMenuItem = mi("newToolStripMenuItem", this.newToolStripMenuItem_Click);
      this.openToolStripMenuItem = mi("openToolStripMenuItem", this.openToolStripMenuItem_Click);
      this.importToolStripMenuItem = mi("importToolStripMenuItem", this.importToolStripMenuItem_Click);
      this.toolStripSeparator10 = sp("toolStripSeparator10");
      this.saveToolStripMenuItem = mi("saveToolStripMenuItem", this.saveToolStripMenuItem_Click);
      this.saveAsToolStripMenuItem = mi("saveAsToolStripMenuItem", this.saveAsToolStripMenuItem_Click);
      this.toolStripSeparator11 = sp("toolStripSeparator11");
      this.optionsToolStripMenuItem = mi("optionsToolStripMenuItem", this.optionsToolStripMenuItem_Click);
      this.toolStripSeparator12 = sp("toolStripSeparator12");
      this.exitToolStripMenuItem = mi("exitToolStripMenuItem", this.exitToolsStripMenuItem_Click);
      this.fileToolStripMenuItem = mi("fileToolStripMenuItem", null);
      this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.newToolStripMenuItem, this.openToolStripMenuItem, this.importToolStripMenuItem, this.toolStripSeparator10,
        this.saveToolStripMenuItem, this.saveAsToolStripMenuItem, this.toolStripSeparator11,
        this.optionsToolStripMenuItem, this.toolStripSeparator12, this.exitToolStripMenuItem });

      // View
      this.namesToolStripMenuItem = mi("namesToolStripMenuItem", this.namesToolStripMenuItem_Click);
      this.namesToolStripMenuItem.Checked = true;
      this.routesToolStripMenuItem = mi("routesToolStripMenuItem", this.routesToolStripMenuItem_Click);
      this.routesToolStripMenuItem.Checked = true;
      this.toolStripSeparator20 = sp("toolStripSeparator20");
      this.toolStripMenuItem10 = zm("toolStripMenuItem10", "25%");
      this.toolStripMenuItem11 = zm("toolStripMenuItem11", "50%");
      this.toolStripMenuItem12 = zm("toolStripMenuItem12", "75%");
      this.toolStripMenuItem13 = zm("toolStripMenuItem13", "100%");
      this.toolStripMenuItem14 = zm("toolStripMenuItem14", "125%");
      this.toolStripMenuItem15 = zm("toolStripMenuItem15", "150%");
      this.toolStripMenuItem16 = zm("toolStripMenuItem16", "175%");
      this.toolStripMenuItem17 = zm("toolStripMenuItem17", "200%");
      this.zoomToolStripMenuItem = mi("zoomToolStripMenuItem", null);
      this.zoomToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.toolStripMenuItem10, this.toolStripMenuItem11, this.toolStripMenuItem12, this.toolStripMenuItem13,
        this.toolStripMenuItem14, this.toolStripMenuItem15, this.toolStripMenuItem16, this.toolStripMenuItem17 });
      this.viewToolStripMenuItem = mi("viewToolStripMenuItem", null);
      this.viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.namesToolStripMenuItem, this.routesToolStripMenuItem, this.toolStripSeparator20, this.zoomToolStripMenuItem });

      // Edit
      this.generateNetworkToolStripMenuItem = mi("generateNetworkToolStripMenuItem", this.generateNetworkToolStripMenuItem_Click);
      this.toolStripSeparator30 = sp("toolStripSeparator30");
      this.addRadioModemToolStripMenuItem = mi("addRadioModemToolStripMenuItem", this.addRadioModemToolStripMenuItem_Click);
      this.deleteRadioModemToolStripMenuItem = mi("deleteRadioModemToolStripMenuItem", this.deleteRadioModemToolStripMenuItem_Click);
      this.deleteRadioModemToolStripMenuItem.Image = Properties.Resources.Delete;
      this.toolStripSeparator31 = sp("toolStripSeparator31");
      this.setAsConnectedToolStripMenuItem = mi("setAsConnectedToolStripMenuItem", this.setAsConnectedToolStripMenuItem_Click);
      this.setAsDisconnectedToolStripMenuItem = mi("setAsDisconnectedToolStripMenuItem", this.setAsDisconnectedToolStripMenuItem_Click);
      this.toolStripSeparator32 = sp("toolStripSeparator32");
      this.addConnectionToolStripMenuItem = mi("addConnectionToolStripMenuItem", this.addConnectionToolStripMenuItem_Click);
      this.coordinatesToolStripMenuItem = mi("coordinatesToolStripMenuItem", this.coordinatesToolStripMenuItem_Click);
      this.projectPropertiesToolStripMenuItem = mi("projectPropertiesToolStripMenuItem", this.projectPropertiesToolStripMenuItem_Click);
      this.editToolStripMenuItem = mi("editToolStripMenuItem", null);
      this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.generateNetworkToolStripMenuItem, this.toolStripSeparator30,
        this.addRadioModemToolStripMenuItem, this.deleteRadioModemToolStripMenuItem, this.toolStripSeparator31,
        this.setAsConnectedToolStripMenuItem, this.setAsDisconnectedToolStripMenuItem, this.toolStripSeparator32,
        this.addConnectionToolStripMenuItem, this.coordinatesToolStripMenuItem, this.projectPropertiesToolStripMenuItem });

      // Commands
      this.readToolStripMenuItem = mi("readToolStripMenuItem", this.readToolStripMenuItem_Click);
      this.readToolStripMenuItem.Image = Properties.Resources.Read;
      this.writeToolStripMenuItem = mi("writeToolStripMenuItem", this.writeToolStripMenuItem_Click);
      this.writeToolStripMenuItem.Image = Properties.Resources.Write;
      this.toolStripSeparator40 = sp("toolStripSeparator40");
      this.readNetworkToolStripMenuItem = mi("readNetworkToolStripMenuItem", this.readNetworkToolStripMenuItem_Click);
      this.writeNetworkToolStripMenuItem = mi("writeNetworkToolStripMenuItem", this.writeNetworkToolStripMenuItem_Click);
      this.toolStripSeparator41 = sp("toolStripSeparator41");
      this.restartToolStripMenuItem = mi("restartToolStripMenuItem", this.restartToolStripMenuItem_Click);
      this.factoryDefaultToolStripMenuItem = mi("factoryDefaultToolStripMenuItem", this.factoryDefaultToolStripMenuItem_Click);
      this.toolStripSeparator42 = sp("toolStripSeparator42");
      this.dateTimeToolStripMenuItem = mi("dateTimeToolStripMenuItem", this.dateTimeToolStripMenuItem_Click);
      this.compatibilityToolStripMenuItem = mi("compatibilityToolStripMenuItem", this.compatibilityToolStripMenuItem_Click);
      this.airProtocolToolStripMenuItem = mi("airProtocolToolStripMenuItem", this.airProtocolToolStripMenuItem_Click);
      this.statisticParametersToolStripMenuItem = mi("statisticParametersToolStripMenuItem", this.statisticParametersToolStripMenuItem_Click);
      this.channelsToolStripMenuItem = mi("channelsToolStripMenuItem", this.channelsToolStripMenuItem_Click);
      this.toolStripSeparator43 = sp("toolStripSeparator43");
      this.firmwareToolStripMenuItem = mi("firmwareToolStripMenuItem", this.firmwareToolStripMenuItem_Click);
      this.commandsToolStripMenuItem = mi("commandsToolStripMenuItem", null);
      this.commandsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.readToolStripMenuItem, this.writeToolStripMenuItem, this.toolStripSeparator40,
        this.readNetworkToolStripMenuItem, this.writeNetworkToolStripMenuItem, this.toolStripSeparator41,
        this.restartToolStripMenuItem, this.factoryDefaultToolStripMenuItem, this.toolStripSeparator42,
        this.dateTimeToolStripMenuItem, this.compatibilityToolStripMenuItem, this.airProtocolToolStripMenuItem,
        this.statisticParametersToolStripMenuItem, this.channelsToolStripMenuItem, this.toolStripSeparator43,
        this.firmwareToolStripMenuItem });

      // Diagnostic
      this.diagnosticRadioModemToolStripMenuItem = mi("diagnosticRadioModemToolStripMenuItem", this.diagnosticRadioModemToolStripMenuItem_Click);
      this.diagnosticNetworkToolStripMenuItem = mi("diagnosticNetworkToolStripMenuItem", this.diagnosticNetworkToolStripMenuItem_Click);
      this.pingToolStripMenuItem = mi("pingToolStripMenuItem", this.pingToolStripMenuItem_Click);
      this.berToolStripMenuItem = mi("berToolStripMenuItem", this.berToolStripMenuItem_Click);
      this.scanToolStripMenuItem = mi("scanToolStripMenuItem", this.scanToolStripMenuItem_Click);
      this.statisticToolStripMenuItem = mi("statisticToolStripMenuItem", this.statisticToolStripMenuItem_Click);
      this.modemToolStripMenuItem = mi("modemToolStripMenuItem", this.modemToolStripMenuItem_Click);
      this.periodeToolStripMenuItem = mi("periodeToolStripMenuItem", this.periodeToolStripMenuItem_Click);
      this.staticticOfListenedModemToolStripMenuItem = mi("staticticOfListenedModemToolStripMenuItem", null);
      this.staticticOfListenedModemToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.modemToolStripMenuItem, this.periodeToolStripMenuItem });
      this.toolStripSeparator50 = sp("toolStripSeparator50");
      this.startToolStripMenuItem = mi("startToolStripMenuItem", this.startToolStripMenuItem_Click);
      this.stopToolStripMenuItem = mi("stopToolStripMenuItem", this.stopToolStripMenuItem_Click);
      this.openToolStripMenuItem1 = mi("openToolStripMenuItem1", this.openToolStripMenuItem1_Click);
      this.monitoringToolStripMenuItem = mi("monitoringToolStripMenuItem", null);
      this.monitoringToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.startToolStripMenuItem, this.stopToolStripMenuItem, this.openToolStripMenuItem1 });
      this.diagnosticToolStripMenuItem = mi("diagnosticToolStripMenuItem", null);
      this.diagnosticToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.diagnosticRadioModemToolStripMenuItem, this.diagnosticNetworkToolStripMenuItem,
        this.pingToolStripMenuItem, this.berToolStripMenuItem, this.scanToolStripMenuItem,
        this.statisticToolStripMenuItem, this.staticticOfListenedModemToolStripMenuItem,
        this.toolStripSeparator50, this.monitoringToolStripMenuItem });

      // Service: the DR400A v2 production tools, then checks over the whole project
      this.testInterfacesToolStripMenuItem = mi("testInterfacesToolStripMenuItem", this.testInterfacesToolStripMenuItem_Click);
      this.testRTSCTSToolStripMenuItem = mi("testRTSCTSToolStripMenuItem", this.testRTSCTSToolStripMenuItem_Click);
      this.testPowerToolStripMenuItem = mi("testPowerToolStripMenuItem", this.testPowerToolStripMenuItem_Click);
      this.testServiceToolStripMenuItem = mi("testServiceToolStripMenuItem", this.testServiceToolStripMenuItem_Click);
      this.testMaximumsToolStripMenuItem = mi("testMaximumsToolStripMenuItem", this.testMaximumsToolStripMenuItem_Click);
      this.toolStripSeparator70 = sp("toolStripSeparator70");
      this.tcpConnectToolStripMenuItem = mi("tcpConnectToolStripMenuItem", this.tcpConnectToolStripMenuItem_Click);
      this.otherParametersToolStripMenuItem = mi("otherParametersToolStripMenuItem", this.otherParametersToolStripMenuItem_Click);
      this.errorsToolStripMenuItem = mi("errorsToolStripMenuItem", this.errorsToolStripMenuItem_Click);
      this.diagnosticLiteToolStripMenuItem = mi("diagnosticLiteToolStripMenuItem", this.diagnosticLiteToolStripMenuItem_Click);
      this.toolStripSeparator71 = sp("toolStripSeparator71");
      this.loaderToolStripMenuItem = mi("loaderToolStripMenuItem", this.loaderToolStripMenuItem_Click);
      this.firstFirmwareToolStripMenuItem = mi("firstFirmwareToolStripMenuItem", this.firstFirmwareToolStripMenuItem_Click);
      this.serialNumberToolStripMenuItem = mi("serialNumberToolStripMenuItem", this.serialNumberToolStripMenuItem_Click);
      this.dR400AV2ToolStripMenuItem = mi("dR400AV2ToolStripMenuItem", null);
      this.dR400AV2ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.testInterfacesToolStripMenuItem, this.testRTSCTSToolStripMenuItem, this.testPowerToolStripMenuItem,
        this.testServiceToolStripMenuItem, this.testMaximumsToolStripMenuItem, this.toolStripSeparator70,
        this.tcpConnectToolStripMenuItem, this.otherParametersToolStripMenuItem, this.errorsToolStripMenuItem,
        this.diagnosticLiteToolStripMenuItem, this.toolStripSeparator71,
        this.loaderToolStripMenuItem, this.firstFirmwareToolStripMenuItem, this.serialNumberToolStripMenuItem });
      this.toolStripSeparator72 = sp("toolStripSeparator72");
      this.unknownToolStripMenuItem = mi("unknownToolStripMenuItem", this.unknownToolStripMenuItem_Click);
      this.filtersToolStripMenuItem = mi("filtersToolStripMenuItem", this.filtersToolStripMenuItem_Click);
      this.squelchToolStripMenuItem = mi("squelchToolStripMenuItem", this.squelchToolStripMenuItem_Click);
      this.clearInfoToolStripMenuItem = mi("clearInfoToolStripMenuItem", this.clearInfoToolStripMenuItem_Click);
      this.toolStripSeparator73 = sp("toolStripSeparator73");
      this.universalPasswordToolStripMenuItem = mi("universalPasswordToolStripMenuItem", this.universalPasswordToolStripMenuItem_Click);
      this.serviceChangesToolStripMenuItem = mi("serviceChangesToolStripMenuItem", this.serviceChangesToolStripMenuItem_Click);
      this.serviceToolStripMenuItem = mi("serviceToolStripMenuItem", null);
      this.serviceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.dR400AV2ToolStripMenuItem, this.toolStripSeparator72,
        this.unknownToolStripMenuItem, this.filtersToolStripMenuItem, this.squelchToolStripMenuItem,
        this.clearInfoToolStripMenuItem, this.toolStripSeparator73,
        this.universalPasswordToolStripMenuItem, this.serviceChangesToolStripMenuItem });

      // Help
      this.checkForUpdateToolStripMenuItem = mi("checkForUpdateToolStripMenuItem", this.checkForUpdateToolStripMenuItem_Click);
      this.toolStripSeparator60 = sp("toolStripSeparator60");
      this.aboutToolStripMenuItem = mi("aboutToolStripMenuItem", this.aboutToolStripMenuItem_Click);
      this.helpToolStripMenuItem = mi("helpToolStripMenuItem", null);
      this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.checkForUpdateToolStripMenuItem, this.toolStripSeparator60, this.aboutToolStripMenuItem });

      // Service interface: the constructor fills the ports and shows the chosen one as the text;
      // the IP point is shown only while the interface is ETH.
      this.portsToolStripMenuItem = mi("portsToolStripMenuItem", null);
      this.portsToolStripMenuItem.DropDownItemClicked += this.portsToolStripMenuItem_DropDownItemClicked;
      this.ipPointToolStripMenuItem = mi("ipPointToolStripMenuItem", null);
      this.ipPointToolStripMenuItem.Visible = false;

      this.menuStrip1 = new MenuStrip();
      this.menuStrip1.SuspendLayout();
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Dock = DockStyle.None;
      this.menuStrip1.Items.AddRange(new ToolStripItem[] {
        this.fileToolStripMenuItem, this.viewToolStripMenuItem, this.editToolStripMenuItem,
        this.commandsToolStripMenuItem, this.diagnosticToolStripMenuItem, this.serviceToolStripMenuItem,
        this.helpToolStripMenuItem, this.portsToolStripMenuItem, this.ipPointToolStripMenuItem });

      // Tool strip
      this.newToolStripButton = bt("newToolStripButton", this.newToolStripMenuItem_Click);
      this.openToolStripButton = bt("openToolStripButton", this.openToolStripMenuItem_Click);
      this.saveToolStripButton = bt("saveToolStripButton", this.saveToolStripMenuItem_Click);
      this.toolStripSeparator80 = sp("toolStripSeparator80");
      this.addRadioModemToolStripButton = bt("addRadioModemToolStripButton", this.addRadioModemToolStripMenuItem_Click);
      this.deleteRadioModemToolStripButton = bt("deleteRadioModemToolStripButton", this.deleteRadioModemToolStripMenuItem_Click);
      this.deleteRadioModemToolStripButton.Image = Properties.Resources.Delete;
      this.deleteRadioModemToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
      this.toolStripSeparator81 = sp("toolStripSeparator81");
      this.setAsConnectToolStripButton = bt("setAsConnectToolStripButton", this.setAsConnectedToolStripMenuItem_Click);
      this.setAsDisconnectToolStripButton = bt("setAsDisconnectToolStripButton", this.setAsDisconnectedToolStripMenuItem_Click);
      this.readToolStripButton = bt("readToolStripButton", this.readToolStripMenuItem_Click);
      this.readToolStripButton.Image = Properties.Resources.Read;
      this.readToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
      this.writeToolStripButton = bt("writeToolStripButton", this.writeToolStripMenuItem_Click);
      this.writeToolStripButton.Image = Properties.Resources.Write;
      this.writeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
      this.toolStripSeparator82 = sp("toolStripSeparator82");
      this.pingToolStripButton = bt("pingToolStripButton", this.pingToolStripMenuItem_Click);
      this.toolStripMenuItem1 = zm("toolStripMenuItem1", "25%");
      this.toolStripMenuItem2 = zm("toolStripMenuItem2", "50%");
      this.toolStripMenuItem3 = zm("toolStripMenuItem3", "75%");
      this.toolStripMenuItem4 = zm("toolStripMenuItem4", "100%");
      this.toolStripMenuItem5 = zm("toolStripMenuItem5", "125%");
      this.toolStripMenuItem6 = zm("toolStripMenuItem6", "150%");
      this.toolStripMenuItem7 = zm("toolStripMenuItem7", "175%");
      this.toolStripMenuItem8 = zm("toolStripMenuItem8", "200%");
      this.toolStripSplitButton1 = new ToolStripSplitButton("100%");
      this.toolStripSplitButton1.Name = "toolStripSplitButton1";
      this.toolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] {
        this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4,
        this.toolStripMenuItem5, this.toolStripMenuItem6, this.toolStripMenuItem7, this.toolStripMenuItem8 });
      this.toolStripSplitButton1.ButtonClick += this.toolStripSplitButton1_ButtonClick;
      // The coordinates of the active modem (or of the point under the mouse while moving it).
      this.toolStripSeparator83 = sp("toolStripSeparator83");
      this.latitudeToolStripLabel = lb("latitudeToolStripLabel", "0,000000");
      this.longitudeToolStripLabel = lb("longitudeToolStripLabel", "0,000000");
      this.altitudeToolStripLabel = lb("altitudeToolStripLabel", "0");
      // Position and location readouts (project and screen pixels) are kept hidden.
      this.toolStripSeparator84 = sp("toolStripSeparator84");
      this.toolStripSeparator84.Visible = false;
      this.positionToolStripLabelX = lb("positionToolStripLabelX", "0");
      this.positionToolStripLabelY = lb("positionToolStripLabelY", "0");
      this.locationToolStripLabelX = lb("locationToolStripLabelX", "0");
      this.locationToolStripLabelY = lb("locationToolStripLabelY", "0");
      this.positionToolStripLabelX.Visible = this.positionToolStripLabelY.Visible = false;
      this.locationToolStripLabelX.Visible = this.locationToolStripLabelY.Visible = false;

      this.toolStrip1 = new ToolStrip();
      this.toolStrip1.SuspendLayout();
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Dock = DockStyle.None;
      this.toolStrip1.Stretch = true;
      this.toolStrip1.Items.AddRange(new ToolStripItem[] {
        this.newToolStripButton, this.openToolStripButton, this.saveToolStripButton, this.toolStripSeparator80,
        this.addRadioModemToolStripButton, this.deleteRadioModemToolStripButton, this.toolStripSeparator81,
        this.setAsConnectToolStripButton, this.setAsDisconnectToolStripButton, this.readToolStripButton,
        this.writeToolStripButton, this.toolStripSeparator82, this.pingToolStripButton, this.toolStripSplitButton1,
        this.toolStripSeparator83, this.latitudeToolStripLabel, this.longitudeToolStripLabel, this.altitudeToolStripLabel,
        this.toolStripSeparator84, this.positionToolStripLabelX, this.positionToolStripLabelY,
        this.locationToolStripLabelX, this.locationToolStripLabelY });

      // Context menu of the map and of every modem control on it
      this.addConnectionToolStripMenuItem1 = mi("addConnectionToolStripMenuItem1", this.addConnectionToolStripMenuItem_Click);
      this.radioV1ToolStripMenuItem = mi("radioV1ToolStripMenuItem", this.radioV1ToolStripMenuItem_Click);
      this.radioV2ToolStripMenuItem = mi("radioV2ToolStripMenuItem", this.radioV2ToolStripMenuItem_Click);
      this.addRadioToolStripMenuItem = mi("addRadioToolStripMenuItem", null);
      this.addRadioToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.radioV1ToolStripMenuItem, this.radioV2ToolStripMenuItem });
      this.toolStripSeparator90 = sp("toolStripSeparator90");
      this.convertToolStripMenuItem = mi("convertToolStripMenuItem", this.convertToolStripMenuItem_Click);
      this.contextMenuStrip1 = new ContextMenuStrip(this.components);
      this.contextMenuStrip1.SuspendLayout();
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
        this.addConnectionToolStripMenuItem1, this.addRadioToolStripMenuItem,
        this.toolStripSeparator90, this.convertToolStripMenuItem });
      this.contextMenuStrip1.Opening += this.contextMenuStrip1_Opening;

      // Status strip
      this.toolStripStatusLabel1 = new ToolStripStatusLabel();
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Spring = true;
      this.toolStripStatusLabel1.TextAlign = ContentAlignment.MiddleLeft;
      resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
      this.toolStripProgressBar1 = new ToolStripProgressBar();
      this.toolStripProgressBar1.Name = "toolStripProgressBar1";
      this.toolStripProgressBar1.Size = new Size(200, 16);
      this.toolStripProgressBar1.Visible = false;
      this.statusStrip1 = new StatusStrip();
      this.statusStrip1.SuspendLayout();
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Dock = DockStyle.None;
      this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripProgressBar1 });

      // Work area: the scrollable map, the parameters of the active modem (docked where the
      // options say) and the trace window (shown with -an).
      this.radioModemContainer1 = new RadioModemContainer();
      this.radioModemContainer1.Name = "radioModemContainer1";
      this.radioModemContainer1.Location = new Point(0, 0);
      this.radioModemContainer1.Size = new Size(640, 480);
      this.radioModemContainer1.ContextMenuStrip = this.contextMenuStrip1;
      this.panel1 = new Panel();
      this.panel1.SuspendLayout();
      this.panel1.Name = "panel1";
      this.panel1.AutoScroll = true;
      this.panel1.BackColor = SystemColors.AppWorkspace;
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Controls.Add(this.radioModemContainer1);
      this.parametersPanel1 = new ParametersPanel();
      this.parametersPanel1.Name = "parametersPanel1";
      this.parametersPanel1.Dock = DockStyle.Right;
      this.parametersPanel1.Size = new Size(360, 480);
      this.traceTextBox1 = new TraceTextBox();
      this.traceTextBox1.Name = "traceTextBox1";
      this.traceTextBox1.Dock = DockStyle.Bottom;
      this.traceTextBox1.Size = new Size(800, 120);
      this.traceTextBox1.Visible = false;

      // The strips sit in the edge panels; the work area fills the content panel between them.
      this.ContentPanel = new ToolStripContentPanel();
      this.ContentPanel.SuspendLayout();
      this.ContentPanel.Name = "ContentPanel";
      this.ContentPanel.Dock = DockStyle.Fill;
      this.ContentPanel.Controls.Add(this.panel1);
      this.ContentPanel.Controls.Add(this.parametersPanel1);
      this.ContentPanel.Controls.Add(this.traceTextBox1);
      this.TopToolStripPanel = new ToolStripPanel { Name = "TopToolStripPanel", Dock = DockStyle.Top };
      this.BottomToolStripPanel = new ToolStripPanel { Name = "BottomToolStripPanel", Dock = DockStyle.Bottom };
      this.LeftToolStripPanel = new ToolStripPanel { Name = "LeftToolStripPanel", Dock = DockStyle.Left, Orientation = Orientation.Vertical };
      this.RightToolStripPanel = new ToolStripPanel { Name = "RightToolStripPanel", Dock = DockStyle.Right, Orientation = Orientation.Vertical };
      this.TopToolStripPanel.SuspendLayout();
      this.BottomToolStripPanel.SuspendLayout();
      this.TopToolStripPanel.Controls.Add(this.menuStrip1);
      this.TopToolStripPanel.Controls.Add(this.toolStrip1);
      this.BottomToolStripPanel.Controls.Add(this.statusStrip1);

      this.SuspendLayout();
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1024, 700);
      this.Name = "RadioModems";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.MainMenuStrip = this.menuStrip1;
      this.Controls.Add(this.ContentPanel);
      this.Controls.Add(this.LeftToolStripPanel);
      this.Controls.Add(this.RightToolStripPanel);
      this.Controls.Add(this.TopToolStripPanel);
      this.Controls.Add(this.BottomToolStripPanel);
      this.Load += this.RadioModems_Load;
      this.FormClosing += this.RadioModems_FormClosing;

      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.contextMenuStrip1.ResumeLayout(false);
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.ContentPanel.ResumeLayout(false);
      this.TopToolStripPanel.ResumeLayout(false);
      this.TopToolStripPanel.PerformLayout();
      this.BottomToolStripPanel.ResumeLayout(false);
      this.BottomToolStripPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
