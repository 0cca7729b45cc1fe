/*
 * Checks the loaded radio modems against each other and colours rows of the list green for pass or
 * red for fail. The Net button compares frequency, modulation rate and protocol type across every
 * modem in RadioModemContainer.RMC.Controls. The Modem button takes the active modem and checks
 * that each address in its connection, retranslation and NAT tables belongs to a loaded modem,
 * then checks its protocol settings. Row indexes follow the designer's item list: rows 0 to 2 are
 * for Net and rows 4 to 8 for Modem, while row 3 is a separator that is never coloured.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.View
{
    public partial class CheckNetwork : Form
    {
        public CheckNetwork()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no modems loaded nothing happens, and the rows keep whatever colours they had
        /// before. Every RadioModem is cast to DR400Av2, so the list is expected to hold only that
        /// type.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (RadioModemContainer.RMC.Controls.Count > 0)
            {
                // The first modem supplies the reference values, and the loops below compare every
                // modem against them, the first one included.
                uint frequency = ((DR400Av2)RadioModemContainer.RMC.Controls[0].RadioModem).
                    AllParameters.Parameters.RadioModem.Frequency;
                ushort rate = ((DR400Av2)RadioModemContainer.RMC.Controls[0].RadioModem).
                    AllParameters.Parameters.RadioModem.ModulationRate;
                // MaxValue means that no reference protocol has been picked yet.
                ushort protocol = UInt16.MaxValue;

                // проверяем параметры каналов 
                int i;
                // The loop leaves i equal to Count only if no break happened, which means every
                // modem matched. For example, three modems on the same frequency end with i = 3
                // and the row turns green, while a different second modem breaks at i = 1 and the
                // row turns red.
                for (i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    if (frequency != 
                        ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.RadioModem.Frequency)
                        break;
                if (i == RadioModemContainer.RMC.Controls.Count) listView1.Items[0].BackColor = Color.Green;
                else listView1.Items[0].BackColor = Color.Red;
                for (i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                    if (rate != ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).
                        AllParameters.Parameters.RadioModem.ModulationRate)
                        break;
                if (i == RadioModemContainer.RMC.Controls.Count) listView1.Items[1].BackColor = Color.Green;
                else listView1.Items[1].BackColor = Color.Red;
                for (i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                {
                    // Protocol types 1 and 2 are ignored. The first modem with any other type sets
                    // the reference, and each later modem with such a type must match it. Types 2,
                    // 5, 5 give green, and 5, 1, 6 break at i = 2 and give red. If every modem is
                    // type 1 or 2, protocol stays MaxValue and the row is green.
                    if (protocol == UInt16.MaxValue)
                    {
                        if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type != 1 && ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type != 2)protocol = ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type;
                    }
                    else if ((((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type != 1 && ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type != 2) &&
                    (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type != protocol))
                        break;
                }
                if (i == RadioModemContainer.RMC.Controls.Count) listView1.Items[2].BackColor = Color.Green;
                else listView1.Items[2].BackColor = Color.Red;
            }  
        }

        /// <summary>
        /// Does nothing when there is no active modem. Each table check below uses the same nested
        /// search: the inner loop looks for a loaded modem whose RM_ID equals the entry's address.
        /// If j reaches Count, no modem matched, the outer loop stops early, and i staying below
        /// Length makes the row red. An empty table leaves i equal to Length, so its row is green.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (RadioModemContainer.RMC.Active != null)
            {
                int i, j;
                for (i = 0; i < ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Connections.Length; i++)
                {
                    for (j = 0; j < RadioModemContainer.RMC.Controls.Count; j++)
                        if (RadioModemContainer.RMC.Controls[j].RadioModem.RM_ID == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).
                            AllParameters.Connections[i].Address)
                            break;
                    if (j == RadioModemContainer.RMC.Controls.Count) break;
                }
                if (i == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Connections.Length) listView1.Items[4].BackColor = Color.Green;
                else listView1.Items[4].BackColor = Color.Red;

                // Both addresses of a retranslation entry must belong to loaded modems, and a
                // missing one on either side stops the loop. j is reused for the second search, so
                // the first result is checked before it is overwritten.
                for (i = 0; i < ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Retranslations.Length; i++)
                {
                    for (j = 0; j < RadioModemContainer.RMC.Controls.Count; j++)
                        if (RadioModemContainer.RMC.Controls[j].RadioModem.RM_ID == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).
                            AllParameters.Retranslations[i].Address1)
                            break;
                    if (j == RadioModemContainer.RMC.Controls.Count) break;
                    for (j = 0; j < RadioModemContainer.RMC.Controls.Count; j++)
                        if (RadioModemContainer.RMC.Controls[j].RadioModem.RM_ID == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).
                            AllParameters.Retranslations[i].Address2)
                            break;
                    if (j == RadioModemContainer.RMC.Controls.Count) break;
                }
                if (i == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Retranslations.Length) listView1.Items[5].BackColor = Color.Green;
                else listView1.Items[5].BackColor = Color.Red;

                for (i = 0; i < ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.SerialNats.Length; i++)
                {
                    for (j = 0; j < RadioModemContainer.RMC.Controls.Count; j++)
                        if (RadioModemContainer.RMC.Controls[j].RadioModem.RM_ID == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).
                            AllParameters.SerialNats[i].Address)
                            break;
                    if (j == RadioModemContainer.RMC.Controls.Count) break;
                }
                if (i == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.SerialNats.Length) listView1.Items[6].BackColor = Color.Green;
                else listView1.Items[6].BackColor = Color.Red;

                for (i = 0; i < ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.EthernetNats.Length; i++)
                {
                    for (j = 0; j < RadioModemContainer.RMC.Controls.Count; j++)
                        if (RadioModemContainer.RMC.Controls[j].RadioModem.RM_ID == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).
                            AllParameters.EthernetNats[i].Address)
                            break;
                    if (j == RadioModemContainer.RMC.Controls.Count) break;
                }
                if (i == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.EthernetNats.Length) listView1.Items[7].BackColor = Color.Green;
                else listView1.Items[7].BackColor = Color.Red;

                // For protocol type 1, row 8 is green only when TransparentToAddress differs from
                // the active modem's own ID, appears in its connection table, and matches a loaded
                // modem. Any one of these failing gives red.
                if (((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type == 1)
                {
                    if (RadioModemContainer.RMC.Active.RadioModem.RM_ID != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.TransparentToAddress)
                    {
                        for (i = 0; i < ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Connections.Length;
                            i++)
                            if (((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Connections[i].Address ==
                                ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.TransparentToAddress)
                                break;
                        if (i != ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Connections.Length)
                        {
                            for (j = 0; j < RadioModemContainer.RMC.Controls.Count; j++)
                                if (RadioModemContainer.RMC.Controls[j].RadioModem.RM_ID == ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).
                                    AllParameters.Protocol.TransparentToAddress)
                                    break;
                            if (j != RadioModemContainer.RMC.Controls.Count)
                                listView1.Items[8].BackColor = Color.Green;
                            else listView1.Items[8].BackColor = Color.Red;
                        }
                        else listView1.Items[8].BackColor = Color.Red;
                    }
                    else listView1.Items[8].BackColor = Color.Red;
                }
                else if (((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.Type == 2)
                {
                    // For protocol type 2, UniversalPosition must not exceed the serial port's
                    // BufferSize. For example, 10 against 256 gives green. Any type other than 1
                    // or 2 is marked green without a check.
                    if (((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Protocol.UniversalPosition <=
                        ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.SerialPort.BufferSize)
                        listView1.Items[8].BackColor = Color.Green;
                    else listView1.Items[8].BackColor = Color.Red;
                }
                else listView1.Items[8].BackColor = Color.Green;  
            }            
        }
    }
}
