/*
 * UI handlers on the RadioModems form that read, edit and write settings of a DR400Av2 radio modem
 * and open its statistic, diagnostic, scan, ping and BER windows. Local handlers get typed objects
 * from service.ServiceDR400Av2. Remote handlers get raw byte arrays, parse them according to the
 * active modem's RM_ServiceDataStructureVersion, and send edits back as ToArray() bytes. Each
 * handler reports its outcome through toolStripStatusLabel1, hides toolStripProgressBar1, raises
 * ControlMessages errors on failure and ends by refreshing parametersPanel1. State is shared
 * through RadioModemContainer.RMC.Active, whose DR400Av2 cast holds the cached AllParameters and
 * AllOtherParameters.
 */
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using static EVDEFEN.RadioModem.DR400Av2;
using EVDEFEN.PrivaVio.DR400A_v1.View;
using EVDEFEN.PrivaVio.DR400A_v2.View;
using EVDEFEN.PrivaVio.Tools;

namespace EVDEFEN.PrivaVio
{
    public partial class RadioModems : Form
    {
        #region DR400Av2
        /// <summary>
        /// Reads the statistic parameters of the locally attached modem, lets the user edit them in
        /// a modal dialog and writes them back only if the dialog returns OK. A failed read or a
        /// failed write sets an error status text and raises an error message. A cancelled dialog
        /// does neither, and the panel is still refreshed.
        /// </summary>
        void DR400Av2_Local_StatisticParameters ()
        {
            // A null result is the only failure signal the read gives. No exception handling is
            // done here, so any exception from the service propagates to the caller.
            SetStatisticParameters setStatisticParameters = service.ServiceDR400Av2.LocalRead_StatisticParameters();
            // The status text is set before the dialog opens, so the success text is already shown
            // while the user edits.
            if (setStatisticParameters != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticParamWR");
                toolStripProgressBar1.Visible = false;

                // The dialog is seeded with the object just read. Its edited copy is taken back
                // through v.SetStatisticParameters after it closes.
                DR400Av2_StatisticParametersView v = new DR400Av2_StatisticParametersView(setStatisticParameters);
                if (v.ShowDialog() == DialogResult.OK)
                {
                    // The write returns a bool. Only an explicit true counts as success. Any other
                    // result takes the error branch, which repeats the status text in an error
                    // message.
                    if (service.ServiceDR400Av2.LocalWrite_StatisticParameters(v.SetStatisticParameters) == true)
                    {
                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticParamWW");
                        toolStripProgressBar1.Visible = false;
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticParamWNW");
                        toolStripProgressBar1.Visible = false;
                        // The message text is copied from the label set just above, so the error
                        // report and the status bar show the same resource string.
                        ControlMessages.Message = toolStripStatusLabel1.Text;
                        ControlMessages.MessageError();
                    }
                }
            }
            else
            {
                // This read-failure branch skips the dialog entirely, so nothing is written to the
                // modem.
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticParamWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            // Runs on every path, including a cancelled dialog, so the parameters panel is redrawn
            // whatever happened.
            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Same flow as the local variant, but for the remote modem over the air. The reply comes
        /// as raw bytes, is parsed into SetStatisticParameters, and the edited result is serialized
        /// with ToArray() before RemoteWrite_StatisticParameters.
        /// </summary>
        void DR400Av2_Remote_StatisticParameters ()
        {
            //Загружаем нужные объекты
            byte[] read = service.ServiceDR400Av2.RemoteRead_StatisticParameters();
            // A null byte array means the remote read failed. An empty but non-null array still
            // reaches the parsing step below.
            if (read != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticParamWR");
                toolStripProgressBar1.Visible = false;

                // Only service data structure versions v2 and v3 have a parser here. For any other
                // version the read counts as successful and the status text says so, but no dialog
                // opens and nothing is written.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EServiceDataStructureVersion.v2:
                    case EServiceDataStructureVersion.v3:
                        // The SetStatisticParameters(byte[]) constructor parses the remote reply.
                        // Its layout must match what ToArray() produces for the later write.
                        DR400Av2_StatisticParametersView view = new DR400Av2_StatisticParametersView(new SetStatisticParameters(read));
                        if (view.ShowDialog() == DialogResult.OK)
                        {
                            // The edited parameters go back as a byte array, the reverse of the
                            // parsing step above.
                            if (service.ServiceDR400Av2.RemoteWrite_StatisticParameters(view.SetStatisticParameters.ToArray()) == true)
                            {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticParamWW");
                                toolStripProgressBar1.Visible = false;
                            }
                            else
                            {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticParamWNW");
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
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticParamWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Reads the local modem's air protocol settings, shows them for editing and writes them
        /// back on OK. After a successful write the active modem's AllOtherParameters.AirProtocol
        /// is assigned the edited object, so other screens use the new values.
        /// </summary>
        void DR400Av2_Local_AirProtocol ()
        {
            SetAirProtocol x = service.ServiceDR400Av2.LocalRead_AirProtocol();
            if (x != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_AirProtocolWR");
                toolStripProgressBar1.Visible = false;

                //Формируем нужные объекты
                DR400Av2_AirProtocolView v = new DR400Av2_AirProtocolView(x);
                //Правим все параметры
                ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllOtherParameters.AirProtocol = v.SetAirProtocol;

                // Only the OK result leads to a write. Any other dialog result leaves the modem
                // untouched, apart from the assignment made before the dialog.
                if (v.ShowDialog() == DialogResult.OK)
                {
                    // The cache assignment inside this branch happens only after the service
                    // reports true, so a failed write reaches the error branch without it.
                    if (service.ServiceDR400Av2.LocalWrite_AirProtocol(v.SetAirProtocol) == true)
                    {
                        //Правим все параметры
                        ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllOtherParameters.AirProtocol = v.SetAirProtocol;

                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_AirProtocolWW");
                        toolStripProgressBar1.Visible = false;
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_AirProtocolWNW");
                        toolStripProgressBar1.Visible = false;
                        ControlMessages.Message = toolStripStatusLabel1.Text;
                        ControlMessages.MessageError();
                    }
                }
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_AirProtocolWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Remote counterpart of the air protocol handler. It parses the raw reply with
        /// SetAirProtocol(byte[]) and writes the edit back as bytes, updating
        /// AllOtherParameters.AirProtocol the same way.
        /// </summary>
        void DR400Av2_Remote_AirProtocol ()
        {
            //Загружаем нужные объекты
            byte[] read = service.ServiceDR400Av2.RemoteRead_AirProtocol();
            if (read != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_AirProtocolWR");
                toolStripProgressBar1.Visible = false;

                // As with the other remote editors, versions other than v2 and v3 show the
                // read-success status but open no dialog.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EServiceDataStructureVersion.v2:
                    case EServiceDataStructureVersion.v3:
                        //Формируем нужные объекты
                        DR400Av2_AirProtocolView v = new DR400Av2_AirProtocolView(new SetAirProtocol(read));
                        //Правим все параметры
                        ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllOtherParameters.AirProtocol = v.SetAirProtocol;

                        // The dialog result decides whether a remote write is attempted at all.
                        // Cancelling sends nothing over the air.
                        if (v.ShowDialog() == DialogResult.OK)
                        {
                            // The serialized ToArray() bytes must use the same layout that the
                            // SetAirProtocol constructor parsed.
                            if (service.ServiceDR400Av2.RemoteWrite_AirProtocol(v.SetAirProtocol.ToArray()) == true)
                            {
                                //Правим все параметры
                                ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllOtherParameters.AirProtocol = v.SetAirProtocol;

                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_AirProtocolWW");
                                toolStripProgressBar1.Visible = false;
                            }
                            else
                            {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_AirProtocolWNW");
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
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_AirProtocolWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Reads, edits and writes the local modem's compatibility settings. It mirrors the air
        /// protocol handler, with the cached copy kept in AllOtherParameters.Compatibility.
        /// </summary>
        void DR400Av2_Local_Compatibility ()
        {
            SetCompatibility x = service.ServiceDR400Av2.LocalRead_Compatibility();
            if (x != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_CompatibilityWR");
                toolStripProgressBar1.Visible = false;

                //Формируем нужные объекты
                DR400Av2_CompatibilityView v = new DR400Av2_CompatibilityView(x);
                //Правим все параметры
                ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllOtherParameters.Compatibility = v.SetCompatibility;

                // The write and the second cache assignment depend on the user confirming with OK.
                if (v.ShowDialog() == DialogResult.OK)
                {
                    if (service.ServiceDR400Av2.LocalWrite_Compatibility(v.SetCompatibility) == true)
                    {
                        //Правим все параметры
                        ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllOtherParameters.Compatibility = v.SetCompatibility;

                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_CompatibilityWW");
                        toolStripProgressBar1.Visible = false;
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_CompatibilityWNW");
                        toolStripProgressBar1.Visible = false;
                        ControlMessages.Message = toolStripStatusLabel1.Text;
                        ControlMessages.MessageError();
                    }
                }
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_CompatibilityWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Remote compatibility editor. The raw reply is parsed with SetCompatibility(byte[]) and
        /// the result is sent back as ToArray() bytes.
        /// </summary>
        void DR400Av2_Remote_Compatibility ()
        {
            //Загружаем нужные объекты
            byte[] read = service.ServiceDR400Av2.RemoteRead_Compatibility();
            if (read != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_CompatibilityWR");
                toolStripProgressBar1.Visible = false;

                // There are no cases for other structure versions, so for them this method ends
                // after the status update and the panel refresh.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EServiceDataStructureVersion.v2:
                    case EServiceDataStructureVersion.v3:
                        //Формируем нужные объекты
                        DR400Av2_CompatibilityView v = new DR400Av2_CompatibilityView(new SetCompatibility(read));
                        //Правим все параметры
                        ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllOtherParameters.Compatibility = v.SetCompatibility;

                        if (v.ShowDialog() == DialogResult.OK)
                        {
                            // Only a true result from the remote write counts as success. The
                            // cache is updated only after it.
                            if (service.ServiceDR400Av2.RemoteWrite_Compatibility(v.SetCompatibility.ToArray()) == true)
                            {
                                //Правим все параметры
                                ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllOtherParameters.Compatibility = v.SetCompatibility;

                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_CompatibilityWW");
                                toolStripProgressBar1.Visible = false;
                            }
                            else
                            {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_CompatibilityWNW");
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
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_CompatibilityWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Reads the local channel table, lets the user edit it and writes it back. Before writing,
        /// it copies the frequency of the chosen active channel into the modem's cached radio
        /// parameters.
        /// </summary>
        void DR400Av2_Local_Channels ()
        {
            // LocalRead_Chnnels and LocalWrite_Chnnels are the service's own method names for the
            // channel table.
            SetChannels x = service.ServiceDR400Av2.LocalRead_Chnnels();
            if (x != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_ChannelsWR");
                toolStripProgressBar1.Visible = false;
                DR400Av2_ChannelsView v = new DR400Av2_ChannelsView(x);
                // Unlike the other editors, the cached Frequency is updated before the write
                // attempt, so it takes the new value even if LocalWrite_Chnnels then returns
                // false.
                if (v.ShowDialog() == DialogResult.OK)
                {
                    ((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Parameters.RadioModem.Frequency = v.SetChannels.Frequency[v.SetChannels.ActiveChannel];
                    // The frequency is picked by index: with ActiveChannel equal to 2,
                    // Frequency[2] becomes the cached radio frequency. ActiveChannel must
                    // therefore be a valid index into Frequency.
                    if (service.ServiceDR400Av2.LocalWrite_Chnnels(v.SetChannels) == true)
                    {
                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_ChannelsWW");
                        toolStripProgressBar1.Visible = false;
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_ChannelsWNW");
                        toolStripProgressBar1.Visible = false;
                        ControlMessages.Message = toolStripStatusLabel1.Text;
                        ControlMessages.MessageError();
                    }
                }
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_ChannelsWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Read-only view of local diagnostic data. Nothing is written back, so the dialog result
        /// is ignored.
        /// </summary>
        void DR400Av2_Local_Diagnostic ()
        {
            RadioModem.DR400Av2.GetDiagnostic x = service.ServiceDR400Av2.LocalRead_Diagnostic();
            if (x != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DiagnosticWR");
                toolStripProgressBar1.Visible = false;
                DR400Av2_DiagnosticView v = new DR400Av2_DiagnosticView(x);
                // ShowDialog blocks until the diagnostic window is closed. The panel refresh below
                // runs only after that.
                v.ShowDialog();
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


        /// <summary>
        /// Reads remote diagnostic bytes and picks the parser and window from the remote modem's
        /// service data structure version. This is the only remote handler here that also handles
        /// v1.
        /// </summary>
        void DR400Av2_Remote_Diagnostic ()
        {
            //Загружаем нужные объекты

            byte[] read = service.ServiceDR400Av2.RemoteRead_Diagnostic();
            if (read != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_DiagnosticWR");
                toolStripProgressBar1.Visible = false;

                // The version decides both the parsing class and the view. Bytes from a v1
                // structure must not go to the v2 parser.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    // v1 replies are parsed with DR400Av1.GetDiagnostic and shown in the DR400Av1
                    // diagnostic view.
                    case EServiceDataStructureVersion.v1:
                        DR400Av1_DiagnosticView diagnosticV1View = new DR400Av1_DiagnosticView(new RadioModem.DR400Av1.GetDiagnostic(read));
                        diagnosticV1View.ShowDialog();
                        break;

                    // v2 and v3 share the DR400Av2 diagnostic parser and view. Any other version
                    // shows the read-success status but no window.
                    case EServiceDataStructureVersion.v2:
                    case EServiceDataStructureVersion.v3:
                        DR400Av2_DiagnosticView diagnosticV2View = new DR400Av2_DiagnosticView(new RadioModem.DR400Av2.GetDiagnostic(read));
                        diagnosticV2View.ShowDialog();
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


        /// <summary>
        /// Opens the 1 MHz scan window only if the local modem's firmware is new enough. The
        /// version is read fresh from the device through LocalRead_Info and parsed into GetInfo.
        /// </summary>
        void DR400Av2_Local_Scan ()
        {
            // A null reply means the info could not be read. The else branch then reports an error
            // using a different message key and leaves the status bar unchanged.
            byte[] returnBytes_GetInfo = service.ServiceDR400Av2.LocalRead_Info();
            if (returnBytes_GetInfo != null)
            {
                RadioModem.DR400Av2.SParameters.GetInfo temp = new RadioModem.DR400Av2.SParameters.GetInfo(returnBytes_GetInfo);
                // The threshold is compared as an integer. A FirmwareVersion of 208 is refused and
                // the error message gets "2.0.9" appended, while 209 or above opens the scan
                // window.
                if (temp.FirmwareVersion < 209)
                {
                    ControlMessages.Message = resources.GetString("MB_Text_fisff") + "2.0.9";
                    ControlMessages.MessageError();
                }
                else
                {
                    //Формируем нужные объекты
                    DR400Av2_Scan1MhzView scanView = new DR400Av2_Scan1MhzView(((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Parameters.RadioModem.Frequency);
                    //Отображем доп окно
                    scanView.ShowDialog();
                }
            }
            else
            {
                // Unlike the parameter editors, these firmware-gated handlers never touch
                // toolStripStatusLabel1 or the progress bar.
                ControlMessages.Message = resources.GetString("MB_Text_cf");
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Opens the ping window without any device read first. It takes the metric stored in the
        /// connected modem's connection list for the active modem's RM_ID.
        /// </summary>
        void DR400Av2_Remote_Ping ()
        {
            // Two container entries are used here: the connections come from RMC.Connected, while
            // the ID comes from RMC.Active. The cast to DR400Av2 assumes the connected modem is of
            // that type.
            DR400Av2_PingView pingView = new DR400Av2_PingView(((RadioModem.DR400Av2)(RadioModemContainer.RMC.Connected.RadioModem)).AllParameters.Connections.GetMetric(RadioModemContainer.RMC.Active.RadioModem.RM_ID));
            pingView.ShowDialog();

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Reads remote bit error rate data and shows it in a read-only window. The window opens
        /// only for structure versions v2 and v3.
        /// </summary>
        void DR400Av2_Remote_Ber ()
        {
            //Загружаем нужные объекты

            byte[] read = service.ServiceDR400Av2.RemoteRead_Ber();
            if (read != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_BerWR");
                toolStripProgressBar1.Visible = false;

                // GetBer(byte[]) parses the reply. Other versions end with the read-success status
                // and no window.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EServiceDataStructureVersion.v2:
                    case EServiceDataStructureVersion.v3:
                        DR400Av2_BerView berView = new DR400Av2_BerView(new GetBer(read));
                        berView.ShowDialog();
                        break;
                }
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_BerWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Reads local statistics for one address and shows them read-only. The address is the
        /// first connection's Address if the connection list is non-empty, otherwise the modem's
        /// own MyAddress from its settings.
        /// </summary>
        void DR400Av2_Local_Statistic ()
        {
            GetStatistic getStatistic;
            // An empty Connections array falls back to MyAddress. Only index 0 is ever queried, so
            // any further connections are not read here.
            if (((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Connections.Length > 0)
            {
                getStatistic = service.ServiceDR400Av2.LocalRead_Statistic(((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Connections[0].Address);
            }
            else
            {
                // Both branches use the cached AllParameters of the active modem, so its cached
                // data must already be loaded.
                getStatistic = service.ServiceDR400Av2.LocalRead_Statistic(((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Parameters.Settings.MyAddress);
            }
            if (getStatistic != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticWR");
                toolStripProgressBar1.Visible = false;
                DR400Av2_StatisticView v = new DR400Av2_StatisticView(getStatistic);
                v.ShowDialog();
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Remote statistics, with the same address selection as the local variant. Raw bytes are
        /// parsed with GetStatistic(byte[]) only for structure versions v2 and v3.
        /// </summary>
        void DR400Av2_Remote_Statistic ()
        {
            //Загружаем нужные объекты
            byte[] read;
            // With three connections, only Connections[0].Address is sent to RemoteRead_Statistic.
            if (((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Connections.Length > 0)
            {
                read = service.ServiceDR400Av2.RemoteRead_Statistic(((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Connections[0].Address);
            }
            else
            {
                read = service.ServiceDR400Av2.RemoteRead_Statistic(((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Parameters.Settings.MyAddress);
            }

            // The null check covers both address branches, since either one can fail in the same
            // way.
            if (read != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticWR");
                toolStripProgressBar1.Visible = false;

                // Other structure versions end without a window, even though the read-success text
                // was just shown.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EServiceDataStructureVersion.v2:
                    case EServiceDataStructureVersion.v3:
                        DR400Av2_StatisticView v = new DR400Av2_StatisticView(new GetStatistic(read));
                        v.ShowDialog();
                        break;
                }
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Reads the local list of statistics for listened modems and shows it read-only. It reuses
        /// the general statistic status texts, not keys of its own.
        /// </summary>
        void DR400Av2_Local_StatisticOfListenedModemModem ()
        {
            GetStatisticOfListenedModem_List x = service.ServiceDR400Av2.LocalRead_StatisticOfListenedModem_List();
            if (x != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticWR");
                toolStripProgressBar1.Visible = false;
                DR400Av2_StatisticOfListenedModemModemView v = new DR400Av2_StatisticOfListenedModemModemView(x);
                v.ShowDialog();
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Remote form of the listened-modem statistics. It parses the raw reply with
        /// GetStatisticOfListenedModem_List(byte[]) and shows it only for v2 and v3.
        /// </summary>
        void DR400Av2_Remote_StatisticOfListenedModemModem ()
        {
            //Загружаем нужные объекты

            byte[] read = service.ServiceDR400Av2.RemoteRead_StatisticOfListenedModem_List();
            if (read != null)
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticWR");
                toolStripProgressBar1.Visible = false;

                // For any other structure version nothing is shown.
                switch (RadioModemContainer.RMC.Active.RadioModem.RM_ServiceDataStructureVersion)
                {
                    case EServiceDataStructureVersion.v2:
                    case EServiceDataStructureVersion.v3:
                        DR400Av2_StatisticOfListenedModemModemView v = new DR400Av2_StatisticOfListenedModemModemView(new GetStatisticOfListenedModem_List(read));
                        v.ShowDialog();
                        break;
                }
            }
            else
            {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_StaticticWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Opens the listened-modem period window only if the local modem reports firmware 210 or
        /// higher, for example 210 passes and 209 is refused with "2.1.0" appended. The window gets
        /// no constructor data from here.
        /// </summary>
        void DR400Av2_Local_StatisticOfListenedModemPeriode ()
        {
            byte[] returnBytes_GetInfo = service.ServiceDR400Av2.LocalRead_Info();
            if (returnBytes_GetInfo != null)
            {
                RadioModem.DR400Av2.SParameters.GetInfo temp = new RadioModem.DR400Av2.SParameters.GetInfo(returnBytes_GetInfo);
                // Same gate pattern as the scan handler but with a higher threshold, so a version
                // of 209 passes the scan gate yet fails here.
                if (temp.FirmwareVersion < 210)
                {
                    ControlMessages.Message = resources.GetString("MB_Text_fisff") + "2.1.0";
                    ControlMessages.MessageError();
                }
                else
                {
                    //Формируем нужные объекты
                    DR400Av2_StatisticOfListenedModemPeriodeView periodeView = new DR400Av2_StatisticOfListenedModemPeriodeView();
                    //Отображем доп окно
                    periodeView.ShowDialog();
                }
            }
            else
            {
                ControlMessages.Message = resources.GetString("MB_Text_cf");
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }


        /// <summary>
        /// Remote variant of the period window gate. The info request returns only a bool, and the
        /// firmware version is then read from the active modem's cached AllParameters.Info.
        /// </summary>
        void DR400Av2_Remote_StatisticOfListenedModemPeriode ()
        {
            //Загружаем нужные объекты
            if (service.ServiceDR400Av2.RemoteRead_Info(RadioModemContainer.RMC.Active.RadioModem.RemoteInfo()))
            {
                // The comparison relies on AllParameters.Info holding the remote modem's version
                // after a true result. The threshold 210 matches the local variant.
                if (((RadioModem.DR400Av2)(RadioModemContainer.RMC.Active.RadioModem)).AllParameters.Info.FirmwareVersion < 210)
                {
                    ControlMessages.Message = resources.GetString("MB_Text_fisff") + "2.1.0";
                    ControlMessages.MessageError();
                }
                else
                {
                    //Формируем нужные объекты
                    DR400Av2_StatisticOfListenedModemPeriodeView periodeView = new DR400Av2_StatisticOfListenedModemPeriodeView();
                    //Отображем доп окно
                    periodeView.ShowDialog();
                }
            }
            else
            {
                // A false result from RemoteRead_Info shows the same error message key as a failed
                // local info read.
                ControlMessages.Message = resources.GetString("MB_Text_cf");
                ControlMessages.MessageError();
            }

            parametersPanel1.Refresh();
        }
        #endregion DR400Av2
    }
}
