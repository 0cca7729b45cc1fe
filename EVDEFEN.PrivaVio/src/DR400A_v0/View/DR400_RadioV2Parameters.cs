/*
 * Reads sixteen channel records from a modem over a serial service, shows them, and writes edited
 * records back one channel at a time. The constructor builds the shared radioV2 state from a byte
 * array and redraws; button1 replaces that state from the device, and button2 sends it after
 * CollectParameters copies the form's values in. Both handlers disable the three buttons during
 * the transfer, stop with a localized error when the service is "ETH" or a channel fails, and
 * re-enable the buttons.
 */
using System;
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400;
using static EVDEFEN.RadioModem.DR400.Service;
using static EVDEFEN.RadioModem.DR400.SParameters;

namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
	public partial class DR400_RadioV2Parameters : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies the localized error texts shown through ControlMessages.
		/// </summary>
		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager("EVDEFEN.PrivaVio.DR400A_v0.DR400_Language", System.Reflection.Assembly.GetExecutingAssembly());
        public DR400_RadioV2Parameters(byte[] array)
		{
			InitializeComponent();
			radioV2=new SetRadioV2(array);
            Redraw();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			this.button1.Enabled=false;
			this.button2.Enabled=false;
            this.button3.Enabled = false;
            this.progressBar1.Value = 0;
            // The bar gets 17 PerformStep calls, one per channel plus a final one, so with a step
            // of 10 it reaches exactly 170.
            this.progressBar1.Maximum = 170;
            this.progressBar1.Visible = true;
            this.Refresh();
			// Holds 16 channels of 14 bytes each; channel i goes at offset i*14, so channel 3
			// fills bytes 42 to 55.
			byte[] allChannels=new byte[224];
			byte[] channel=null;
			for(int i=0;i<16;i++)
			{
                this.progressBar1.PerformStep();

                if (Services.ServiceName == "ETH")
				{
          ControlMessages.Message=resources.GetString("MB_Text_ive");
          ControlMessages.MessageError();
					this.button1.Enabled=true;
					this.button2.Enabled=true;
                    this.button3.Enabled = true;
					return;
				}
				// A null result means the read failed; radioV2 is then left unchanged because it
				// is only rebuilt after all 16 channels arrive.
				if ((channel=new EVDEFEN.RadioModem.DR400.Service.SerialLocal(Services.ServiceName).ReadRadioV2Channel(i))!=null)
				{
					channel.CopyTo(allChannels,i*14);
				}
				else
				{
          ControlMessages.Message=resources.GetString("MB_Text_cf");
          ControlMessages.MessageError();
					this.button1.Enabled=true;
					this.button2.Enabled=true;
                    this.button3.Enabled = true;
					return;
				}
			}
            this.progressBar1.PerformStep();
            // Replaced only here, after every channel was read, so the form never shows a partly
            // read set.
            this.radioV2 = new SetRadioV2(allChannels);
            Redraw();
			this.button1.Enabled=true;
			this.button2.Enabled=true;
            this.button3.Enabled = true;
            this.progressBar1.Visible = false;
        }

		private void button2_Click(object sender, System.EventArgs e)
		{
			this.button1.Enabled=false;
			this.button2.Enabled=false;
            this.button3.Enabled = false;
            this.progressBar1.Value = 0;
            this.progressBar1.Maximum = 170;
            this.progressBar1.Visible = true;
            this.Refresh();
			byte[] channel=null;
            // Takes the edited values from the form into radioV2 before they are sent.
            CollectParameters();
			for(int i=0;i<16;i++)
			{
                this.progressBar1.PerformStep();
                channel = this.radioV2.Channels[i].ToArray();

                if (Services.ServiceName == "ETH")
				{
          ControlMessages.Message=resources.GetString("MB_Text_ive");
          ControlMessages.MessageError();
					this.button1.Enabled=true;
					this.button2.Enabled=true;
                    this.button3.Enabled = true;
					return;
				}
				// Writing stops at the first failed channel, and the channels already sent before
				// it stay written on the device.
				if (!new EVDEFEN.RadioModem.DR400.Service.SerialLocal(Services.ServiceName).WriteRadioV2Channel(i,channel))
				{
          ControlMessages.Message=resources.GetString("MB_Text_cf");
          ControlMessages.MessageError();
					this.button1.Enabled=true;
					this.button2.Enabled=true;
                    this.button3.Enabled = true;
					return;
				}
			}
            this.progressBar1.PerformStep();
            this.button1.Enabled=true;
			this.button2.Enabled=true;
            this.button3.Enabled = true;
            this.progressBar1.Visible = false;

        }
	}
}
