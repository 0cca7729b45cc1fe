/*
 * Edits the 16 channel entries of a DR400 radio settings block in a form. The constructor and the
 * read button both build radioV1 from a 224-byte array and call Redraw to show it. The write
 * button calls CollectParameters and then sends each channel's bytes. Read and write each open a
 * new SerialLocal on the current service name for every channel, and stop at the first failure
 * with a localized error that re-enables the three buttons. An "ETH" service is refused on either
 * path before any channel is transferred.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.DR400A_v0.View
{
    public partial class DR400_RadioV1Parameters : Form
    {   
        //**************************************************************************
        // Declaraciones del sistema
        //**************************************************************************

        System.Resources.ResourceManager resources = new System.Resources.ResourceManager("EVDEFEN.PrivaVio.DR400A_v0.DR400_Language", System.Reflection.Assembly.GetExecutingAssembly());

        //**************************************************************************
        //construntor del formulario
        //**************************************************************************       

        public DR400_RadioV1Parameters(byte[] array)
        {
            // InitializeComponent runs before Redraw so the form's controls exist when the parsed
            // settings are displayed.
            InitializeComponent();
            radioV1 = new EVDEFEN.RadioModem.DR400.SParameters.SetRadioV1(array);
            Redraw();
        }

        //****************************************************************************
        // Button_click_leer
        //****************************************************************************
        //****************************************************************************
        private void button1_Click(object sender, EventArgs e)
        {
            // All three buttons stay disabled for the whole transfer so another read or write
            // can't start midway; every exit path turns them back on.
            button1.Enabled = button2.Enabled = button3.Enabled = false;

            progressBar1.Value = 0;   
            // The bar gets 17 PerformStep calls: one before each of the 16 channels and one after
            // the loop.
            progressBar1.Maximum = 170;
            progressBar1.Visible = true;
            // Refresh paints the disabled buttons and the bar now, because the loop below runs on
            // the UI thread without yielding.
            this.Refresh();

            Byte[] temp = null;
            
            // Sized for 16 channels of 14 bytes each; channel i goes to offset i*14, so channel 15
            // fills bytes 210 to 223.
            Byte[] temp2 = new Byte[224];
            for (int i = 0; i < 16; i++)
            {
                progressBar1.PerformStep();
                // The check is inside the loop but returns on the first pass, before any channel
                // is read.
                if (Services.ServiceName == "ETH")
                {
                    ControlMessages.Message = (resources.GetString("MB_Text_ive"));
                    ControlMessages.MessageError();
                    button1.Enabled = button2.Enabled = button3.Enabled = true;
                    return;
                }
                temp = new EVDEFEN.RadioModem.DR400.Service.SerialLocal(Services.ServiceName).ReadRadioV1Channel(i);
                if (temp != null)
                {
                    // A reply shorter than 14 bytes leaves the rest of its slot as zero.
                    temp.CopyTo(temp2, i * 14);
                }
                else
                {
                    ControlMessages.Message = (resources.GetString("MB_Text_cf"));
                    ControlMessages.MessageError();
                    button1.Enabled = button2.Enabled = button3.Enabled = true;
                    return;
                }
            }
            progressBar1.PerformStep();
            // radioV1 is replaced only after all 16 reads succeed, so an early return leaves the
            // current settings and display unchanged.
            radioV1 = new EVDEFEN.RadioModem.DR400.SParameters.SetRadioV1(temp2);
            Redraw();
            button1.Enabled = button2.Enabled = button3.Enabled = true;
            progressBar1.Visible = false;
        }

        //****************************************************************************
        // Button_click_write
        //****************************************************************************
        //****************************************************************************
        private void button2_Click(object sender, EventArgs e)
        {
            button1.Enabled = button2.Enabled = button3.Enabled = false;
            progressBar1.Value = 0;
            progressBar1.Maximum = 170;
            progressBar1.Visible = true;
            this.Refresh();
            Byte[] temp = null;
            // CollectParameters runs before the loop, so whatever it leaves in radioV1 is what
            // gets sent.
            CollectParameters();
           
            for (int i = 0; i < 16; i++)
            {
                progressBar1.PerformStep();

                // A null array for any channel ends the write with the MB_Text_irtf message.
                temp = radioV1.Channels[i].ToArray();
                if (Services.ServiceName == "ETH")
                {
                    ControlMessages.Message = (resources.GetString("MB_Text_ive"));
                    ControlMessages.MessageError();
                    button1.Enabled = button2.Enabled = button3.Enabled = true;
                    return;
                }
                if (temp != null)
                {
                    // Channels are written one at a time in order, so if channel i fails, channels
                    // 0 to i-1 already hold the new values on the radio.
                    if (!new EVDEFEN.RadioModem.DR400.Service.SerialLocal(Services.ServiceName).WriteRadioV1Channel(i, temp))
                    {
                        ControlMessages.Message = (resources.GetString("MB_Text_cf"));
                        ControlMessages.MessageError();
                        button1.Enabled = button2.Enabled = button3.Enabled = true;
                        return;
                    }
                }
                else
                {
                    ControlMessages.Message = (resources.GetString("MB_Text_irtf"));
                    ControlMessages.MessageError();
                    button1.Enabled = button2.Enabled = button3.Enabled = true;
                    return;
                }
            }
            progressBar1.PerformStep();
            button1.Enabled = button2.Enabled = button3.Enabled = true;
            progressBar1.Visible = false;
        }
    }
}
