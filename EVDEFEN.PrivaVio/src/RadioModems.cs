/*
 * Declares the controls and working state of the main radiomodem window, a Windows Forms form, and
 * releases them when the form is disposed. Most fields refer to the window's visual parts: a
 * radiomodem container, a parameters panel, a trace text box, menu, tool and status strips, a
 * context menu, and their items, buttons, separators and labels. A small group of fields holds
 * working state instead: a file string, a Services instance, a pending RadioModemControl with a
 * connected flag, an AddConnection object, and project and options objects. Disposal releases the
 * components container first and then hands over to the Form base class, which releases the window
 * and its child controls.
 */
using System.ComponentModel;
using System.Windows.Forms;


using EVDEFEN;
using EVDEFEN.Tools;
using EVDEFEN.PrivaVio;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.PrivaVio.View;

namespace EVDEFEN.PrivaVio
{
  /// <summary>
  /// Form for communication with radiomodems
  /// </summary>
  public partial class RadioModems : Form
  {
    #region .  Variables  .
    /// <summary>
    /// Container for components the form owns. Dispose releases everything registered with it as
    /// one unit, and it may stay null when nothing was registered, so every use must allow for
    /// null.
    /// </summary>
    private IContainer components;
    private RadioModemContainer radioModemContainer1;
    private ParametersPanel parametersPanel1;
    private TraceTextBox traceTextBox1;
    private ToolStrip toolStrip1;
    private ToolStripButton newToolStripButton;
    private ToolStripButton openToolStripButton;
    private ToolStripButton saveToolStripButton;
    private ToolStripSeparator toolStripSeparator80;
    private ToolStripMenuItem fileToolStripMenuItem;
    private ToolStripMenuItem newToolStripMenuItem;
    private ToolStripMenuItem openToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator10;
    private ToolStripMenuItem saveToolStripMenuItem;
    private ToolStripMenuItem saveAsToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator11;
    private ToolStripMenuItem exitToolStripMenuItem;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem commandsToolStripMenuItem;
    private ToolStripMenuItem editToolStripMenuItem;
    private ToolStripMenuItem diagnosticToolStripMenuItem;
    private ToolStripMenuItem helpToolStripMenuItem;
    private ToolStripMenuItem serviceToolStripMenuItem;
    private ToolStripButton setAsConnectToolStripButton;
    private ToolStripButton readToolStripButton;
    private MenuStrip menuStrip1;
    private ToolStripButton writeToolStripButton;
    private ToolStripMenuItem addConnectionToolStripMenuItem1;
    private ToolStripMenuItem aboutToolStripMenuItem;
    private ToolStripMenuItem setAsConnectedToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator40;
    private ToolStripMenuItem readToolStripMenuItem;
    private ToolStripMenuItem writeToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator41;
    private ToolStripMenuItem addRadioModemToolStripMenuItem;
    private ToolStripMenuItem deleteRadioModemToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator30;
    private ToolStripMenuItem readNetworkToolStripMenuItem;
    private ToolStripMenuItem dateTimeToolStripMenuItem;
    private ToolStripMenuItem statisticParametersToolStripMenuItem;
    private ToolStripMenuItem restartToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator43;
    private ToolStripMenuItem diagnosticRadioModemToolStripMenuItem;
    private ToolStripMenuItem monitoringToolStripMenuItem;
    private ToolStripMenuItem scanToolStripMenuItem;
    private ToolStripMenuItem pingToolStripMenuItem;
    private ToolStripMenuItem berToolStripMenuItem;
    private ToolStripMenuItem statisticToolStripMenuItem;
    private ToolStripMenuItem firmwareToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator60;
    private ToolStripMenuItem optionsToolStripMenuItem;
    private ToolStripMenuItem serialNumberToolStripMenuItem;
    private ToolStripMenuItem firstFirmwareToolStripMenuItem;
    private ToolStripMenuItem loaderToolStripMenuItem;
    private ToolStripMenuItem universalPasswordToolStripMenuItem;
    private ToolStripMenuItem errorsToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator70;
    private ToolStripSeparator toolStripSeparator71;
    private ToolStripSeparator toolStripSeparator42;
    private ToolStripMenuItem addConnectionToolStripMenuItem;
    private ToolStripButton addRadioModemToolStripButton;
    private ToolStripButton deleteRadioModemToolStripButton;
    private ToolStripSeparator toolStripSeparator81;
    private ToolStripMenuItem channelsToolStripMenuItem;
    private ToolStripMenuItem factoryDefaultToolStripMenuItem;
    /// <summary>
    /// Progress bar hosted in the tool strip system; its Value must stay between its Minimum and
    /// Maximum, or setting it throws.
    /// </summary>
    private ToolStripProgressBar toolStripProgressBar1;
    private StatusStrip statusStrip1;
    private ToolStripMenuItem portsToolStripMenuItem;
    private ToolStripMenuItem testInterfacesToolStripMenuItem;
    private ToolStripMenuItem compatibilityToolStripMenuItem;
    private ToolStripMenuItem diagnosticNetworkToolStripMenuItem;
    private ToolStripStatusLabel toolStripStatusLabel1;
    private ToolStripMenuItem convertToolStripMenuItem;
    private ToolStripMenuItem serviceChangesToolStripMenuItem;
    private ToolStripMenuItem addRadioToolStripMenuItem;
    private ToolStripMenuItem radioV1ToolStripMenuItem;
    private ToolStripMenuItem radioV2ToolStripMenuItem;
    private ToolStripSplitButton toolStripSplitButton1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem toolStripMenuItem4;
    private ToolStripMenuItem toolStripMenuItem6;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem toolStripMenuItem5;
    private ToolStripMenuItem toolStripMenuItem7;
    private ToolStripMenuItem toolStripMenuItem8;
    private ToolStripMenuItem checkForUpdateToolStripMenuItem;
    private ToolStripMenuItem airProtocolToolStripMenuItem;
    private ToolStripMenuItem staticticOfListenedModemToolStripMenuItem;
    private ToolStripMenuItem modemToolStripMenuItem;
    private ToolStripMenuItem periodeToolStripMenuItem;
    private ToolStripMenuItem unknownToolStripMenuItem;
    private ToolStripMenuItem setAsDisconnectedToolStripMenuItem;
    private ToolStripButton setAsDisconnectToolStripButton;
    private ToolStripSeparator toolStripSeparator82;
    private ToolStripButton pingToolStripButton;
    private ToolStripMenuItem otherParametersToolStripMenuItem;
    private ToolStripMenuItem filtersToolStripMenuItem;
    private ToolStripMenuItem squelchToolStripMenuItem;
    private ToolStripMenuItem viewToolStripMenuItem;
    private ToolStripMenuItem namesToolStripMenuItem;
    private ToolStripMenuItem routesToolStripMenuItem;
    private ToolStripMenuItem zoomToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator20;
    private ToolStripMenuItem toolStripMenuItem10;
    private ToolStripMenuItem toolStripMenuItem11;
    private ToolStripMenuItem toolStripMenuItem12;
    private ToolStripMenuItem toolStripMenuItem13;
    private ToolStripMenuItem toolStripMenuItem14;
    private ToolStripMenuItem toolStripMenuItem15;
    private ToolStripMenuItem toolStripMenuItem16;
    private ToolStripMenuItem toolStripMenuItem17;
    private ToolStripMenuItem writeNetworkToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator31;
    private ToolStripMenuItem ipPointToolStripMenuItem;
    private ToolStripMenuItem dR400AV2ToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator72;
    private ToolStripSeparator toolStripSeparator73;
    private ToolStripMenuItem testMaximumsToolStripMenuItem;
    private ToolStripMenuItem clearInfoToolStripMenuItem;
    private ToolStripMenuItem testRTSCTSToolStripMenuItem;
    private ToolStripMenuItem generateNetworkToolStripMenuItem;
    private ToolStripMenuItem startToolStripMenuItem;
    private ToolStripMenuItem stopToolStripMenuItem;          
    /// <summary>
    /// Text field with no initializer, so it reads null until assigned; any code that opens, saves
    /// or compares it must handle that null.
    /// </summary>
    private string file;
    /// <summary>
    /// Services reference with no initializer, so it starts null like the other object fields here.
    /// </summary>
    private Services service;
    /// <summary>
    /// Explicitly starts false, which is also the default for a bool field. It is declared next to
    /// newAdding, the control it sits beside, and is set apart from it.
    /// </summary>
    bool newAddingConected = false;
    /// <summary>
    /// RadioModemControl reference that starts null; code reading it should check it first.
    /// </summary>
    private RadioModemControl newAdding;
    /// <summary>
    /// Starts null, so the AddConnection object must be created before its members are used.
    /// </summary>
    private AddConnection addConnection = null;
    private Panel panel1;
    private ToolStripMenuItem projectPropertiesToolStripMenuItem;
    /// <summary>
    /// ProjectProperties reference that starts null, like the OptionsParameters field below.
    /// </summary>
    private ProjectProperties projectProperties;
    private ToolStripSeparator toolStripSeparator12;
    private ToolStripSeparator toolStripSeparator90;
    private ToolStripSeparator toolStripSeparator50;
    private OptionsParameters optionsParameters;
    private ToolStripMenuItem openToolStripMenuItem1;    
    /// <summary>
    /// These four edge panels and the content panel have the types that make up a
    /// ToolStripContainer: tool strips dock in the top, bottom, left or right panel, and the
    /// content panel holds the main controls.
    /// </summary>
    private ToolStripPanel BottomToolStripPanel;
    private ToolStripPanel TopToolStripPanel;
    private ToolStripPanel RightToolStripPanel;
    private ToolStripPanel LeftToolStripPanel;
    private ToolStripContentPanel ContentPanel;
    private ToolStripMenuItem coordinatesToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator32;
    private ToolStripMenuItem testPowerToolStripMenuItem;
    /// <summary>
    /// Longitude, latitude and altitude each get a separate label, as do the X and Y parts of the
    /// position and location pairs. Each value can therefore be updated alone without rebuilding a
    /// combined string.
    /// </summary>
    private ToolStripLabel longitudeToolStripLabel;
    private ToolStripLabel latitudeToolStripLabel;
    private ToolStripSeparator toolStripSeparator83;
    private ToolStripLabel positionToolStripLabelY;
    private ToolStripLabel positionToolStripLabelX;
    private ToolStripSeparator toolStripSeparator84;
    private ToolStripLabel locationToolStripLabelY;
    private ToolStripLabel locationToolStripLabelX;
    private ToolStripMenuItem importToolStripMenuItem;
    private ToolStripMenuItem diagnosticLiteToolStripMenuItem;
    private ToolStripMenuItem testServiceToolStripMenuItem;
    private ToolStripLabel altitudeToolStripLabel;
    private ToolStripMenuItem tcpConnectToolStripMenuItem;
    #endregion
    #region     Constructor    . 

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Managed objects are released only when disposing is true, meaning the call came from
      // Dispose rather than from a finalizer. On the finalizer path these objects may already be
      // finalized, so touching them there is not allowed. The null check covers a form that never
      // created a components container.
      if (disposing && (components != null))
      {
        // Disposing the container disposes every component added to it, so the form does not need
        // to release them one by one.
        components.Dispose();
      }
      // Runs on both the disposing and the finalizer path. It lets Form release its window handle
      // and dispose its child controls, which is why the override must not skip it. It comes last
      // so the form's own components are gone before the base class tears down the window.
      base.Dispose(disposing);
    }
    #endregion

    #endregion
  }
}
