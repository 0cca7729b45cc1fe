/*
 * Runs the DR400A v2 jobs of the RadioModems form: reading and writing the local and remote modems
 * through service.ServiceDR400Av2, opening modal dialogs for diagnostics, time, tests, firmware
 * and settings, and building whole network maps on the drawing panel. Results travel as
 * RadioModemControl objects, parsed parameter objects or raw byte buffers, and are shown through
 * the status strip, dialogs or controls added to the map. The shared state is
 * RadioModemContainer.RMC, whose Connected field marks the locally attached modem and whose Active
 * field marks the current target; the network jobs set Active to each unit before calling the
 * argument-less remote service methods. Each job ends by repainting parametersPanel1, so the
 * parameter view follows whatever the job changed.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.DR400A_v2.EvdefenService;
using EVDEFEN.PrivaVio.DR400A_v2.View;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.PrivaVio.View;

#endregion

namespace EVDEFEN.PrivaVio
{
    public partial class RadioModems : Form
    {
        //----------------------------------------------------------------------

        // DR400A_v2

        //----------------------------------------------------------------------

        /// <summary>
        ///     Считывание диагностигеских параметров локального радиомодема.
        /// </summary>
        private void DR400Av2_Local_DiagnosticLite()
        {
            // The service returns the parsed diagnostic object, or null when the read failed; null
            // selects the error branch.
            DR400Av2.GetDiagnostic getDiagnostic = service.ServiceDR400Av2.LocalRead_DiagnosticLite();
            if (getDiagnostic != null)
            {
                // The status text is set and the progress bar hidden before ShowDialog, because
                // the dialog blocks this method until it is closed.
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DiagnosticWR");
                toolStripProgressBar1.Visible = false;
                var DR400Av2_DiagnosticView = new DR400Av2_DiagnosticView(getDiagnostic);
                DR400Av2_DiagnosticView.ShowDialog();
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DiagnosticWNR");
                toolStripProgressBar1.Visible = false;
                // The message text must be assigned before MessageError is called; every failure
                // branch in this file keeps that order.
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            // Runs after both branches, so the parameter panel is repainted whether the read
            // worked or not.
            parametersPanel1.Refresh();
        }

        private void DR400Av2_Remote_DiagnosticLite()
        {
            // The remote read yields raw bytes; how they are parsed depends on the structure
            // version of the Active modem.
            byte[] buffer = service.ServiceDR400Av2.RemoteRead_DiagnosticLite();
            if (buffer != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DiagnosticWR");
                toolStripProgressBar1.Visible = false;
                // Only version v3 is parsed into a diagnostic view; for other versions the buffer
                // is dropped, no dialog opens, and the status still shows the read text set above.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EServiceDataStructureVersion.v3:
                        var DR400Av2_DiagnosticView = new DR400Av2_DiagnosticView(new DR400Av2.GetDiagnostic(buffer));
                        DR400Av2_DiagnosticView.ShowDialog();
                        break;
                }
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DiagnosticWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }


        private void DR400Av2_FirstFirmware()
        {
            // The dialog works on its own; this job only shows it modally and then repaints the
            // panel so any change it made becomes visible.
            DR400Av2_FirstFirmwareView DR400Av2_FirstFirmwareView = new DR400Av2_FirstFirmwareView();
            DR400Av2_FirstFirmwareView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_Loader()
        {
            DR400Av2_LoaderView DR400Av2_LoaderView = new DR400Av2_LoaderView();
            DR400Av2_LoaderView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_SerialNumber()
        {
            DR400Av2_SerialNumberView DR400Av2_SerialNumberView = new DR400Av2_SerialNumberView();
            DR400Av2_SerialNumberView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_OtherParameters()
        {
            DR400Av2_OtherParametersView DR400Av2_OtherParametersView = new DR400Av2_OtherParametersView();
            DR400Av2_OtherParametersView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_TcpConnect()
        {
            DR400Av2_TcpConnectView DR400Av2_TcpConnectView = new DR400Av2_TcpConnectView();
            DR400Av2_TcpConnectView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_TestInterfaces()
        {
            DR400Av2_TestInterfacesView DR400Av2_TestInterfacesView = new DR400Av2_TestInterfacesView();
            DR400Av2_TestInterfacesView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_TestMaximums()
        {
            DR400Av2_TestMaximumsView DR400Av2_TestMaximumsView = new DR400Av2_TestMaximumsView();
            // The synthetic modem is built only when the dialog closes with OK; any other result
            // just repaints the panel.
            if (DR400Av2_TestMaximumsView.ShowDialog() == DialogResult.OK)
            {
                // With a modem already Active nothing is created, so the counts chosen in the
                // dialog are ignored in that case.
                if (RadioModemContainer.RMC.Active == null)
                {
                    var RadioModemControl = new RadioModemControl(new DR400Av2());
                    // Connection addresses run from 1 to Connections inclusive, each with metric
                    // 1; for Connections = 3 the table holds addresses 1, 2 and 3.
                    for (int i = 1; i <= DR400Av2_TestMaximumsView.Connections; i++)
                    {
                        ((DR400Av2) RadioModemControl.RadioModem).AllParameters.Connections.Add((ushort) i, 1);
                    }
                    // Each retranslation pairs i with i + 1, so for Retranslations = 2 the entries
                    // are (1, 2) and (2, 3), both with the trailing values 1, 1.
                    for (int i = 1; i <= DR400Av2_TestMaximumsView.Retranslations; i++)
                    {
                        ((DR400Av2) RadioModemControl.RadioModem).AllParameters.Retranslations.Add((ushort) i,
                                                                                                  (ushort) (i + 1), 1,
                                                                                                  1);
                    }
                    // Unlike the two loops above, serial NAT entries start at 0, so SerialNats = 2
                    // adds keys 0 and 1.
                    for (int i = 0; i < DR400Av2_TestMaximumsView.SerialNats; i++)
                    {
                        ((DR400Av2) RadioModemControl.RadioModem).AllParameters.SerialNats.Add((ushort) i, 1);
                    }
                    // Ethernet NAT keys are consecutive values from a fixed base: i = 0, 1, 2 adds
                    // base, base + 1 and base + 2.
                    for (int i = 0; i < DR400Av2_TestMaximumsView.EthernetNats; i++)
                    {
                        ((DR400Av2) RadioModemControl.RadioModem).AllParameters.EthernetNats.Add(
                            (uint) (0xC0A8A800L + i), 1);
                    }
                    // The filled-in control goes onto the map through the same insertion call used
                    // for a newly read local modem.
                    InsertRadioModemControl(RadioModemControl);
                }
            }
            parametersPanel1.Refresh();
        }

        private void DR400Av2_TestPower()
        {
            DR400Av2_TestPowerView DR400Av2_TestPowerView = new DR400Av2_TestPowerView();
            DR400Av2_TestPowerView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_TestRTSCTS()
        {
            DR400Av2_TestRTSCTSView DR400Av2_TestRTSCTSView = new DR400Av2_TestRTSCTSView();
            DR400Av2_TestRTSCTSView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_TestService()
        {
            DR400Av2_TestServiceView DR400Av2_TestServiceView = new DR400Av2_TestServiceView();
            DR400Av2_TestServiceView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_ReadNetwork()
        {
            // A null result means the local modem could not be read, and the whole map build is
            // skipped.
            RadioModemControl radioModemControl = service.ServiceDR400Av2.LocalRead();
            if (radioModemControl != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWR");
                toolStripProgressBar1.Visible = false;

                int width; //ширина матрицы в единицах формы
                // Width is counted in map cells, a cell being GridSize.Width * 4 form units; it is
                // the number of modems placed per row.
                width = panel1.Size.Width/(radioModemControl.GridSize.Width*4);
                if (panel1.Size.Width - width*(radioModemControl.GridSize.Width*4) < radioModemControl.GridSize.Width*4)
                {
                    width--; //уменьшаем ширину матрицы, если в форме между контроллерами разместиться один контроллер
                }
                // Second, unconditional reduction. Example: panel 1030 wide and GridSize.Width 10
                // give a cell of 40; 1030 / 40 = 25, the remainder 30 is under 40 so 24, and this
                // line leaves 23.
                width--;
                //----ВИДИМОСТЬ----
                int height = 2;
                // Counts the rows the remote modems will need, level by level from metric 1 up to
                // the largest metric, so the canvas can be sized before anything is placed.
                for (int i = 1; i <= ((DR400Av2) radioModemControl.RadioModem).AllParameters.Connections.GetMaxMetric(); i++)
                {
                    // colon is the next free column within the current metric level; after k
                    // matching connections it equals k + 1 unless it has wrapped.
                    int colon = 1;
                    for (int k = 0; k < ((DR400Av2) radioModemControl.RadioModem).AllParameters.Connections.Length; k++)
                    {
                        if (((DR400Av2) radioModemControl.RadioModem).AllParameters.Connections[k].Metrics == i)
                        {
                            colon++;
                            // With width 3, the third match makes colon 4, which wraps to 1 and
                            // adds a row; so three modems fill one row and a fourth starts
                            // another.
                            if (colon > width)
                            {
                                colon = 1;
                                height++;
                            }
                        }
                    }
                    // A level that ends part way through a row still takes that row; a level that
                    // exactly filled its rows has colon back at 1 and adds nothing.
                    if (colon != 1)
                    {
                        height++;
                    }
                }
                // Height started at 2 and now gets 3 more rows on top of the rows counted for the
                // remote levels.
                height += 3;

                // Rows are converted with the cell width GridSize.Width * 4, and the canvas is
                // never made lower than the visible panel.
                projectProperties.Reset(new Size(panel1.Size.Width,  Math.Max(panel1.Size.Height, height*(radioModemControl.GridSize.Width*4))));
                // The project area is resized before the container is reset and the form
                // repainted, and only then are controls added.
                RadioModemContainerReset();
                Refresh();

                // The local modem sits in the middle column of row 1: with width 23, column 23 / 2
                // + 1 = 12, so x = 12 cells.
                radioModemControl.Position = new Point(radioModemControl.GridSize.Width*4*(width/2 + 1), radioModemControl.GridSize.Height*4);
                radioModemControl.Coordinate = projectProperties.GetCoordinate(radioModemControl.Position, radioModemControl.Coordinate.Altitude);
                AddRadioModemControl(radioModemControl);
                // Connected must be set here because the loops below read the connection table
                // from Connected, while the local variable is reassigned to each remote control.
                RadioModemContainer.RMC.Connected = radioModemControl;
                // Remote modems start in row 2, one row below the local modem.
                int y = radioModemControl.GridSize.Height*4*2;
                // Levels are placed in rising metric order, so units with metric 1 form the top
                // rows and higher metrics sit further down.
                for (int i = 1; i <= ((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.GetMaxMetric(); i++)
                {
                    // x goes back to column 1 for every metric level, so each level starts on its
                    // own row.
                    int x = radioModemControl.GridSize.Width*4;
                    for (int k = 0;
                         k < ((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.Length;
                         k++)
                    {
                        if (((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[k].Metrics == i)
                        {
                            // A fresh control holding only the address becomes Active, because the
                            // argument-less RemoteRead that follows works from the Active modem.
                            radioModemControl = new RadioModemControl(new DR400Av2());
                            radioModemControl.RadioModem.RM_ID =
                                ((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[k].Address;
                            RadioModemContainer.RMC.Active = radioModemControl;
                            radioModemControl = service.ServiceDR400Av2.RemoteRead();
                            // A DR400Av1 unit's Info is read only into a DR400Av1 placeholder.
                            if (radioModemControl == null && RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion == EServiceDataStructureVersion.None)
                            {
                                // The retried control stays Active until the next unit replaces it
                                // or Active is set back to Connected after the loop.
                                RadioModemContainer.RMC.Active = new RadioModemControl(new DR400Av1());
                                RadioModemContainer.RMC.Active.RadioModem.RM_ID = ((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[k].Address;
                                radioModemControl = service.ServiceDR400Av2.RemoteRead();
                            }
                            if (radioModemControl != null)
                            {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWR");
                                toolStripProgressBar1.Visible = false;
                            }
                            else
                            {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNR");
                                toolStripProgressBar1.Visible = false;
                                // When both reads fail the map still gets a node for that address,
                                // carrying only the address and the error name from resources.
                                radioModemControl = new RadioModemControl(new DR400Av2());
                                radioModemControl.RadioModem.RM_ID =
                                    ((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[k].Address;
                                radioModemControl.RadioModem.RM_Name = resources.GetString("Name_ErrorRead");
                            }
                            // The node goes at the current cell and its coordinate is derived from
                            // that position, keeping the existing altitude.
                            radioModemControl.Position = new Point(x, y);
                            radioModemControl.Coordinate = projectProperties.GetCoordinate(radioModemControl.Position,
                                                                                           radioModemControl.Coordinate.
                                                                                               Altitude);
                            AddRadioModemControl(radioModemControl);
                            // Repaints the status strip after every unit, so the per-unit read
                            // text shows while the loop is still running.
                            statusStrip1.Refresh();
                            x += radioModemControl.GridSize.Width*4;
                            // x reaches width + 1 cells after width modems, so each row holds
                            // exactly width units, matching the row count made earlier.
                            if (x > width*(radioModemControl.GridSize.Width*4))
                            {
                                x = radioModemControl.GridSize.Width*4;
                                y += radioModemControl.GridSize.Height*4;
                            }
                        }
                    }
                    // Closes a level that ended in a partial row; here radioModemControl is the
                    // last control placed, used only for its grid size.
                    if (x != radioModemControl.GridSize.Width*4)
                    {
                        y += radioModemControl.GridSize.Height*4;
                    }
                }
                // The loop left Active on the last remote unit; it is set back to the local modem
                // here.
                RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Connected;
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }


        /// <summary>
        ///     Запись сети локального радиомодема.
        /// </summary>
        private void DR400Av2_WriteNetwork()
        {
            // Writes start at the largest metric and move toward metric 1, and the local modem is
            // written only after all remote units.
            for (int i = ((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.GetMaxMetric(); i >= 1; i--)
            {
                for (int k = 0;
                     k < ((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.Length;
                     k++)
                {
                    if (((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[k].Metrics == i)
                    {
                        // The target is looked up on the map by its connection address; addresses
                        // with no control on the map are skipped.
                        RadioModemControl radioModemControl =
                            RadioModemContainer.RMC.GetRadioModemControl(
                                ((DR400Av2) RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[k].Address);
                        if (radioModemControl != null)
                        {
                            // Units whose type is DR400Av1 are not written at all in this job.
                            if (radioModemControl.RadioModem.GetTypeDR() != TypeDR.DR400Av1)
                            {
                                // The argument-less RemoteWrite works from Active, so Active is
                                // pointed at this unit first.
                                RadioModemContainer.RMC.Active = radioModemControl;
                                // A failed remote write only updates the status text; unlike the
                                // single-unit write there is no error message and the loop goes on
                                // to the next unit.
                                if (service.ServiceDR400Av2.RemoteWrite())
                                {
                                    toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWW");
                                    toolStripProgressBar1.Visible = false;
                                    // After a successful write the old password is set to the new
                                    // one, using the model class that matches the structure
                                    // version.
                                    switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                                    {
                                        case EServiceDataStructureVersion.v1:
                                            {
                                                DR400Av1 radioModem =
                                                    (DR400Av1)RadioModemContainer.RMC.Active.RadioModem;
                                                radioModem.OldPassword = radioModem.NewPassword;
                                                break;
                                            }
                                        case EServiceDataStructureVersion.v2:
                                        case EServiceDataStructureVersion.v3:
                                            {
                                                DR400Av2 radioModem =
                                                    (DR400Av2)RadioModemContainer.RMC.Active.RadioModem;
                                                radioModem.OldPassword = radioModem.NewPassword;
                                                break;
                                            }
                                    }
                                    // Clearing Changed marks the unit as matching the device, and
                                    // the container is repainted to show it.
                                    RadioModemContainer.RMC.Active.Changed = false;
                                    RadioModemContainer.RMC.Refresh();
                                }
                                else
                                {
                                    toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNW");
                                    toolStripProgressBar1.Visible = false;
                                }
                                // The panel is repainted after each written unit, not only at the
                                // end.
                                parametersPanel1.Refresh();
                            }
                        }
                    }
                }
            }
            // Active is switched back to the local modem before LocalWrite, which follows the same
            // pattern as DR400Av2_Local_Write minus the error message on failure.
            RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Connected;
            if (service.ServiceDR400Av2.LocalWrite())
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWW");
                toolStripProgressBar1.Visible = false;
                ((DR400Av2) RadioModemContainer.RMC.Active.RadioModem).OldPassword = ((DR400Av2) RadioModemContainer.RMC.Active.RadioModem).NewPassword;
                // Changed is cleared only when the local write succeeded; on failure the local
                // modem keeps its changed state.
                RadioModemContainer.RMC.Active.Changed = false;
                RadioModemContainer.RMC.Refresh();
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNW");
                toolStripProgressBar1.Visible = false;
            }
            parametersPanel1.Refresh();
        }

        private void DR400Av2_DiagnosticNetwork()
        {
            DR400Av2_DiagnosticNetworkView DR400Av2_DiagnosticNetworkView =
                new DR400Av2_DiagnosticNetworkView();
            DR400Av2_DiagnosticNetworkView.ShowDialog();
            parametersPanel1.Refresh();
        }

        private void DR400Av2_GenerateNetwork()
        {
            DR400Av2_GenerateNetworkView DR400Av2_GenerateNetworkView = new DR400Av2_GenerateNetworkView();
            // Nothing is built unless the dialog closes with OK, and this job does not repaint
            // parametersPanel1.
            if (DR400Av2_GenerateNetworkView.ShowDialog() == DialogResult.OK)
            {
                var radioModemControl = new RadioModemControl(new DR400Av2());
                int width; //ширина матрицы в единицах формы
                width = panel1.Size.Width/(radioModemControl.GridSize.Width*4);
                if (panel1.Size.Width - width*(radioModemControl.GridSize.Width*4) < radioModemControl.GridSize.Width*4)
                {
                    width--; //уменьшаем ширину матрицы, если в форме между контроллерами разместиться один контроллер
                }
                width--;
                // Same width rule as the network read, but clamped to at least one column so the
                // division and modulo below never see zero.
                if (width < 1) width = 1;
                // Rows for Count - 1 units, rounded up: Count 10 and width 4 give 9 / 4 = 2,
                // remainder 1 so 3, plus 3 makes 6 rows.
                int height = (DR400Av2_GenerateNetworkView.Count - 1)/width;
                if ((DR400Av2_GenerateNetworkView.Count - 1)%width != 0)
                {
                    height++;
                }
                height += 3;
                projectProperties.Reset(new Size(panel1.Size.Width,
                                                 Math.Max(panel1.Size.Height,
                                                          height*(radioModemControl.GridSize.Width*4))));
                RadioModemContainerReset();
                Refresh();

                ((DR400Av2) radioModemControl.RadioModem).AllParameters.Parameters.Settings.MyAddress =
                    DR400Av2_GenerateNetworkView.Address;
                // Type 0 makes the master transparent toward Address + 1, the first address given
                // to a slave below.
                if (DR400Av2_GenerateNetworkView.Type == 0)
                {
                    //all
                    ((DR400Av2) radioModemControl.RadioModem).AllParameters.Protocol.Type = 1;
                    ((DR400Av2) radioModemControl.RadioModem).AllParameters.Protocol.TransparentToAddress =
                        (ushort) (DR400Av2_GenerateNetworkView.Address + 1);
                }
                else
                {
                    // With protocol 0 the master gets broadcast and transparent address 0xFFFF;
                    // any other protocol sets only protocol type 2.
                    if (DR400Av2_GenerateNetworkView.Protocol == 0)
                    {
                        //точка-точка
                        ((DR400Av2) radioModemControl.RadioModem).AllParameters.Parameters.Settings.BroadcastAddress = 0xFFFF;
                        ((DR400Av2) radioModemControl.RadioModem).AllParameters.Protocol.Type = 1;
                        ((DR400Av2) radioModemControl.RadioModem).AllParameters.Protocol.TransparentToAddress = 0xFFFF;
                    }
                    else
                    {
                        //NAT
                        ((DR400Av2) radioModemControl.RadioModem).AllParameters.Protocol.Type = 2;
                    }
                }
                // Slave addresses run from Address + 1 to Address + Count: Address 100, Count 3
                // gives 101, 102 and 103.
                int max_address = DR400Av2_GenerateNetworkView.Address + DR400Av2_GenerateNetworkView.Count;

                for (int address = DR400Av2_GenerateNetworkView.Address + 1;
                     address <= max_address;
                     address++)
                {
                    // 0xFFFF is never assigned to a slave; stepping past it and raising the upper
                    // bound by one keeps the number of added connections at Count.
                    if (address == 0xFFFF)
                    {
                        //zifre
                        address++;
                        max_address++;
                    }
                    ((DR400Av2) radioModemControl.RadioModem).AllParameters.Connections.Add((ushort) address, 1);
                }
                // Batches the additions to the container; EndUpdate after the slave loop closes
                // the batch.
                radioModemContainer1.BeginUpdate();
                // The master goes in the middle column of row 1, like the local modem in the
                // network read.
                radioModemControl.Position = new Point(radioModemControl.GridSize.Width*4*(width/2 + 1),
                                                       radioModemControl.GridSize.Height*4);
                radioModemControl.Coordinate = projectProperties.GetCoordinate(radioModemControl.Position,
                                                                               radioModemControl.Coordinate.Altitude);
                AddRadioModemControl(radioModemControl);

                // Slaves are laid out from row 2, column 1, width units per row.
                int y = radioModemControl.GridSize.Height*4*2;
                int x = radioModemControl.GridSize.Width*4;
                // Reset because the first loop may have raised max_address; the second loop must
                // walk the same addresses with the same skip.
                max_address = DR400Av2_GenerateNetworkView.Address + DR400Av2_GenerateNetworkView.Count;

                for (int address = DR400Av2_GenerateNetworkView.Address + 1;
                     address <= max_address;
                     address++)
                {
                    if (address == 0xFFFF)
                    {
                        //zifre
                        address++;
                        max_address++;
                    }
                    // Each slave is a new control whose own address is the loop address.
                    radioModemControl = new RadioModemControl(new DR400Av2());
                    ((DR400Av2) radioModemControl.RadioModem).AllParameters.Parameters.Settings.MyAddress = (ushort) address;
                    // Slaves branch on Protocol alone, whatever Type was chosen for the master.
                    if (DR400Av2_GenerateNetworkView.Protocol == 0)
                    {
                        ((DR400Av2) radioModemControl.RadioModem).AllParameters.Protocol.Type = 1;
                        ((DR400Av2) radioModemControl.RadioModem).AllParameters.Protocol.TransparentToAddress =
                            DR400Av2_GenerateNetworkView.Address;
                    }
                    else
                    {
                        ((DR400Av2) radioModemControl.RadioModem).AllParameters.Protocol.Type = 2;
                        ((DR400Av2) radioModemControl.RadioModem).AllParameters.Protocol.UniversalMode = 1;
                    }
                    ((DR400Av2) radioModemControl.RadioModem).AllParameters.Connections.Add(
                        DR400Av2_GenerateNetworkView.Address, 1);
                    radioModemControl.Position = new Point(x, y);
                    radioModemControl.Coordinate = projectProperties.GetCoordinate(radioModemControl.Position,
                                                                                   radioModemControl.Coordinate.
                                                                                       Altitude);
                    AddRadioModemControl(radioModemControl);
                    x += radioModemControl.GridSize.Width*4;
                    // Same wrap as in the network read: after width slaves x passes the last
                    // column and the next slave starts a new row.
                    if (x > width*(radioModemControl.GridSize.Width*4))
                    {
                        x = radioModemControl.GridSize.Width*4;
                        y += radioModemControl.GridSize.Height*4;
                    }
                }

                radioModemContainer1.EndUpdate();
                // The master is found again by its address on the map and becomes Active.
                RadioModemContainer.RMC.Active =
                    RadioModemContainer.RMC.GetRadioModemControl(DR400Av2_GenerateNetworkView.Address);
            }
        }

        private void DR400Av2_Firmware()
        {
            DR400Av2_FirmwareView DR400Av2_FirmwareView = new DR400Av2_FirmwareView();
            DR400Av2_FirmwareView.ShowDialog();
            parametersPanel1.Refresh();
        }


        private void DR400Av2_Local_Read()
        {
            // A null result means the local modem could not be read and nothing on the map
            // changes.
            RadioModemControl radioModemControl = service.ServiceDR400Av2.LocalRead();
            if (radioModemControl != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWR");
                toolStripProgressBar1.Visible = false;
                // Looks for a map node whose RM_ID equals the one just read; the first match is
                // updated in place instead of adding a second node.
                foreach (RadioModemControl radioModemControl2 in RadioModemContainer.RMC.Controls)
                {
                    if (radioModemControl2.RadioModem.RM_ID == radioModemControl.RadioModem.RM_ID)
                    {
                        radioModemControl2.Changed = false;
                        // The new model replaces the old one on the existing control, so its
                        // position on the map is kept.
                        radioModemControl2.RadioModem = radioModemControl.RadioModem;
                        RadioModemContainer.RMC.Active = radioModemControl2;
                        RadioModemContainer.RMC.Connected = radioModemControl2;
                        RadioModemContainer.RMC.IdentityChange();
                        RadioModemContainer.RMC.Refresh();
                        parametersPanel1.Refresh();
                        // Returns early after its own panel repaint, so the insertion below is
                        // reached only when no node matched.
                        return;
                    }
                }
                // The flag is raised only on this path, right before a new node is inserted for a
                // modem not yet on the map.
                newAddingConected = true;
                InsertRadioModemControl(radioModemControl);
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }


        private void DR400Av2_Remote_Read()
        {
            // A null result leaves the Active control unchanged and shows the error.
            RadioModemControl radioModemControl = service.ServiceDR400Av2.RemoteRead();
            if (radioModemControl != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWR");
                toolStripProgressBar1.Visible = false;
                RadioModemContainer.RMC.Active.Changed = false;
                // Only the model on the Active control is swapped; the control, its position and
                // its links stay as they were.
                RadioModemContainer.RMC.Active.RadioModem = radioModemControl.RadioModem;
                RadioModemContainer.RMC.IdentityChange();
                RadioModemContainer.RMC.Refresh();
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }


        private void DR400Av2_Local_Write()
        {
            // The write works from the Active modem; only success updates the local state.
            if (service.ServiceDR400Av2.LocalWrite())
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWW");
                toolStripProgressBar1.Visible = false;
                ((DR400Av2) RadioModemContainer.RMC.Active.RadioModem).OldPassword = ((DR400Av2) RadioModemContainer.RMC.Active.RadioModem).NewPassword;
                // After the password sync, clearing Changed marks the Active control as matching
                // the device.
                RadioModemContainer.RMC.Active.Changed = false;
                RadioModemContainer.RMC.Refresh();
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNW");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }


        private void DR400Av2_Remote_Write()
        {
            // Success and failure follow the local write, except that the password sync depends on
            // the structure version.
            if (service.ServiceDR400Av2.RemoteWrite())
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWW");
                toolStripProgressBar1.Visible = false;
                // Version v1 models are DR400Av1 objects, v2 and v3 are DR400Av2; the cast must
                // match the version or it throws.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EServiceDataStructureVersion.v1:
                        {
                            DR400Av1 radioModem =
                                (DR400Av1)RadioModemContainer.RMC.Active.RadioModem;
                            radioModem.OldPassword = radioModem.NewPassword;
                            break;
                        }
                    case EServiceDataStructureVersion.v2:
                    case EServiceDataStructureVersion.v3:
                        {
                            DR400Av2 radioModem =
                                (DR400Av2)RadioModemContainer.RMC.Active.RadioModem;
                            radioModem.OldPassword = radioModem.NewPassword;
                            break;
                        }
                }
                RadioModemContainer.RMC.Active.Changed = false;
                RadioModemContainer.RMC.Refresh();
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNW");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }


        private void DR400Av2_Local_Restart()
        {
            // Only the status strip and, on failure, an error message report the result; no state
            // in the container changes.
            if (service.ServiceDR400Av2.LocalWrite_Restart())
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWRst");
                toolStripProgressBar1.Visible = false;
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNRst");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }

        private void DR400Av2_Remote_Restart()
        {
            // Same pattern as the local restart, aimed at the remote modem.
            if (service.ServiceDR400Av2.RemoteWrite_Restart())
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWRst");
                toolStripProgressBar1.Visible = false;
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNRst");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }

        private void DR400Av2_Local_FactoryDefault()
        {
            // As with restart, a factory reset leaves the map and its models untouched.
            if (service.ServiceDR400Av2.LocalWrite_FactoryDefault())
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_FactoryDefaultWW");
                toolStripProgressBar1.Visible = false;
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_FactoryDefaultWNW");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }

        //----------------------------------------------------------------------

        // Time

        //----------------------------------------------------------------------

        private void DR400Av2_Local_DateTime()
        {
            // The read returns an editable date-time object, or null on failure.
            DR400Av2.SetDateTime setDateTime = service.ServiceDR400Av2.LocalRead_DateTime();
            if (setDateTime != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DateTimeWR");
                toolStripProgressBar1.Visible = false;
                var DR400Av2_DateTimeView = new DR400Av2_DateTimeView(setDateTime);
                // The value is written back only when the dialog closes with OK; cancelling leaves
                // the device as it was and the status on the read text.
                if (DR400Av2_DateTimeView.ShowDialog() == DialogResult.OK)
                {
                    // The object edited in the dialog is passed back to the local write as is.
                    if (service.ServiceDR400Av2.LocalWrite_DateTime(DR400Av2_DateTimeView.SetDateTime))
                    {
                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DateTimeWW");
                        toolStripProgressBar1.Visible = false;
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DateTimeWNW");
                        toolStripProgressBar1.Visible = false;
                        ControlMessages.Message = toolStripStatusLabel1.Text;
                        ControlMessages.MessageError();
                    }
                }
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DateTimeWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }

        /// <summary>
        ///     Считывание времени удаленного радиомодема.
        /// </summary>
        private void DR400Av2_Remote_DateTime()
        {
            // The remote read yields raw bytes parsed according to the Active modem's structure
            // version.
            byte[] buffer = service.ServiceDR400Av2.RemoteRead_DateTime();
            if (buffer != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DateTimeWR");
                toolStripProgressBar1.Visible = false;
                // Versions v2 and v3 share one layout; for any other version the buffer is dropped
                // and no dialog opens.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EServiceDataStructureVersion.v2:
                    case EServiceDataStructureVersion.v3:
                        var DR400Av2_DateTimeView = new DR400Av2_DateTimeView(new DR400Av2.SetDateTime(buffer));
                        if (DR400Av2_DateTimeView.ShowDialog() == DialogResult.OK)
                        {
                            // The remote write takes bytes, so the edited value is turned back
                            // into an array before sending.
                            if (
                                service.ServiceDR400Av2.RemoteWrite_DateTime(DR400Av2_DateTimeView.SetDateTime.
                                                                                 ToArray()))
                            {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DateTimeWW");
                                toolStripProgressBar1.Visible = false;
                            }
                            else
                            {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DateTimeWNW");
                                toolStripProgressBar1.Visible = false;
                                ControlMessages.Message = toolStripStatusLabel1.Text;
                                ControlMessages.MessageError();
                            }
                        }
                        break;
                }
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DateTimeWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }
    }
}
