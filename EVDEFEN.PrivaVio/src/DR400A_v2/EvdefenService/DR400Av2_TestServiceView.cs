/*
 * Runs a repeated load test against DR400Av2 radio modems over the configured service link. On
 * Start, a worker thread reads info, parameters, connections and retranslations first from the
 * modem attached to the link and then from each remote address entered in the address boxes. The
 * UI thread waits for this worker to finish. If every read succeeds, a second worker loops until
 * Stop. Each round it picks one of eight read or write operations and a random remote modem, shows
 * the matching label in red until the call succeeds, then sleeps one to six seconds. The button
 * text and the running flag carry the Start/Stop state between clicks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace EVDEFEN.PrivaVio.DR400A_v2.EvdefenService
{
    /// <summary>
    /// Small tool window that holds the modem snapshots collected in the first phase and reuses
    /// them in the test loop.
    /// </summary>
    public class DR400Av2_TestServiceView : System.Windows.Forms.Form
    {
        #region - private

        private System.ComponentModel.IContainer components = null;
        private EVDEFEN.Tools.AddressBoxes addressBoxes1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Button button1;
        /// <summary>
        /// Filled in the first phase with one entry per address in addressBoxes1.Address. Index 0
        /// is the modem reached with the Local service classes, and indexes 1 and up are reached
        /// with the Remote classes. The test loop only picks from index 1 upward.
        /// </summary>
        private EVDEFEN.RadioModem.DR400Av2[] modems;
        /// <summary>
        /// Written by two threads: the loop worker sets it true before its first round, and a Stop
        /// click on the UI thread sets it false. The loop checks it once per round, so a Stop takes
        /// effect only after the current call and its sleep have finished.
        /// </summary>
        private bool running;

        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.addressBoxes1 = new EVDEFEN.Tools.AddressBoxes();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Diagnostic lite";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Statistic";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Statistic list";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Statistic modem";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Statistic periode";
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Parameters";
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 129);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Connections";
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 149);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Retranslations";
            // button1
            this.button1.Location = new System.Drawing.Point(146, 171);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "Start";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // addressBoxes1
            this.addressBoxes1.DefaultAddress = "0 0";
            this.addressBoxes1.Location = new System.Drawing.Point(101, 13);
            this.addressBoxes1.Name = "addressBoxes1";
            this.addressBoxes1.Size = new System.Drawing.Size(120, 145);
            this.addressBoxes1.TabIndex = 8;
            // DR400Av2_TestServiceView
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 206);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.addressBoxes1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DR400Av2_TestServiceView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test service";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The form does nothing until button1 is clicked; all modem traffic starts from
        /// button1_Click.
        /// </summary>
        public DR400Av2_TestServiceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Worker threads call this to change label colors. When the label belongs to another
        /// thread, Invoke marshals the assignment to the UI thread and blocks until it runs. On the
        /// UI thread the color is assigned directly.
        /// </summary>
        private void SetForeColor(Label label, Color color)
        {
            if (label.InvokeRequired) label.Invoke((MethodInvoker)delegate { label.ForeColor = color; });
            else label.ForeColor = color;
        }

        /// <summary>
        /// Same marshaling as SetForeColor, for the button caption. The caption is also the state
        /// that button1_Click tests, so writing "Start" here lets the next click begin a new run.
        /// </summary>
        private void SetButtonText(string text)
        {
            if (button1.InvokeRequired) button1.Invoke((MethodInvoker)delegate { button1.Text = text; });
            else button1.Text = text;
        }

        /// <summary>
        /// The button caption chooses the action. "Start" runs both phases; any other caption, such
        /// as "Stop", only clears running so that the loop worker exits.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (button1.Text == "Start")
            {
                #region - Start - first connections
                // Captured by job1 and read after Join. It becomes true only when every local and
                // remote read has returned a buffer and no exception was thrown, so any early
                // return leaves it false.
                bool firstPhaseDone = false;
                System.Threading.ThreadStart job1 = delegate
                {
                    try
                    {
                        byte[] buffer = null;
                        // The array is sized from the number of addresses in the address boxes.
                        // With zero addresses, the assignment to modems[0] on the next line throws
                        // IndexOutOfRangeException, and the catch below shows "Error".
                        modems = new EVDEFEN.RadioModem.DR400Av2[addressBoxes1.Address.Length];
                        modems[0] = new EVDEFEN.RadioModem.DR400Av2();
                        // When ServiceName is "ETH", the service is reached by IP address and
                        // port. Any other name is passed as-is to the serial classes. The same
                        // test repeats before every call in both phases.
                        if (Services.ServiceName == "ETH")
                            buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadInfo();
                        else
                            buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialLocal(Services.ServiceName).ReadInfo();
                        // Each read must return non-null before the next one starts. A null buffer
                        // shows "Error" and returns from the delegate, which skips the rest of the
                        // phase.
                        if (buffer != null) modems[0].AllParameters.Info = new EVDEFEN.RadioModem.DR400Av2.SParameters.GetInfo(buffer);
                        else { MessageBox.Show("Error"); return; }

                        if (Services.ServiceName == "ETH")
                            buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadParameters();
                        else
                            buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialLocal(Services.ServiceName).ReadParameters();
                        // Parsing the parameters takes the modem's RM_ServiceDataStructureVersion.
                        // That version is read after Info has been assigned, so the order Info,
                        // then Parameters is kept here and in the remote loop.
                        if (buffer != null) modems[0].AllParameters.Parameters = new EVDEFEN.RadioModem.DR400Av2.SParameters.SetParameters(buffer, modems[0].RM_ServiceDataStructureVersion);
                        else { MessageBox.Show("Error"); return; }

                        if (Services.ServiceName == "ETH")
                            buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadConnections();
                        else
                            buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialLocal(Services.ServiceName).ReadConnections();
                        if (buffer != null) modems[0].AllParameters.Connections = new EVDEFEN.RadioModem.DR400Av2.SParameters.SetConnections(buffer);
                        else { MessageBox.Show("Error"); return; }

                        if (Services.ServiceName == "ETH")
                            buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetLocal(Services.ServiceIpAddress, Services.ServicePort).ReadRetranslations();
                        else
                            buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialLocal(Services.ServiceName).ReadRetranslations();
                        if (buffer != null) modems[0].AllParameters.Retranslations = new EVDEFEN.RadioModem.DR400Av2.SParameters.SetRetranslations(buffer);
                        else { MessageBox.Show("Error"); return; }

                        // Starts at 1 because index 0 was filled by the local reads above. Each
                        // remote modem goes through the same four reads in the same order.
                        for (int i = 1; i < modems.Length; i++)
                        {
                            modems[i] = new EVDEFEN.RadioModem.DR400Av2();
                            // The address is assigned before any remote call for this modem. Every
                            // Remote constructor below receives modems[i].RemoteInfo() for the
                            // modem at this index.
                            modems[i].AllParameters.Parameters.Settings.MyAddress = addressBoxes1.Address[i];
                            if (Services.ServiceName == "ETH")
                                buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[i].RemoteInfo(), modems[i].RM_ServiceDataStructureVersion).ReadInfo();
                            else
                                buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[i].RemoteInfo(), modems[i].RM_ServiceDataStructureVersion).ReadInfo();
                            if (buffer != null) modems[i].AllParameters.Info = new EVDEFEN.RadioModem.DR400Av2.SParameters.GetInfo(buffer);
                            else { MessageBox.Show("Error"); return; }

                            if (Services.ServiceName == "ETH")
                                buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[i].RemoteInfo(), modems[i].RM_ServiceDataStructureVersion).ReadParameters();
                            else
                                buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[i].RemoteInfo(), modems[i].RM_ServiceDataStructureVersion).ReadParameters();
                            if (buffer != null) modems[i].AllParameters.Parameters = new EVDEFEN.RadioModem.DR400Av2.SParameters.SetParameters(buffer, modems[i].RM_ServiceDataStructureVersion);
                            else { MessageBox.Show("Error"); return; }

                            if (Services.ServiceName == "ETH")
                                buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[i].RemoteInfo(), modems[i].RM_ServiceDataStructureVersion).ReadConnections();
                            else
                                buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[i].RemoteInfo(), modems[i].RM_ServiceDataStructureVersion).ReadConnections();
                            if (buffer != null) modems[i].AllParameters.Connections = new EVDEFEN.RadioModem.DR400Av2.SParameters.SetConnections(buffer);
                            else { MessageBox.Show("Error"); return; }

                            if (Services.ServiceName == "ETH")
                                buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[i].RemoteInfo(), modems[i].RM_ServiceDataStructureVersion).ReadRetranslations();
                            else
                                buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[i].RemoteInfo(), modems[i].RM_ServiceDataStructureVersion).ReadRetranslations();
                            if (buffer != null) modems[i].AllParameters.Retranslations = new EVDEFEN.RadioModem.DR400Av2.SParameters.SetRetranslations(buffer);
                            else { MessageBox.Show("Error"); return; }
                        }
                        // Reached only after all modems have been read. For example, with three
                        // addresses this means 4 local reads plus 2 × 4 remote reads, and every
                        // one of them returned a buffer.
                        firstPhaseDone = true;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error");
                    }
                };
                // job1 runs on its own thread, but Join makes the click handler wait for it. The
                // form therefore does not process messages during the first phase, and
                // firstPhaseDone is settled before it is read.
                Thread t = new Thread(job1);
                t.Start();
                t.Join();
                if (!firstPhaseDone) return;
                #endregion - Start - first connections

                #region - Start - timeout cycle
                // The caption changes on the UI thread before the loop worker starts. A second
                // click then goes to the Stop branch even if running has not yet been set true.
                button1.Text = "Stop";
                ThreadStart job2 = delegate
                {
                    try
                    {
                        // Three generators pick the operation, the remote modem and the pause for
                        // each round.
                        Random r = new Random();
                        Random m = new Random();
                        Random p = new Random();
                        byte[] buffer = null;

                        // Resets all eight labels to the normal text color before the loop starts,
                        // so labels left red from an earlier failed run are cleared.
                        SetForeColor(label1, SystemColors.ControlText);
                        SetForeColor(label2, SystemColors.ControlText);
                        SetForeColor(label3, SystemColors.ControlText);
                        SetForeColor(label4, SystemColors.ControlText);
                        SetForeColor(label5, SystemColors.ControlText);
                        SetForeColor(label6, SystemColors.ControlText);
                        SetForeColor(label7, SystemColors.ControlText);
                        SetForeColor(label8, SystemColors.ControlText);
                        running = true;
                        while (running)
                        {
                            // re is 0 to 7, one value per label from label1 to label8. mo is 1 to
                            // modems.Length − 1, so the modem at index 0 is never chosen. pr is
                            // 1000 to 5999 milliseconds.
                            int re = r.Next(0, 8);
                            int mo = m.Next(1, modems.Length);
                            int pr = p.Next(1000, 6000);

                            // Each case follows one pattern. It colors its label red, makes one
                            // remote request to modems[mo], and returns the label to ControlText
                            // if the request succeeds. On failure it resets the button to "Start",
                            // shows "Error", and returns, which ends the loop without checking
                            // running.
                            switch (re)
                            {
                                case 0:
                                    SetForeColor(label1, Color.Red);
                                    if (Services.ServiceName == "ETH")
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadDiagnosticLite();
                                    else
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadDiagnosticLite();
                                    // A read counts as successful whenever it returns a non-null
                                    // buffer; its contents are not parsed or checked.
                                    if (buffer != null) SetForeColor(label1, SystemColors.ControlText);
                                    else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    break;
                                case 1:
                                    SetForeColor(label2, Color.Red);
                                    // Cases 1, 3 and 4 pass 0 as their argument on every round.
                                    if (Services.ServiceName == "ETH")
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadStatistic(0);
                                    else
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadStatistic(0);
                                    if (buffer != null) SetForeColor(label2, SystemColors.ControlText);
                                    else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    break;
                                case 2:
                                    SetForeColor(label3, Color.Red);
                                    if (Services.ServiceName == "ETH")
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadStatisticOfListenedModem_List();
                                    else
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadStatisticOfListenedModem_List();
                                    if (buffer != null) SetForeColor(label3, SystemColors.ControlText);
                                    else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    break;
                                case 3:
                                    SetForeColor(label4, Color.Red);
                                    if (Services.ServiceName == "ETH")
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadStatisticOfListenedModem_Modem(0);
                                    else
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadStatisticOfListenedModem_Modem(0);
                                    if (buffer != null) SetForeColor(label4, SystemColors.ControlText);
                                    else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    break;
                                case 4:
                                    SetForeColor(label5, Color.Red);
                                    if (Services.ServiceName == "ETH")
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadStatisticOfListenedModem_Periode(0);
                                    else
                                        buffer = new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).ReadStatisticOfListenedModem_Periode(0);
                                    if (buffer != null) SetForeColor(label5, SystemColors.ControlText);
                                    else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    break;
                                case 5:
                                    SetForeColor(label6, Color.Red);
                                    if (Services.ServiceName == "ETH")
                                    {
                                        // Writes back the parameters read for this modem in the
                                        // first phase. The block is serialized with the modem's
                                        // NewPassword, OldPassword and data structure version.
                                        // Success is the boolean returned by WriteParameters.
                                        if (new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).WriteParameters(modems[mo].AllParameters.Parameters.ToArray(modems[mo].NewPassword, modems[mo].OldPassword, modems[mo].RM_ServiceDataStructureVersion)))
                                            SetForeColor(label6, SystemColors.ControlText);
                                        else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    }
                                    else
                                    {
                                        if (new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).WriteParameters(modems[mo].AllParameters.Parameters.ToArray(modems[mo].NewPassword, modems[mo].OldPassword, modems[mo].RM_ServiceDataStructureVersion)))
                                            SetForeColor(label6, SystemColors.ControlText);
                                        else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    }
                                    break;
                                case 6:
                                    SetForeColor(label7, Color.Red);
                                    if (Services.ServiceName == "ETH")
                                    {
                                        // Only element [0] of the array from Connections.ToArray()
                                        // is written. Case 7 does the same with Retranslations.
                                        if (new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).WriteConnections(modems[mo].AllParameters.Connections.ToArray()[0]))
                                            SetForeColor(label7, SystemColors.ControlText);
                                        else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    }
                                    else
                                    {
                                        if (new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).WriteConnections(modems[mo].AllParameters.Connections.ToArray()[0]))
                                            SetForeColor(label7, SystemColors.ControlText);
                                        else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    }
                                    break;
                                case 7:
                                    SetForeColor(label8, Color.Red);
                                    if (Services.ServiceName == "ETH")
                                    {
                                        if (new EVDEFEN.RadioModem.DR400Av2.Service.EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).WriteRetranslations(modems[mo].AllParameters.Retranslations.ToArray()[0]))
                                            SetForeColor(label8, SystemColors.ControlText);
                                        else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    }
                                    else
                                    {
                                        if (new EVDEFEN.RadioModem.DR400Av2.Service.SerialRemote(Services.ServiceName, 1, modems[mo].RemoteInfo(), modems[mo].RM_ServiceDataStructureVersion).WriteRetranslations(modems[mo].AllParameters.Retranslations.ToArray()[0]))
                                            SetForeColor(label8, SystemColors.ControlText);
                                        else { SetButtonText("Start"); MessageBox.Show("Error"); return; }
                                    }
                                    break;
                            }
                            // The pause comes after the operation. When Stop is clicked, the
                            // current sleep still completes before running is checked again; for
                            // example, a pr of 5000 can delay the exit by up to five seconds.
                            Thread.Sleep(pr);
                        } SetButtonText("Start");
                    }
                    catch (Exception)
                    { SetButtonText("Start"); MessageBox.Show("Error"); }
                };
                // The loop thread is not joined, so the click handler returns and the form stays
                // responsive while the test runs.
                t = new Thread(job2);
                t.Start();
                #endregion - Start - timeout cycle
            }
            else running = false;
        }
    }
}
