/*
 * Drives the main radio modem form's reaction to the selected modem. It turns menu and toolbar
 * items on or off for the active modem's type and the service state, reapplies localized texts,
 * and handles placing, selecting, dragging and keyboard commands on modem controls drawn on the
 * project map. All of this goes through the shared RadioModemContainer.RMC instance, whose Active
 * control is the one every menu command acts on; RadioModemControl_Enter sets it and then calls
 * MenuRefresh. Screen pixels are divided by zoom to get project positions, project positions are
 * multiplied by zoom to place controls back on screen, and projectProperties turns project
 * positions into geographic coordinates. Monitoring is started and stopped through
 * MonitoringThread, and closing the form always stops it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.IO;
using System.Drawing;

using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Monitoring;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio
{
    public partial class RadioModems : Form
    {
        /// <summary>
        /// Sets the enabled and visible state of the modem-related menu items and toolbar buttons
        /// from two inputs: whether a modem is active and, if so, its type. Callers run it after
        /// anything that can change either input, such as entering a modem control or converting a
        /// modem. A type outside the three cases below leaves the Enabled states as an earlier call
        /// set them.
        /// </summary>
        private void MenuRefresh()
        {
            // With no active modem, every command that needs one is disabled. The early return
            // skips the service and type checks, which would both read Active. The connect pair is
            // left visible and the disconnect pair hidden, all of them disabled.
            if (RadioModemContainer.RMC.Active == null)
            {
                this.setAsConnectedToolStripMenuItem.Visible =
                    this.setAsConnectToolStripButton.Visible = true;
                this.setAsDisconnectedToolStripMenuItem.Visible =
                    this.setAsDisconnectToolStripButton.Visible = false;

                this.addRadioToolStripMenuItem.Visible = false;

                this.convertToolStripMenuItem.Visible = false;
                this.toolStripSeparator90.Visible = false;

                this.addConnectionToolStripMenuItem1.Enabled = false;
                this.deleteRadioModemToolStripMenuItem.Enabled = false;
                this.setAsConnectedToolStripMenuItem.Enabled = false;
                this.setAsDisconnectedToolStripMenuItem.Enabled = false;
                this.addConnectionToolStripMenuItem.Enabled = false;
                this.coordinatesToolStripMenuItem.Enabled = false;

                this.writeToolStripMenuItem.Enabled = false;
                this.writeNetworkToolStripMenuItem.Enabled = false;
                this.restartToolStripMenuItem.Enabled = false;
                this.factoryDefaultToolStripMenuItem.Enabled = false;
                this.dateTimeToolStripMenuItem.Enabled = false;
                this.compatibilityToolStripMenuItem.Enabled = false;
                this.airProtocolToolStripMenuItem.Enabled = false;
                this.statisticParametersToolStripMenuItem.Enabled = false;
                this.channelsToolStripMenuItem.Enabled = false;
                this.firmwareToolStripMenuItem.Enabled = false;
                this.diagnosticRadioModemToolStripMenuItem.Enabled = false;
                this.diagnosticNetworkToolStripMenuItem.Enabled = false;
                this.pingToolStripMenuItem.Enabled = false;
                this.berToolStripMenuItem.Enabled = false;
                this.scanToolStripMenuItem.Enabled = false;
                this.statisticToolStripMenuItem.Enabled = false;
                this.modemToolStripMenuItem.Enabled = false;
                this.periodeToolStripMenuItem.Enabled = false;
                this.startToolStripMenuItem.Enabled = false;
                this.stopToolStripMenuItem.Enabled = false;

                this.deleteRadioModemToolStripButton.Enabled = false;
                this.setAsConnectToolStripButton.Enabled = false;
                this.setAsDisconnectToolStripButton.Enabled = false;
                this.writeToolStripButton.Enabled = false;
                this.pingToolStripButton.Enabled = false;

                return;
            }

            // The service state decides which of the paired connect and disconnect items is
            // visible: in the Local state only the disconnect pair shows, otherwise only the
            // connect pair. RadioModemControl_KeyUp reads setAsConnectToolStripButton.Visible to
            // choose what the Home key does, so this choice also drives that key.
            switch (Services.CheckState())
            {
                case Services.ServiceState.Local:
                    this.setAsConnectedToolStripMenuItem.Visible =
                        this.setAsConnectToolStripButton.Visible = false;
                    this.setAsDisconnectedToolStripMenuItem.Visible =
                        this.setAsDisconnectToolStripButton.Visible = true;
                    break;
                default:
                    this.setAsConnectedToolStripMenuItem.Visible =
                        this.setAsConnectToolStripButton.Visible = true;
                    this.setAsDisconnectedToolStripMenuItem.Visible =
                        this.setAsDisconnectToolStripButton.Visible = false;
                    break;
            }

            // DR400Av2 enables every command and hides the add-radio and convert items. DR400Av1
            // shows convert and enables only a subset: the edit items, both writes, channels,
            // firmware, modem diagnostic, ping and scan. DR400 shows add-radio and convert but
            // enables only the edit items, the single write and the delete and connect buttons,
            // with ping off on both menu and toolbar.
            switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
            {
                case TypeDR.DR400Av2:
                    this.addRadioToolStripMenuItem.Visible = false;

                    // The convert item and its separator are always switched together, so the
                    // separator never shows on its own.
                    this.convertToolStripMenuItem.Visible = false;
                    this.toolStripSeparator90.Visible = false;

                    this.addConnectionToolStripMenuItem1.Enabled = true;
                    this.deleteRadioModemToolStripMenuItem.Enabled = true;
                    this.setAsConnectedToolStripMenuItem.Enabled = true;
                    this.setAsDisconnectedToolStripMenuItem.Enabled = true;
                    this.addConnectionToolStripMenuItem.Enabled = true;
                    this.coordinatesToolStripMenuItem.Enabled = true;

                    this.writeToolStripMenuItem.Enabled = true;
                    this.writeNetworkToolStripMenuItem.Enabled = true;
                    this.restartToolStripMenuItem.Enabled = true;
                    this.factoryDefaultToolStripMenuItem.Enabled = true;
                    this.dateTimeToolStripMenuItem.Enabled = true;
                    this.compatibilityToolStripMenuItem.Enabled = true;
                    this.airProtocolToolStripMenuItem.Enabled = true;
                    this.statisticParametersToolStripMenuItem.Enabled = true;
                    this.channelsToolStripMenuItem.Enabled = true;
                    this.firmwareToolStripMenuItem.Enabled = true;
                    this.diagnosticRadioModemToolStripMenuItem.Enabled = true;
                    this.diagnosticNetworkToolStripMenuItem.Enabled = true;
                    this.pingToolStripMenuItem.Enabled = true;
                    this.berToolStripMenuItem.Enabled = true;
                    this.scanToolStripMenuItem.Enabled = true;
                    this.statisticToolStripMenuItem.Enabled = true;
                    this.modemToolStripMenuItem.Enabled = true;
                    this.periodeToolStripMenuItem.Enabled = true;
                    this.startToolStripMenuItem.Enabled = true;
                    this.stopToolStripMenuItem.Enabled = true;

                    this.deleteRadioModemToolStripButton.Enabled = true;
                    this.setAsConnectToolStripButton.Enabled = true;
                    this.setAsDisconnectToolStripButton.Enabled = true;
                    this.writeToolStripButton.Enabled = true;
                    this.pingToolStripButton.Enabled = true;

                    break;
                case TypeDR.DR400Av1:
                    this.addRadioToolStripMenuItem.Visible = false;

                    this.convertToolStripMenuItem.Visible = true;
                    this.toolStripSeparator90.Visible = true;

                    this.addConnectionToolStripMenuItem1.Enabled = true;
                    this.deleteRadioModemToolStripMenuItem.Enabled = true;
                    this.setAsConnectedToolStripMenuItem.Enabled = true;
                    this.setAsDisconnectedToolStripMenuItem.Enabled = true;
                    this.addConnectionToolStripMenuItem.Enabled = true;
                    this.coordinatesToolStripMenuItem.Enabled = true;

                    this.writeToolStripMenuItem.Enabled = true;
                    this.writeNetworkToolStripMenuItem.Enabled = true;
                    this.restartToolStripMenuItem.Enabled = false;
                    this.factoryDefaultToolStripMenuItem.Enabled = false;
                    this.dateTimeToolStripMenuItem.Enabled = false;
                    this.compatibilityToolStripMenuItem.Enabled = false;
                    this.airProtocolToolStripMenuItem.Enabled = false;
                    this.statisticParametersToolStripMenuItem.Enabled = false;
                    this.channelsToolStripMenuItem.Enabled = true;
                    this.firmwareToolStripMenuItem.Enabled = true;
                    this.diagnosticRadioModemToolStripMenuItem.Enabled = true;
                    this.diagnosticNetworkToolStripMenuItem.Enabled = false;
                    this.pingToolStripMenuItem.Enabled = true;
                    this.berToolStripMenuItem.Enabled = false;
                    this.scanToolStripMenuItem.Enabled = true;
                    this.statisticToolStripMenuItem.Enabled = false;
                    this.modemToolStripMenuItem.Enabled = false;
                    this.periodeToolStripMenuItem.Enabled = false;
                    this.startToolStripMenuItem.Enabled = false;
                    this.stopToolStripMenuItem.Enabled = false;

                    this.deleteRadioModemToolStripButton.Enabled = true;
                    this.setAsConnectToolStripButton.Enabled = true;
                    this.setAsDisconnectToolStripButton.Enabled = true;
                    this.writeToolStripButton.Enabled = true;
                    this.pingToolStripButton.Enabled = true;

                    break;
                case TypeDR.DR400:
                    this.addRadioToolStripMenuItem.Visible = true;

                    this.convertToolStripMenuItem.Visible = true;
                    this.toolStripSeparator90.Visible = true;

                    this.addConnectionToolStripMenuItem1.Enabled = true;
                    this.deleteRadioModemToolStripMenuItem.Enabled = true;
                    this.setAsConnectedToolStripMenuItem.Enabled = true;
                    this.setAsDisconnectedToolStripMenuItem.Enabled = true;
                    this.addConnectionToolStripMenuItem.Enabled = true;
                    this.coordinatesToolStripMenuItem.Enabled = true;

                    this.writeToolStripMenuItem.Enabled = true;
                    this.writeNetworkToolStripMenuItem.Enabled = false;
                    this.restartToolStripMenuItem.Enabled = false;
                    this.factoryDefaultToolStripMenuItem.Enabled = false;
                    this.dateTimeToolStripMenuItem.Enabled = false;
                    this.compatibilityToolStripMenuItem.Enabled = false;
                    this.airProtocolToolStripMenuItem.Enabled = false;
                    this.statisticParametersToolStripMenuItem.Enabled = false;
                    this.channelsToolStripMenuItem.Enabled = false;
                    this.firmwareToolStripMenuItem.Enabled = false;
                    this.diagnosticRadioModemToolStripMenuItem.Enabled = false;
                    this.diagnosticNetworkToolStripMenuItem.Enabled = false;
                    this.pingToolStripMenuItem.Enabled = false;
                    this.berToolStripMenuItem.Enabled = false;
                    this.scanToolStripMenuItem.Enabled = false;
                    this.statisticToolStripMenuItem.Enabled = false;
                    this.modemToolStripMenuItem.Enabled = false;
                    this.periodeToolStripMenuItem.Enabled = false;
                    this.startToolStripMenuItem.Enabled = false;
                    this.stopToolStripMenuItem.Enabled = false;

                    this.deleteRadioModemToolStripButton.Enabled = true;
                    this.setAsConnectToolStripButton.Enabled = true;
                    this.setAsDisconnectToolStripButton.Enabled = true;
                    this.writeToolStripButton.Enabled = true;
                    this.pingToolStripButton.Enabled = false;

                    break;
            }
        }

        /// <summary>
        /// Reloads the Text and other localized properties of each listed item from the form's
        /// resources. Because no culture is passed, ApplyResources uses the current UI culture, so
        /// a language change applies without rebuilding the form. Each key must match the resource
        /// name stored for that item; the loop below passes item.Name, which only works while each
        /// item's Name equals its resource key. The wait cursor covers the whole pass.
        /// </summary>
        private void LanguageRefresh()
        {
            Cursor = Cursors.WaitCursor;

            ComponentResourceManager resources = new ComponentResourceManager(typeof(RadioModems));

            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            resources.ApplyResources(this.importToolStripMenuItem, "importToolStripMenuItem");
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");

            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            resources.ApplyResources(this.namesToolStripMenuItem, "namesToolStripMenuItem");
            resources.ApplyResources(this.routesToolStripMenuItem, "routesToolStripMenuItem");
            resources.ApplyResources(this.zoomToolStripMenuItem, "zoomToolStripMenuItem");

            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            resources.ApplyResources(this.generateNetworkToolStripMenuItem, "generateNetworkToolStripMenuItem");
            resources.ApplyResources(this.addRadioModemToolStripMenuItem, "addRadioModemToolStripMenuItem");
            resources.ApplyResources(this.deleteRadioModemToolStripMenuItem, "deleteRadioModemToolStripMenuItem");
            resources.ApplyResources(this.setAsConnectedToolStripMenuItem, "setAsConnectedToolStripMenuItem");
            resources.ApplyResources(this.setAsDisconnectedToolStripMenuItem, "setAsDisconnectedToolStripMenuItem");
            resources.ApplyResources(this.addConnectionToolStripMenuItem, "addConnectionToolStripMenuItem");
            resources.ApplyResources(this.coordinatesToolStripMenuItem, "coordinatesToolStripMenuItem");
            resources.ApplyResources(this.projectPropertiesToolStripMenuItem, "projectPropertiesToolStripMenuItem");

            resources.ApplyResources(this.commandsToolStripMenuItem, "commandsToolStripMenuItem");
            resources.ApplyResources(this.readToolStripMenuItem, "readToolStripMenuItem");
            resources.ApplyResources(this.writeToolStripMenuItem, "writeToolStripMenuItem");
            resources.ApplyResources(this.readNetworkToolStripMenuItem, "readNetworkToolStripMenuItem");
            resources.ApplyResources(this.writeNetworkToolStripMenuItem, "writeNetworkToolStripMenuItem");
            resources.ApplyResources(this.restartToolStripMenuItem, "restartToolStripMenuItem");
            resources.ApplyResources(this.factoryDefaultToolStripMenuItem, "factoryDefaultToolStripMenuItem");
            resources.ApplyResources(this.dateTimeToolStripMenuItem, "dateTimeToolStripMenuItem");
            resources.ApplyResources(this.compatibilityToolStripMenuItem, "compatibilityToolStripMenuItem");
            resources.ApplyResources(this.airProtocolToolStripMenuItem, "airProtocolToolStripMenuItem");
            resources.ApplyResources(this.statisticParametersToolStripMenuItem, "statisticParametersToolStripMenuItem");
            resources.ApplyResources(this.channelsToolStripMenuItem, "channelsToolStripMenuItem");
            resources.ApplyResources(this.firmwareToolStripMenuItem, "firmwareToolStripMenuItem");

            resources.ApplyResources(this.diagnosticToolStripMenuItem, "diagnosticToolStripMenuItem");
            resources.ApplyResources(this.diagnosticRadioModemToolStripMenuItem, "diagnosticRadioModemToolStripMenuItem");
            resources.ApplyResources(this.diagnosticNetworkToolStripMenuItem, "diagnosticNetworkToolStripMenuItem");
            resources.ApplyResources(this.pingToolStripMenuItem, "pingToolStripMenuItem");
            resources.ApplyResources(this.berToolStripMenuItem, "berToolStripMenuItem");
            resources.ApplyResources(this.scanToolStripMenuItem, "scanToolStripMenuItem");
            resources.ApplyResources(this.statisticToolStripMenuItem, "statisticToolStripMenuItem");
            resources.ApplyResources(this.staticticOfListenedModemToolStripMenuItem, "staticticOfListenedModemToolStripMenuItem");
            resources.ApplyResources(this.modemToolStripMenuItem, "modemToolStripMenuItem");
            resources.ApplyResources(this.periodeToolStripMenuItem, "periodeToolStripMenuItem");
            resources.ApplyResources(this.monitoringToolStripMenuItem, "monitoringToolStripMenuItem");
            resources.ApplyResources(this.startToolStripMenuItem, "startToolStripMenuItem");
            resources.ApplyResources(this.stopToolStripMenuItem, "stopToolStripMenuItem");
            resources.ApplyResources(this.openToolStripMenuItem1, "openToolStripMenuItem1");
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            resources.ApplyResources(this.checkForUpdateToolStripMenuItem, "checkForUpdateToolStripMenuItem");
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");

            resources.ApplyResources(this.newToolStripButton, "newToolStripButton");
            resources.ApplyResources(this.openToolStripButton, "openToolStripButton");
            resources.ApplyResources(this.saveToolStripButton, "saveToolStripButton");
            resources.ApplyResources(this.addRadioModemToolStripButton, "addRadioModemToolStripButton");
            resources.ApplyResources(this.deleteRadioModemToolStripButton, "deleteRadioModemToolStripButton");
            resources.ApplyResources(this.setAsConnectToolStripButton, "setAsConnectToolStripButton");
            resources.ApplyResources(this.setAsDisconnectToolStripButton, "setAsDisconnectToolStripButton");
            resources.ApplyResources(this.readToolStripButton, "readToolStripButton");
            resources.ApplyResources(this.writeToolStripButton, "writeToolStripButton");
            resources.ApplyResources(this.pingToolStripButton, "pingToolStripButton");

            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");

            resources.ApplyResources(this.addRadioToolStripMenuItem, "addRadioToolStripMenuItem");
            resources.ApplyResources(this.radioV1ToolStripMenuItem, "radioV1ToolStripMenuItem");
            resources.ApplyResources(this.radioV2ToolStripMenuItem, "radioV2ToolStripMenuItem");
            resources.ApplyResources(this.convertToolStripMenuItem, "convertToolStripMenuItem");
            resources.ApplyResources(this.addConnectionToolStripMenuItem1, "addConnectionToolStripMenuItem1");
            // The Service menu's items change language too.
            foreach (ToolStripItem item in new ToolStripItem[] { serviceToolStripMenuItem, dR400AV2ToolStripMenuItem, testInterfacesToolStripMenuItem,
                testRTSCTSToolStripMenuItem, testPowerToolStripMenuItem, testServiceToolStripMenuItem, testMaximumsToolStripMenuItem, tcpConnectToolStripMenuItem,
                otherParametersToolStripMenuItem, errorsToolStripMenuItem, diagnosticLiteToolStripMenuItem, loaderToolStripMenuItem, firstFirmwareToolStripMenuItem,
                serialNumberToolStripMenuItem, unknownToolStripMenuItem, filtersToolStripMenuItem, squelchToolStripMenuItem, clearInfoToolStripMenuItem,
                universalPasswordToolStripMenuItem, serviceChangesToolStripMenuItem })
                resources.ApplyResources(item, item.Name);

            // The parameters panel localizes its own controls. Calling it here keeps the panel in
            // the same language as the menus.
            parametersPanel1.LanguageRefresh();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Selects the active modem control before the normal repaint, so focus goes back to it
        /// whenever Refresh is called. With no active modem, only the base repaint runs.
        /// </summary>
        public override void Refresh()
        {
            if (RadioModemContainer.RMC.Active != null)
            {
                RadioModemContainer.RMC.Active.Select();
            }

            base.Refresh();
        }

        #region Events

        /// <summary>
        /// On load, the form either opens the project file whose path is held in file, or starts an
        /// empty project sized to panel1 and resets the modem container. The stream is opened with
        /// FileMode.Open and handed straight to OpenProject, so the path must name an existing
        /// file. The update check runs after the project is ready, calling the menu handler
        /// directly with a null sender.
        /// </summary>
        private void RadioModems_Load(object sender, EventArgs e)
        {
            if (file != null)
            {
                OpenProject(new FileStream(file, FileMode.Open));
            }
            else
            {
                projectProperties.Reset(panel1.Size);
                RadioModemContainerReset();
            }

            if (optionsParameters.CheckForUpdate)
            {
                checkForUpdateToolStripMenuItem_Click(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Stops monitoring on every close, whatever the reason. e.Cancel is not touched, so
        /// closing is never held back here.
        /// </summary>
        private void RadioModems_FormClosing(object sender, FormClosingEventArgs e)
        {
            Monitoring_Stop();
        }

        /// <summary>
        /// Runs when the add-connection dialog closes. Only an OK result refreshes the parameters
        /// panel, the primary state, the routes and the container, in that order. The field is
        /// cleared in every case, which stops RadioModemControl_Enter from passing clicked modems
        /// to the dialog. The container cursor also goes back to Default, which MouseMove treats as
        /// "no drag in progress".
        /// </summary>
        private void addConnection_Closing(object sender, FormClosingEventArgs e)
        {
            if (addConnection.DialogResult == DialogResult.OK)
            {
                parametersPanel1.Refresh();

                RadioModemContainer.RMC.RefreshPrimaryState();
                RadioModemContainer.RMC.RefreshRoutes();
                RadioModemContainer.RMC.Refresh();
            }

            addConnection = null;
            radioModemContainer1.Cursor = Cursors.Default;
        }

        /// <summary>
        /// One-shot placement handler for a modem that was created beforehand and stored in
        /// newAdding. It unsubscribes itself first, so a later click on the container does not
        /// place the same modem again.
        /// </summary>
        private void RadioModemContainer_MouseClick(object sender, MouseEventArgs e)
        {
            radioModemContainer1.MouseClick -= RadioModemContainer_MouseClick;
            radioModemContainer1.Cursor = Cursors.Default;

            // Click positions are zoomed screen pixels and Position is in project units, so both
            // axes are divided by zoom. With zoom 2, a click at (300, 120) gives (150, 60). The
            // new coordinate keeps the altitude newAdding already had.
            newAdding.Position = new Point((int)(e.X / zoom), (int)(e.Y / zoom));
            newAdding.Coordinate = projectProperties.GetCoordinate(newAdding.Position, newAdding.Coordinate.Altitude);

            AddRadioModemControl(newAdding);

            // newAddingConected makes the new modem the container's connected one. Either way the
            // modem becomes active, routes are rebuilt and newAdding is cleared, after which
            // Escape in RadioModemControl_KeyUp has nothing left to cancel.
            if (newAddingConected)
            {
                RadioModemContainer.RMC.Connected = newAdding;
            }

            RadioModemContainer.RMC.Active = newAdding;
            RadioModemContainer.RMC.RefreshRoutes();
            RadioModemContainer.RMC.Refresh();
            newAdding = null;

            // The status text comes from the class-level resources member, not from the local
            // manager built in LanguageRefresh.
            toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWA");
        }

        #endregion

        #region Toolstrip menü - Radio modem container

        /// <summary>
        /// Before the context menu opens, the add-radio item is shown only when the active modem's
        /// object is a DR400 with neither RadioV1 nor RadioV2 set. With no active modem, or any
        /// other type, the item keeps the visibility MenuRefresh gave it.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (RadioModemContainer.RMC.Active != null &&
                RadioModemContainer.RMC.Active.RadioModem is DR400)
            {
                if (((DR400)RadioModemContainer.RMC.Active.RadioModem).AllParameters.RadioV1 == null &&
                    ((DR400)RadioModemContainer.RMC.Active.RadioModem).AllParameters.RadioV2 == null)
                {
                    addRadioToolStripMenuItem.Visible = true;
                }
                else
                {
                    addRadioToolStripMenuItem.Visible = false;
                }
            }
        }

        /// <summary>
        /// Converts the active modem by type: DR400Av1 and DR400 each have their own conversion
        /// routine, while DR400Av2 and other types are left as they are. MenuRefresh runs
        /// afterwards in every case, so the menus match whatever type the active modem has after
        /// the call.
        /// </summary>
        private void convertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RadioModemContainer.RMC.Active != null)
            {
                switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
                {
                    case TypeDR.DR400Av2:
                        break;
                    case TypeDR.DR400Av1:
                        DR400Av1_Convert();
                        break;
                    case TypeDR.DR400:
                        DR400_Convert();
                        break;
                    default:
                        break;
                }
            }

            MenuRefresh();
        }

        /// <summary>
        /// Gives the active modem a fresh RadioV1 parameter set and redraws the panel to show it.
        /// The cast requires the active modem to be a DR400; MenuRefresh and
        /// contextMenuStrip1_Opening both make the item visible only for that type. Once RadioV1 is
        /// set, the next opening of the context menu hides the item.
        /// </summary>
        private void radioV1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RadioModemContainer.RMC.Active != null)
            {
                ((DR400)RadioModemContainer.RMC.Active.RadioModem).AllParameters.RadioV1 = new RadioModem.DR400.SParameters.SetRadioV1();

                parametersPanel1.Refresh();
            }
        }

        /// <summary>
        /// Works like the RadioV1 handler but creates a RadioV2 set. Having either set makes
        /// contextMenuStrip1_Opening hide the add-radio item.
        /// </summary>
        private void radioV2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RadioModemContainer.RMC.Active != null)
            {
                ((DR400)RadioModemContainer.RMC.Active.RadioModem).AllParameters.RadioV2 = new RadioModem.DR400.SParameters.SetRadioV2();

                parametersPanel1.Refresh();
            }
        }

        #endregion

        #region Events of the radio modem control

        /// <summary>
        /// Makes the entered modem control the active one, but only while the form cursor is
        /// Default or Hand, so entering a control during a wait-cursor operation does not switch
        /// modems. BringToFront draws the active control above any overlapping ones. If the
        /// add-connection dialog is open, the modem's ID and name are passed to it and focus goes
        /// back to the dialog, so clicking modems fills the connection.
        /// </summary>
        private void RadioModemControl_Enter(object sender, EventArgs e)
        {
            if (Cursor == Cursors.Default ||
                Cursor == Cursors.Hand)
            {
                RadioModemContainer.RMC.Active = (RadioModemControl)sender;
                RadioModemContainer.RMC.Active.BringToFront();

                if (addConnection != null)
                {
                    addConnection.AddItems(((RadioModemControl)sender).RadioModem.RM_ID,
                        ((RadioModemControl)sender).RadioModem.RM_Name);

                    addConnection.Select();
                }

                // Latitude and longitude are shown with six decimals ("F6"), so 47.1234567 becomes
                // 47.123457; altitude uses the default format. MenuRefresh then matches the menus
                // to the new active modem.
                latitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Latitude.ToString("F6");
                longitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Longitude.ToString("F6");
                altitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Altitude.ToString();

                MenuRefresh();
            }
        }

        /// <summary>
        /// Keyboard shortcuts for a focused modem control, acting only when no modifier key is
        /// held. Insert, Delete, Page Up (Keys.Prior) and Page Down (Keys.Next) call the add,
        /// delete, read and write menu handlers with the control as sender. End is caught and does
        /// nothing.
        /// </summary>
        private void RadioModemControl_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.None)
            {
                switch (e.KeyCode)
                {
                    case Keys.End:
                        break;
                    case Keys.Escape:
                        // Cancels a placement that is still waiting for its click: it removes the
                        // one-shot handler and restores the cursor. With nothing pending, Escape
                        // does nothing.
                        if (newAdding != null)
                        {
                            radioModemContainer1.MouseClick -= RadioModemContainer_MouseClick;
                            radioModemContainer1.Cursor = Cursors.Default;
                            newAdding = null;
                        }

                        break;
                    case Keys.Insert:
                        addRadioModemToolStripMenuItem_Click(sender, EventArgs.Empty);
                        break;
                    case Keys.Delete:
                        deleteRadioModemToolStripMenuItem_Click(sender, EventArgs.Empty);
                        break;
                    case Keys.Prior:
                        readToolStripMenuItem_Click(sender, EventArgs.Empty);
                        break;
                    case Keys.Next:
                        writeToolStripMenuItem_Click(sender, EventArgs.Empty);
                        break;
                    case Keys.Home:
                        // Home toggles the connection state. Which handler runs follows the
                        // toolbar button that MenuRefresh made visible from the service state.
                        if (setAsConnectToolStripButton.Visible)
                        {
                            setAsConnectedToolStripMenuItem_Click(sender, EventArgs.Empty);
                        }
                        else
                        {
                            setAsDisconnectedToolStripMenuItem_Click(sender, EventArgs.Empty);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Handles dragging the active modem with the left button; sizes and positions are read
        /// from RMC.Active, which was set when the control was entered. While the container cursor
        /// is Default, no drag is in progress. The drag starts once the pointer is at least a full
        /// control width or height away from the control's centre: for a 32-pixel-wide control the
        /// centre is 16, so it starts at e.X of 48 or more, or -16 or less.
        /// </summary>
        private void RadioModemControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (radioModemContainer1.Cursor == Cursors.Default)
                {
                    if (Math.Abs(e.X - RadioModemContainer.RMC.Active.Size.Width / 2) >= RadioModemContainer.RMC.Active.Size.Width ||
                        Math.Abs(e.Y - RadioModemContainer.RMC.Active.Size.Height / 2) >= RadioModemContainer.RMC.Active.Size.Height)
                    {
                        // Starting a drag hooks MouseUp and sets a move cursor. From then on the
                        // non-Default cursor sends later moves to the else branch, so the hook is
                        // added only once per drag.
                        RadioModemContainer.RMC.Active.MouseUp += new MouseEventHandler(RadioModemControl_MouseUp);

                        // Changed selects a different move cursor image for the modem.
                        if (RadioModemContainer.RMC.Active.Changed)
                        {
                            radioModemContainer1.Cursor = new Cursor(Properties.Resources.MoveChangedRadioModem.Handle);
                        }
                        else
                        {
                            radioModemContainer1.Cursor = new Cursor(Properties.Resources.MoveRadioModem.Handle);
                        }
                    }
                }
                else
                {
                    // e is relative to the control, so adding its Location gives container pixels,
                    // and dividing by zoom gives project units. With zoom 2, Location.X 190 and
                    // e.X 30 give mouseX 110. The result is clamped to 0..ProjectSize on each
                    // axis. Only the status labels change here; the control itself does not move
                    // until MouseUp.
                    int mouseX = (int)((RadioModemContainer.RMC.Active.Location.X + e.X) / zoom);
                    int mouseY = (int)((RadioModemContainer.RMC.Active.Location.Y + e.Y) / zoom);

                    if (mouseX < 0)
                    {
                        mouseX = 0;
                    }

                    if (mouseY < 0)
                    {
                        mouseY = 0;
                    }

                    if (mouseX > projectProperties.ProjectSize.Width)
                    {
                        mouseX = projectProperties.ProjectSize.Width;
                    }

                    if (mouseY > projectProperties.ProjectSize.Height)
                    {
                        mouseY = projectProperties.ProjectSize.Height;
                    }

                    // The preview coordinate keeps the modem's current altitude, so only latitude
                    // and longitude follow the pointer.
                    Coordinate point = projectProperties.GetCoordinate(new Point(mouseX, mouseY), RadioModemContainer.RMC.Active.Coordinate.Altitude);

                    latitudeToolStripLabel.Text = point.Latitude.ToString("F6");
                    longitudeToolStripLabel.Text = point.Longitude.ToString("F6");
                    altitudeToolStripLabel.Text = point.Altitude.ToString();
                }
            }
        }

        private void RadioModemControl_MouseUp(object sender, MouseEventArgs e)
        {
            // The drop point is converted to project space the same way as in MouseMove, then
            // clamped so the modem can never be placed outside the project area. It is taken from
            // the pointer itself: under Mono a release left of where the drag began reports a wrong e.Y.
            Point drop = RadioModemContainer.RMC.Active.PointToClient(Control.MousePosition);
            int mouseX = (int)((RadioModemContainer.RMC.Active.Location.X + drop.X) / zoom);
            int mouseY = (int)((RadioModemContainer.RMC.Active.Location.Y + drop.Y) / zoom);

            if (mouseX < 0)
            {
                mouseX = 0;
            }

            if (mouseY < 0)
            {
                mouseY = 0;
            }

            if (mouseX > projectProperties.ProjectSize.Width)
            {
                mouseX = projectProperties.ProjectSize.Width;
            }

            if (mouseY > projectProperties.ProjectSize.Height)
            {
                mouseY = projectProperties.ProjectSize.Height;
            }

            // The clamped project point becomes the new Position. The coordinate is recomputed
            // from it with the old altitude kept, and the labels show the final values.
            RadioModemContainer.RMC.Active.Position = new Point(mouseX, mouseY);

            RadioModemContainer.RMC.Active.Coordinate = projectProperties.GetCoordinate(RadioModemContainer.RMC.Active.Position,
                RadioModemContainer.RMC.Active.Coordinate.Altitude);

            latitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Latitude.ToString("F6");
            longitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Longitude.ToString("F6");
            altitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Altitude.ToString();

            // Unhooking MouseUp stops a later plain click from moving the modem. Resetting the
            // cursor to Default returns MouseMove to its drag-detection branch. Routes and the
            // container are then redrawn for the new position.
            RadioModemContainer.RMC.Active.MouseUp -= RadioModemControl_MouseUp;
            radioModemContainer1.Cursor = Cursors.Default;

            RadioModemContainer.RMC.RefreshRoutes();
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Places a control so its centre sits on its Position scaled by zoom, the reverse of the
        /// division by zoom in the mouse handlers. With Position (100, 50), zoom 1.5 and size
        /// 32x32, the Location is (150 - 16, 75 - 16) = (134, 59). Half the size uses integer
        /// division, and the final values are truncated by the int cast.
        /// </summary>
        private void RadioModemControl_PositionChanged(object sender, EventArgs e)
        {
            ((RadioModemControl)sender).Location = new Point((int)(((RadioModemControl)sender).Position.X * zoom -
                ((RadioModemControl)sender).Size.Width / 2),
                (int)(((RadioModemControl)sender).Position.Y * zoom -
                ((RadioModemControl)sender).Size.Height / 2));
        }

        #endregion

        #region Monitoring

        /// <summary>
        /// Start monitoring
        /// </summary>
        private void Monitoring_Start()
        {
            // Picks the monitoring endpoint. An active DR400Av2 supplies the IP address and
            // service port from its Ethernet parameters. With no active modem, the service address
            // and port held by Services are used. When the active modem is of any other type,
            // nothing is started.
            if (RadioModemContainer.RMC.Active != null)
            {
                if (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR() == TypeDR.DR400Av2)
                {
                    MonitoringThread.Start(((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.IpAddress,
                        ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.ServicePort);
                }
            }
            else
            {
                MonitoringThread.Start(Services.ServiceIpAddress, Services.ServicePort);
            }
        }

        /// <summary>
        /// Stop monitoring
        /// </summary>
        private void Monitoring_Stop()
        {
            // RadioModems_FormClosing calls this on every close, including when monitoring was
            // never started.
            MonitoringThread.Stop();
        }

        /// <summary>
        /// Open monitoring
        /// </summary>
        private void Monitoring_Open()
        {
            // Lets the user pick a saved monitoring file, with .kbm files listed by default. The
            // dialog title is taken from the menu item, so it follows the current language. Only
            // an OK result opens a MonitoringWindow on the chosen file. It is shown modally, so
            // this method returns only after it closes; cancelling does nothing.
            OpenFileDialog of = new OpenFileDialog();

            of.Title = openToolStripMenuItem1.Text;
            of.Filter = "Monitoring (*.kbm)|*.kbm|All Files (*.*)|*.*";

            if (of.ShowDialog() == DialogResult.OK)
            {
                MonitoringWindow mw = new MonitoringWindow(of.FileName);
                mw.ShowDialog();
            }
        }

        #endregion

        #region DR400A_v2

        /// <summary>
        /// View the DR400A_v2 errors number
        /// </summary>
        private void DR400Av2_Errors()
        {
            // Shows the DR400Av2 errors view modally. The parameters panel is refreshed only after
            // the dialog closes, so it shows the state the dialog left behind.
            DR400A_v2.EvdefenService.DR400Av2_ErrorsView ev = new DR400A_v2.EvdefenService.DR400Av2_ErrorsView();
            ev.ShowDialog();
            parametersPanel1.Refresh();
        }

        #endregion
    }
}
