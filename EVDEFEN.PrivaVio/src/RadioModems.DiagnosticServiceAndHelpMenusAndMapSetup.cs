/*
 * Handles the main window's diagnostic, monitoring, update-check and help commands, a few checks
 * across the whole project, and the loading of a saved project onto the map. Most diagnostic
 * handlers first ask Services.CheckState whether the link is local or remote. They then check the
 * type of the Connected modem, and for remote work also the Active one, and either run the
 * matching DR400Av2 or DR400Av1 routine or show a localized error through ControlMessages. The
 * project checks walk every control in RadioModemContainer.RMC and show the IDs that match in a
 * sorted list in a modal window. OpenProject clears the window, decrypts and deserializes the
 * control list and then projectProperties, and rebuilds the map through AddRadioModemControl and
 * RadioModemContainerReset, sharing RMC's Active and Connected, zoom and file with the other
 * handlers.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;

using System.Collections;
using System.Resources;


using System.Diagnostics;

using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.PrivaVio.Help;
using EVDEFEN.PrivaVio.View;
using EVDEFEN.PrivaVio.Properties;


namespace EVDEFEN.PrivaVio

{
    public partial class RadioModems : Form
    {
        /// <summary>
        /// Runs a scan through the Connected modem. With a local link the modem's type picks the
        /// DR400Av2 or DR400Av1 routine, and None shows "MB_Text_fiu". A remote link is refused
        /// with "MB_Text_ol", and any other service state shows "MB_Text_armc". A type with no case
        /// here, such as DR400, matches nothing and the command does nothing.
        /// </summary>
        void scanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Repaints at once so the area under the closed menu is drawn before the slower work
            // below starts; the other handlers open the same way.
            this.Refresh();
            switch (Services.CheckState())
            {
                case Services.ServiceState.Local: switch (RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: DR400Av2_Local_Scan(); break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: DR400Av1_Local_Scan(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break;
                case Services.ServiceState.Remote: { ControlMessages.Message = resources.GetString("MB_Text_ol"); ControlMessages.MessageError(); } break;
                default: ControlMessages.Message = resources.GetString("MB_Text_armc"); ControlMessages.MessageError(); break;
            }
        }

        /// <summary>
        /// Statistics run only for DR400Av2. On a local link the Connected modem must be DR400Av2.
        /// On a remote link both the Connected modem and the Active modem must be DR400Av2 before
        /// DR400Av2_Remote_Statistic runs. Every combination that involves DR400Av1 or None shows
        /// "MB_Text_fiu".
        /// </summary>
        void statisticToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            switch (Services.CheckState())
            {
                case Services.ServiceState.Local: switch (RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: DR400Av2_Local_Statistic(); break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break;
                case Services.ServiceState.Remote: switch (RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: DR400Av2_Remote_Statistic(); break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break;
                default: ControlMessages.Message = resources.GetString("MB_Text_armc"); ControlMessages.MessageError(); break;
            }
        }

        /// <summary>
        /// Uses the same local/remote and type gate as the statistic command, and runs the
        /// StatisticOfListenedModemModem routines.
        /// </summary>
        void modemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            switch (Services.CheckState())
            {
                case Services.ServiceState.Local: switch (RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: DR400Av2_Local_StatisticOfListenedModemModem(); break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break;
                case Services.ServiceState.Remote: switch (RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: DR400Av2_Remote_StatisticOfListenedModemModem(); break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break;
                default: { ControlMessages.Message = resources.GetString("MB_Text_armc"); ControlMessages.MessageError(); } break;
            }
        }

        /// <summary>
        /// Uses the same gate again, and runs the StatisticOfListenedModemPeriode routines.
        /// </summary>
        void periodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            switch (Services.CheckState())
            {
                case Services.ServiceState.Local: switch (RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: DR400Av2_Local_StatisticOfListenedModemPeriode(); break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break;

                case Services.ServiceState.Remote: switch (RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR()) { case EVDEFEN.RadioModem.TypeDR.DR400Av2: DR400Av2_Remote_StatisticOfListenedModemPeriode(); break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break; case EVDEFEN.RadioModem.TypeDR.DR400Av1: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; case EVDEFEN.RadioModem.TypeDR.None: ControlMessages.Message = resources.GetString("MB_Text_fiu"); ControlMessages.MessageError(); break; } break;
                default: ControlMessages.Message = resources.GetString("MB_Text_armc"); ControlMessages.MessageError(); break;
            }
        }

        /// <summary>
        /// The monitoring commands pass straight to the Monitoring_ routines without checking the
        /// service state or the modem type.
        /// </summary>
        void startToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            Monitoring_Start();
        }

        void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            Monitoring_Stop();
        }

        void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Refresh();
            Monitoring_Open();
        }


        /// <summary>
        /// Compares a version string fetched over HTTP with Application.ProductVersion. A null
        /// sender makes a quiet check: the "latest version" notice and error messages show only
        /// when sender is not null. The prompt for a different version shows in both cases.
        /// </summary>
        private void checkForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            try
            {
                WebRequest request = HttpWebRequest.Create("http://www.vendor.example/src/RadioModems/Version.txt"); ;
                WebResponse response = request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                String webVersion = reader.ReadToEnd();
                response.Close();
                // This is an exact string comparison. Any extra text in the response, even a
                // trailing line break, counts as a different version and leads to the download
                // prompt.
                if (webVersion == Application.ProductVersion)
                {
                    if (sender != null) MessageBox.Show(resources.GetString("MB_Text_ulv"), resources.GetString("MB_Caption_Latest"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (MessageBox.Show(resources.GetString("MB_Text_uov") + Environment.NewLine + Environment.NewLine + resources.GetString("MB_Text_avi") + webVersion + Environment.NewLine + resources.GetString("MB_Text_dn"), resources.GetString("MB_Caption_Older"), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // On Yes the download link opens through the shell, and the window then closes
                    // through the exit handler, called with a null sender.
                    Process.Start("http://www.vendor.example/src/RadioModems/RadioModems.zip");
                    this.exitToolsStripMenuItem_Click(null, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // Any network or read failure ends up here, and nothing is shown on a quiet check.
                if (sender != null) MessageBox.Show(ex.Message);
            }
        }

        void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            About about = new About();
            about.ShowDialog();
        }


        /// <summary>
        /// Switches the service to the port name of the clicked entry and shows it as the menu
        /// text. The IP address and port line is visible only when the "ETH" entry is chosen.
        /// </summary>
        void portsToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The list is closed before ETH opens its dialog (an open drop-down under a modal window breaks Mono's menu tracking).
            portsToolStripMenuItem.DropDown.Close();
            service.serviceName = e.ClickedItem.Text;
            portsToolStripMenuItem.Text = Services.ServiceName;
            ipPointToolStripMenuItem.Text = EVDEFEN.Tools.IpAddressBox.IpAddressToString(Services.ServiceIpAddress, false) + " : " + Services.ServicePort.ToString();
            if (Services.ServiceName == "ETH")
                ipPointToolStripMenuItem.Visible = true;
            else
                ipPointToolStripMenuItem.Visible = false;
            // Clearing Connected means a modem must be set as connected again before the
            // diagnostic commands, which read Connected, can run over the new port. MenuRefresh
            // then updates the menus that depend on it.
            RadioModemContainer.RMC.Connected = null;
            MenuRefresh();
        }

        /// <summary>
        /// The test, TCP-connect and other-parameter commands call their DR400Av2 routines
        /// directly, with no service-state or type gate.
        /// </summary>
        void testInterfacesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            DR400Av2_TestInterfaces();
        }

        void testRTSCTSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            DR400Av2_TestRTSCTS();
        }

        void testPowerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            DR400Av2_TestPower();
        }

        void testServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            DR400Av2_TestService();
        }

        void testMaximumsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            DR400Av2_TestMaximums();
        }

        void tcpConnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            DR400Av2_TcpConnect();
        }

        void otherParametersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            DR400Av2_OtherParameters();
        }

        void errorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            // Both branches call DR400Av2_Errors, so the service state does not change what runs.
            switch (Services.CheckState())
            {
                case Services.ServiceState.Remote: { DR400Av2_Errors(); break; }
                default: { DR400Av2_Errors(); break; }
            }
        }

        void diagnosticLiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            // A remote link runs the remote lite diagnostic. Every other state, including no
            // service, runs the local one.
            switch (Services.CheckState())
            {
                case Services.ServiceState.Remote: { DR400Av2_Remote_DiagnosticLite(); break; }
                default: { DR400Av2_Local_DiagnosticLite(); break; }
            }
        }

        void loaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            // Loader, first-firmware and serial-number commands are refused over a remote link
            // with "MB_Text_ol" and run in every other state.
            switch (Services.CheckState())
            {
                case Services.ServiceState.Remote: { ControlMessages.Message = resources.GetString("MB_Text_ol"); ControlMessages.MessageError(); break; }
                default: { DR400Av2_Loader(); break; }
            }
        }

        void firstFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            switch (Services.CheckState())
            {
                case Services.ServiceState.Remote: { ControlMessages.Message = resources.GetString("MB_Text_ol"); ControlMessages.MessageError(); break; }
                default: { DR400Av2_FirstFirmware(); break; }
            }
        }

        void serialNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            switch (Services.CheckState())
            {
                case Services.ServiceState.Remote: { ControlMessages.Message = resources.GetString("MB_Text_ol"); ControlMessages.MessageError(); break; }
                default: { DR400Av2_SerialNumber(); break; }
            }
        }
        
        /// <summary>
        /// Lists the IDs of all modems in the project whose RM_ServiceDataStructureVersion is None.
        /// </summary>
        void unknownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            ListBox listBox = new ListBox();
            // Sorted orders the formatted ID strings as text, not as numbers.
            listBox.Sorted = true;
            for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                switch (RadioModemContainer.RMC.Controls[i].RadioModem.RM_ServiceDataStructureVersion)
                {
                    case RadioModem.EServiceDataStructureVersion.None: listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true)); break;
                }

            // The result window is a fixed tool window centred on its parent, with a caption that
            // ends in the number of IDs found. ShowDialog blocks until the window is closed, and
            // the next two checks build the same window.
            Form listForm = new Form();
            listForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            listForm.Controls.Add(listBox);
            listForm.ShowInTaskbar = false;
            listForm.StartPosition = FormStartPosition.CenterParent;
            listForm.Text = "Neznáme v projekte   " + listBox.Items.Count.ToString();
            listForm.ResumeLayout(false);
            listBox.Dock = DockStyle.Fill;
            listForm.ShowDialog();
        }

        /// <summary>
        /// Lists modems whose filter settings do not match their rate. At a rate of 9600 the
        /// expected pair is AfFilter 1 with IfFilter 2, and at any other rate both filters must be
        /// 0. DR400Av2 reads ModulationRate and DR400Av1 reads Modem.BaudRate. Any other type is
        /// skipped.
        /// </summary>
        void filtersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            ListBox listBox = new ListBox();
            listBox.Sorted = true;
            for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                switch (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR())
                {
                    case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                        if (((RadioModem.DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.RadioModem.ModulationRate == 9600)
                        {
                            // The else-if adds each modem at most once. For example, a 9600 modem
                            // with AfFilter 1 and IfFilter 0 fails only the second test. With
                            // AfFilter 0 it is listed by the first test, and IfFilter is not
                            // checked.
                            if (((RadioModem.DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.AfFilter != 1)
                                listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                            else if (((RadioModem.DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.IfFilter != 2)
                                listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                        }
                        else
                        {
                            if (((RadioModem.DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.AfFilter != 0)
                                listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                            else if (((RadioModem.DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.IfFilter != 0)
                                listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                        }
                        break;
                    case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                        if (((RadioModem.DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Modem.BaudRate == 9600)
                        {
                            if (((RadioModem.DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.AfFilter != 1)
                                listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                            else if (((RadioModem.DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.IfFilter != 2)
                                listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                        }
                        else
                        {
                            if (((RadioModem.DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.AfFilter != 0)
                                listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                            else if (((RadioModem.DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.IfFilter != 0)
                                listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                        }
                        break;
                }

            Form listForm = new Form();
            listForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            listForm.Controls.Add(listBox);
            listForm.ShowInTaskbar = false;
            listForm.StartPosition = FormStartPosition.CenterParent;
            listForm.Text = "Zlé filtre v projekte   " + listBox.Items.Count.ToString();
            listForm.ResumeLayout(false);
            listBox.Dock = DockStyle.Fill;
            listForm.ShowDialog();
        }

        /// <summary>
        /// Lists DR400Av2 and DR400Av1 modems whose SquelchRunUp is not 8 or whose SquelchRunDown
        /// is not 2. For example, run-up 8 with run-down 3 is listed, while 8 with 2 is not; each
        /// modem appears at most once.
        /// </summary>
        void squelchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            ListBox listBox = new ListBox();
            listBox.Sorted = true;
            for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                switch (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR())
                {
                    case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                        if (((RadioModem.DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.SquelchRunUp != 8) listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                        else if (((RadioModem.DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.SquelchRunDown != 2) listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                        break;
                    case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                        if (((RadioModem.DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.SquelchRunUp != 8) listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                        else if (((RadioModem.DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Other.SquelchRunDown != 2) listBox.Items.Add(Services.AddressToString(RadioModemContainer.RMC.Controls[i].RadioModem.RM_ID, true));
                        break;
                }

            Form listForm = new Form();
            listForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            listForm.Controls.Add(listBox);
            listForm.ShowInTaskbar = false;
            listForm.StartPosition = FormStartPosition.CenterParent;
            listForm.Text = "Zlý nábeh, dobeh squelchu v projekte   " + listBox.Items.Count.ToString();
            listForm.ResumeLayout(false);
            listBox.Dock = DockStyle.Fill;
            listForm.ShowDialog();
        }


        /// <summary>
        /// Replaces the Info of each DR400Av2 and DR400Av1 modem with a newly constructed GetInfo
        /// and leaves its parameters alone; DR400 modems keep theirs. The parameters panel is then
        /// repainted so the cleared values show.
        /// </summary>
        void clearInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();

            for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                switch (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR())
                {
                    case EVDEFEN.RadioModem.TypeDR.DR400Av2:
                        ((RadioModem.DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Info = new RadioModem.DR400Av2.SParameters.GetInfo();
                        break;
                    case EVDEFEN.RadioModem.TypeDR.DR400Av1:
                        ((RadioModem.DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Info = new RadioModem.DR400Av1.SParameters.GetInfo();
                        break;
                }
            parametersPanel1.Refresh();
        }

        /// <summary>
        /// Opens the UniversalPassword dialog modally; nothing is read back from it here.
        /// </summary>
        void universalPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            UniversalPassword univerzalPassword = new UniversalPassword();
            univerzalPassword.ShowDialog();
        }
        
        void serviceChangesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
            ServiceChanges serviceChanges = new ServiceChanges();
            serviceChanges.ShowDialog();
        }


        /// <summary>
        /// Loads a project from stream and always closes it in the finally block, so callers hand
        /// over ownership. A null stream does nothing. The wait cursor is shown for the whole load
        /// and reset in the finally block.
        /// </summary>
        private void OpenProject(FileStream stream)
        {
            if (stream != null)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Clears the current project first so the loaded controls do not mix with old
                    // ones. This step also resets the zoom to 100% and sets file to null.
                    newToolStripMenuItem_Click(null, EventArgs.Empty);
                    this.Refresh();
                    // Setting the binder means deserialization can create only the types
                    // ProjectBinder accepts; any other type ends the read with an exception.
                    System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { Binder = new ProjectBinder() };
                    CryptoStream csr = new CryptoStream(stream, new DESCryptoServiceProvider().CreateDecryptor(desKey, desIV), CryptoStreamMode.Read);
                    // The read order must match what the save handlers write: the ArrayList of
                    // RadioModemControl first, then ProjectProperties. A file written in another
                    // order or with another key fails here and goes to the catch block.
                    ArrayList list = (ArrayList)formatter.Deserialize(csr);
                    projectProperties = (ProjectProperties)formatter.Deserialize(csr);
                    radioModemContainer1.BeginUpdate();
                    // Each control goes through AddRadioModemControl so its event handlers are
                    // attached. Adding it straight to Controls would leave it unwired.
                    for (int i = 0; i < list.Count; i++) AddRadioModemControl((RadioModemControl)list[i]);
                    radioModemContainer1.EndUpdate();
                    // Sizes the container from the loaded projectProperties, so this must come
                    // after that object is read.
                    RadioModemContainerReset();
                    // The first control becomes Active, and MenuRefresh then enables the commands
                    // that need one.
                    if (RadioModemContainer.RMC.Controls.Count > 0) RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Controls[0];
                    MenuRefresh();
                    RadioModemContainer.RMC.RefreshRoutes();
                    RadioModemContainer.RMC.Refresh();
                    file = stream.Name;
                    // Builds the title from the file name: split on either path separator, take
                    // the last part, and keep the text before its first dot. For example,
                    // "maps/north.site.krm" gives "north".
                    string[] strFile = file.Split('\\', '/');
                    strFile = strFile[strFile.Length - 1].Split('.');
                    Text = strFile[0] + " - " + Application.ProductName + " " + Application.ProductVersion;
                }
                catch (Exception)
                {
                    // On failure the project is cleared again so no half-loaded state remains;
                    // file is left null by that clear.
                    newToolStripMenuItem_Click(null, EventArgs.Empty);
                    this.Refresh();
                    ControlMessages.Message = resources.GetString("MB_Text_eo");
                    ControlMessages.MessageError();
                }
                finally
                {
                    stream.Close();
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Sizes the container to the project size times zoom, truncated to whole pixels; for
        /// example, 1000x800 at 75% gives 750x600. The background is loaded and stretched only when
        /// a file name is set and that file exists. Otherwise it is cleared.
        /// </summary>
        private void RadioModemContainerReset()
        {
            radioModemContainer1.Size = new Size((int)(projectProperties.ProjectSize.Width * zoom), (int)(projectProperties.ProjectSize.Height * zoom));
            if (projectProperties.ImageFileName != null)
                if (File.Exists(projectProperties.ImageFileName))
                {
                    radioModemContainer1.BackgroundImage = new Bitmap(projectProperties.ImageFileName);
                    radioModemContainer1.BackgroundImageLayout = ImageLayout.Stretch;
                }
                else
                    radioModemContainer1.BackgroundImage = null;
            else
                radioModemContainer1.BackgroundImage = null;
        }

        /// <summary>
        /// Attaches the map's handlers to the control and runs the position handler once by hand.
        /// This makes whatever that handler derives from the stored Position apply before the
        /// control joins RMC.Controls.
        /// </summary>
        private void AddRadioModemControl(RadioModemControl radioModemControl)
        {
            radioModemControl.Enter += RadioModemControl_Enter;
            radioModemControl.KeyUp += RadioModemControl_KeyUp;
            radioModemControl.MouseMove += RadioModemControl_MouseMove;
            radioModemControl.PositionChanged += RadioModemControl_PositionChanged;
            RadioModemControl_PositionChanged(radioModemControl, EventArgs.Empty);
            RadioModemContainer.RMC.Controls.Add(radioModemControl);
        }

        /// <summary>
        /// Starts placing a new control. The control is kept in newAdding, not yet added, and the
        /// container shows the add cursor and waits for a click in RadioModemContainer_MouseClick.
        /// While one placement is pending, later calls are ignored, so the click handler is never
        /// subscribed twice.
        /// </summary>
        private void InsertRadioModemControl(RadioModemControl radioModemControl)
        {
            if (newAdding == null)
            {
                newAdding = radioModemControl;
                radioModemContainer1.Cursor = new Cursor(Resources.AddRadioModem.Handle);
                radioModemContainer1.MouseClick += RadioModemContainer_MouseClick;
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemE");
            }
        }
    }
}
