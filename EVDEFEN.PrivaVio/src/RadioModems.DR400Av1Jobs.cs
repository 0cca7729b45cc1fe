/*
 * Adds DR400A version 1 radio modem jobs to the RadioModems form. The jobs convert a configuration
 * to version 2, read or write one modem or a whole network, build a generated star network, and
 * open the firmware dialog. Every job works on the shared RadioModemContainer.RMC: the service
 * reads or writes the modem in Active, and Connected holds the locally attached modem that the
 * network jobs walk from. Network layouts place nodes on a grid whose cell is four grid units wide
 * and high. Each job reports its outcome in the status strip and hides the progress bar, and most
 * then refresh the parameters panel.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.PrivaVio.View;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio {
	public partial class RadioModems : Form {

		/// <summary>
		/// Builds a new DR400Av2 from the DR400Av1 held by the active control and swaps it in at
		/// the end. The version 1 object is only read. Any version 2 field not assigned below keeps
		/// the value the DR400Av2 constructor gives it.
		/// </summary>
		private void DR400Av1_Convert() {
			// The cast throws if the active control does not hold a DR400Av1, so callers must
			// check the type first.
			DR400Av1 dr400v1 = (DR400Av1)RadioModemContainer.RMC.Active.RadioModem;
			DR400Av2 dr400v2 = new DR400Av2();

			// Only NewPassword is carried over. OldPassword is left as the version 2 object sets
			// it.
			dr400v2.NewPassword = dr400v1.NewPassword;

			//case DR400A v.1		DR400A v.2

			//Name
			dr400v2.AllParameters.Parameters.Name.Name = dr400v1.AllParameters.Parameters.Name.Name;

			//SerialPort 232 or 485
			switch (dr400v1.AllParameters.Parameters.SerialPort232.Type) {
				// When the 232 port type is 1, the 485 port type picks the single version 2 port
				// type: 3 becomes 1, 1 becomes 4, and 2 becomes 3. Any other 485 value leaves the
				// port type unset.
				case 1:
					switch (dr400v1.AllParameters.Parameters.SerialPort485.Type) {
						case 3:
							dr400v2.AllParameters.Parameters.SerialPort.Type = 1;
							break;
						case 1:
							dr400v2.AllParameters.Parameters.SerialPort.Type = 4;
							break;
						case 2:
							dr400v2.AllParameters.Parameters.SerialPort.Type = 3;
							break;
					}
					break;
				// A 232 port type of 2 maps straight to type 2 whatever the 485 setting is. Any
				// 232 value other than 1 or 2 leaves the port type at its default.
				case 2:
					dr400v2.AllParameters.Parameters.SerialPort.Type = 2;
					break;
			}

			//Frequency/Receive				Frequency
			dr400v2.AllParameters.Parameters.RadioModem.Frequency = dr400v1.AllParameters.Parameters.Radio.ReceiveFrequency;

			//Radio
			dr400v2.AllParameters.Parameters.RadioModem.Power = dr400v1.AllParameters.Parameters.Radio.Power;
			// Version 2 has a single frequency, so the version 1 transmit frequency is dropped and
			// only the receive frequency is kept.
			dr400v2.AllParameters.Parameters.RadioModem.SquelchLevel = dr400v1.AllParameters.Parameters.Radio.SquelchLevel;

			//Modem 
			dr400v2.AllParameters.Parameters.RadioModem.ModulationRate = dr400v1.AllParameters.Parameters.Modem.BaudRate;
			// The filters depend on the copied rate. A rate of 9600 gives AfFilter 1 and IfFilter
			// 2. Any other rate, for example 4800, sets both filters to 0.
			if (dr400v2.AllParameters.Parameters.RadioModem.ModulationRate == 9600) {
				dr400v2.AllParameters.Parameters.Other.AfFilter = 1;
				dr400v2.AllParameters.Parameters.Other.IfFilter = 2;
			} else {
				dr400v2.AllParameters.Parameters.Other.AfFilter = 0;
				dr400v2.AllParameters.Parameters.Other.IfFilter = 0;
			}

			dr400v2.AllParameters.Parameters.Settings.MyAddress = dr400v1.AllParameters.Parameters.Protocol.MyAddress;
			dr400v2.AllParameters.Parameters.Settings.BroadcastAddress = dr400v1.AllParameters.Parameters.Protocol.BroadcastAddress;
			// The version 2 synchronisation period takes the version 1 modem MaxMessLength value
			// unchanged.
			dr400v2.AllParameters.Parameters.Settings.SynchronisationPeriod = dr400v1.AllParameters.Parameters.Modem.MaxMessLength;
			dr400v2.AllParameters.Parameters.Settings.Repeat = dr400v1.AllParameters.Parameters.Modem.Repeat;

			// All serial line settings come from the 232 block, even when the type chosen above
			// was derived from the 485 block.
			dr400v2.AllParameters.Parameters.SerialPort.BaudRate = dr400v1.AllParameters.Parameters.SerialPort232.BaudRate;
			dr400v2.AllParameters.Parameters.SerialPort.Parity = dr400v1.AllParameters.Parameters.SerialPort232.Parity;
			dr400v2.AllParameters.Parameters.SerialPort.DataBits = dr400v1.AllParameters.Parameters.SerialPort232.DataBits;
			dr400v2.AllParameters.Parameters.SerialPort.StopBits = dr400v1.AllParameters.Parameters.SerialPort232.StopBits;
			dr400v2.AllParameters.Parameters.SerialPort.FlowControl = dr400v1.AllParameters.Parameters.SerialPort232.FlowControl;
			dr400v2.AllParameters.Parameters.SerialPort.BufferSize = dr400v1.AllParameters.Parameters.SerialPort232.BufferSize;
			dr400v2.AllParameters.Parameters.SerialPort.TimeOut = dr400v1.AllParameters.Parameters.SerialPort232.TimeOut;

			//Protocol
			switch ((UInt16)dr400v1.AllParameters.Parameters.Protocol.Type) {
				// Version 1 protocol types 1, 3 and 6 all become type 1, while 2, 4 and 5 keep
				// their number. Any other value leaves the version 2 protocol type unset.
				case 1:
				case 3:
				case 6:
					dr400v2.AllParameters.Protocol.Type = 1;
					break;
				case 2:
					dr400v2.AllParameters.Protocol.Type = 2;
					break;
				case 4:
					dr400v2.AllParameters.Protocol.Type = 4;
					break;
				case 5:
					dr400v2.AllParameters.Protocol.Type = 5;
					break;
			}
			// The version 1 destination and address position and size go into the version 2
			// transparent and universal protocol fields.
			dr400v2.AllParameters.Protocol.TransparentToAddress = dr400v1.AllParameters.Parameters.Protocol.ToAddress;
			dr400v2.AllParameters.Protocol.UniversalPosition = dr400v1.AllParameters.Parameters.Protocol.AddressPosition;
			dr400v2.AllParameters.Protocol.UniversalSize = dr400v1.AllParameters.Parameters.Protocol.AddressSize;

			//Ethernet
			switch ((UInt16)dr400v1.AllParameters.Parameters.Ethernet.Type) {
				// Ethernet types 1 and 4 both become 1, and 3 and 2 are kept as they are. Other
				// values keep the default.
				case 1:
				case 4:
					dr400v2.AllParameters.Parameters.Ethernet.Type = 1;
					break;
				case 3:
					dr400v2.AllParameters.Parameters.Ethernet.Type = 3;
					break;
				case 2:
					dr400v2.AllParameters.Parameters.Ethernet.Type = 2;
					break;
			}
			dr400v2.AllParameters.Parameters.Ethernet.IpAddress = dr400v1.AllParameters.Parameters.Ethernet.MyIpAddress;
			dr400v2.AllParameters.Parameters.Ethernet.SubnetMask = dr400v1.AllParameters.Parameters.Ethernet.SubnetMask;
			dr400v2.AllParameters.Parameters.Ethernet.Geteway = dr400v1.AllParameters.Parameters.Ethernet.Geteway;
			dr400v2.AllParameters.Parameters.Ethernet.LocalPort = dr400v1.AllParameters.Parameters.Ethernet.MyPort;

			//Security
			dr400v2.AllParameters.Parameters.Security.PinCode = dr400v1.AllParameters.Parameters.Security.PinCode;
			// RemoteConfig takes its value from the version 1 RemoteProtection flag.
			dr400v2.AllParameters.Parameters.Security.RemoteConfig = dr400v1.AllParameters.Parameters.Security.RemoteProtection;
			dr400v2.AllParameters.Parameters.Security.RestrictConfig = dr400v1.AllParameters.Parameters.Security.RestrictConfig;
			dr400v2.AllParameters.Parameters.Security.RestrictSN1 = dr400v1.AllParameters.Parameters.Security.RestrictSN1;
			dr400v2.AllParameters.Parameters.Security.RestrictSN2 = dr400v1.AllParameters.Parameters.Security.RestrictSN2;
			dr400v2.AllParameters.Parameters.Security.RestrictSN3 = dr400v1.AllParameters.Parameters.Security.RestrictSN3;
			dr400v2.AllParameters.Parameters.Security.RestrictSN4 = dr400v1.AllParameters.Parameters.Security.RestrictSN4;

			//Network
			for (int i = 0; i < dr400v1.AllParameters.Connections.Length; i++)
				dr400v2.AllParameters.Connections.Add(dr400v1.AllParameters.Connections[i].Address, dr400v1.AllParameters.Connections[i].Metrics);
			// Every connection and retranslation entry is appended in array order, with its
			// addresses and metrics.
			for (int i = 0; i < dr400v1.AllParameters.Retranslations.Length; i++)
				dr400v2.AllParameters.Retranslations.Add(dr400v1.AllParameters.Retranslations[i].Address1, dr400v1.AllParameters.Retranslations[i].Address2, dr400v1.AllParameters.Retranslations[i].Metrics1, dr400v1.AllParameters.Retranslations[i].Metrics2);

			//Bridge
			for (int i = 0; i < dr400v1.AllParameters.SerialNats.Length; i++)
				dr400v2.AllParameters.SerialNats.Add(dr400v1.AllParameters.SerialNats[i].Device, dr400v1.AllParameters.SerialNats[i].Address);
			// Each Ethernet NAT address is rebuilt from two bytes of this modem's own IP and the
			// entry's own value. The low byte of MyIpAddress moves to bits 24 to 31, and its
			// second byte moves to bits 16 to 23. For MyIpAddress 0x0A0B0C0D this gives
			// 0x0D0C0000, and that value is ORed with the entry's IpAddress.
			for (int i = 0; i < dr400v1.AllParameters.EthernetNats.Length; i++)
				dr400v2.AllParameters.EthernetNats.Add(((dr400v1.AllParameters.Parameters.Ethernet.MyIpAddress & 0x000000FF) << 24) | ((dr400v1.AllParameters.Parameters.Ethernet.MyIpAddress & 0x0000FF00) << 8) | dr400v1.AllParameters.EthernetNats[i].IpAddress, dr400v1.AllParameters.EthernetNats[i].Address);

			// Replaces the modem object on the same active control, so its position and place in
			// the container are kept. The panel refresh then shows the version 2 parameters.
			RadioModemContainer.RMC.Active.RadioModem = dr400v2;
			parametersPanel1.Refresh();
		}

		/// <summary>
		/// Reads the local modem and lays its network out as a tree. The local node sits centred on
		/// the top row, and the remote nodes follow in rows grouped by connection metric, metric 1
		/// first. Each remote node is read in turn. A node that fails to read still gets a
		/// placeholder, so the layout stays complete.
		/// </summary>
		private void DR400Av1_ReadNetwork() {
			RadioModemControl localControl = service.ServiceDR400Av1.LocalRead();

			if (localControl != null) {
				toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWR");
				toolStripProgressBar1.Visible = false;

				// w is the number of cells that fit across the panel, less margins. With a panel
				// 1000 wide and GridSize.Width 20, the cell is 80 and w starts at 12. The leftover
				// 40 is less than one cell, so w drops to 11, then the next line makes it 10.
				int w = panel1.Size.Width / (localControl.GridSize.Width * 4);

				if (panel1.Size.Width - (w * (localControl.GridSize.Width * 4)) < localControl.GridSize.Width * 4)
					w -= 1;
				w -= 1;
				// Counts the rows the layout needs. Two rows are reserved for the centre node and
				// the gap below it. Within each metric level, k counts the nodes on the current
				// row and wraps to a new row once it passes w. A level that ends on a partly
				// filled row adds one more row.
				int h = 2;
				for (int i = 1; i <= ((DR400Av1)localControl.RadioModem).AllParameters.Connections.GetMaxMetric(); i++) {
					int k = 1;

					for (int j = 0; j < ((DR400Av1)localControl.RadioModem).AllParameters.Connections.Length; j++) {
						if (((DR400Av1)localControl.RadioModem).AllParameters.Connections[j].Metrics == i) {
							k += 1;
							if (k > w) {
								k = 1;
								h += 1;
							}
						}
					}
					if (k != 1)
						h += 1;
				}
				// Three spare rows are added. The canvas height is then the larger of the panel
				// height and h cells, so a small network never shrinks the view below the panel.
				h += 3;
				// Устанавливаем размер и координаты начального узла
				projectProperties.Reset(new Size(panel1.Size.Width, System.Math.Max(panel1.Size.Height, h * (localControl.GridSize.Width * 4))));
				// The container is cleared before any node is added, so earlier nodes do not stay
				// on the canvas.
				RadioModemContainerReset();
				Refresh();
				// The centre node goes in column (w/2)+1 of the first row. With w 10 that is
				// column 6, so x is 6 cells in.
				localControl.Position = new System.Drawing.Point(localControl.GridSize.Width * 4 * ((w / 2) + 1), localControl.GridSize.Height * 4);
				localControl.Coordinate = projectProperties.GetCoordinate(localControl.Position, localControl.Coordinate.Altitude);

				AddRadioModemControl(localControl);

				// В цикле определяем управляющие и сетевые параметры остальных устройств
				RadioModemContainer.RMC.Connected = localControl;
				// Remote rows start two cells down, one row below the centre node.
				int y = localControl.GridSize.Height * 4 * 2;
				for (int i = 1; i <= ((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.GetMaxMetric(); i++) {
					int x = localControl.GridSize.Width * 4;

					for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.Length; j++) {
						if (((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[j].Metrics == i) {
							// A placeholder holding only the connection address is made Active
							// just before RemoteRead is called. On success the returned control
							// replaces the placeholder.
							localControl = new RadioModemControl(new DR400Av1());
							localControl.RadioModem.RM_ID = ((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[j].Address;
							RadioModemContainer.RMC.Active = localControl;
							localControl = service.ServiceDR400Av1.RemoteRead();
							if (localControl != null) {
								toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWR");
								toolStripProgressBar1.Visible = false;
							} else {
								toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNR");
								toolStripProgressBar1.Visible = false;
								// After a failed read, a fresh placeholder keeps the address and
								// takes the error name from resources, so the node is still drawn
								// and can be found later.
								localControl = new RadioModemControl(new DR400Av1());
								localControl.RadioModem.RM_ID = ((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[j].Address;
								localControl.RadioModem.RM_Name = resources.GetString("Name_ErrorRead");
							}
							localControl.Position = new System.Drawing.Point(x, y);
							localControl.Coordinate = projectProperties.GetCoordinate(localControl.Position, localControl.Coordinate.Altitude);
							AddRadioModemControl(localControl);
							statusStrip1.Refresh();

							// Moves one cell right. Once x passes w cells it wraps to the first
							// column of the next row.
							x += localControl.GridSize.Width * 4;
							if (x > w * (localControl.GridSize.Width * 4)) {
								x = localControl.GridSize.Width * 4;
								y += localControl.GridSize.Height * 4;
							}
						}
					}
					// After each metric level, a partly filled row moves y down, so the next level
					// starts on a fresh row. The test uses the grid size of the last node created.
					if (x != localControl.GridSize.Width * 4)
						y += localControl.GridSize.Height * 4;
				}
				// Active was left on the last remote node, so the selection goes back to the local
				// modem.
				RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Connected;
			} else {
				toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNR");
				toolStripProgressBar1.Visible = false;
				ControlMessages.Message = toolStripStatusLabel1.Text;
				ControlMessages.MessageError();
			}
			parametersPanel1.Refresh();
		}

        /// <summary>
        /// Writes the whole network: remote nodes from the highest metric down to 1 first, and the
        /// local modem last. Each remote address is looked up in the container. Nodes that are
        /// missing or not DR400Av1 are skipped, and a failed write does not stop the remaining
        /// ones.
        /// </summary>
        private void DR400Av1_WriteNetwork() {
            for (int i = ((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.GetMaxMetric(); i >= 1; i--) {
                for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.Length; j++) {
                    if (((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[j].Metrics == i) {
                        RadioModemControl dr = RadioModemContainer.RMC.GetRadioModemControl(((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections[j].Address);
                        if (dr != null && dr.RadioModem.GetTypeDR() == TypeDR.DR400Av1) {
                            RadioModemContainer.RMC.Active = dr;
                            if (service.ServiceDR400Av1.RemoteWrite()) {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWW");
                                toolStripProgressBar1.Visible = false;
                                ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).OldPassword = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).NewPassword;
                                // A successful write makes NewPassword the stored old password and
                                // clears the changed flag. A failed write leaves both alone, so
                                // that node still shows as changed.
                                RadioModemContainer.RMC.Active.Changed = false;
                                // для забывчивых 
                                RadioModemContainer.RMC.Refresh();
                            } else {
                                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNW");
                                toolStripProgressBar1.Visible = false;
                            }
                            parametersPanel1.Refresh();
                        }
                    }
                }
            }
            // Active must point back at the local modem before LocalWrite, because the loop left
            // it on the last remote node it handled.
            RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Connected;
            if (service.ServiceDR400Av1.LocalWrite()) {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWW");
                toolStripProgressBar1.Visible = false;
                ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).OldPassword = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).NewPassword;
                RadioModemContainer.RMC.Active.Changed = false;
                // для забывчивых 
                RadioModemContainer.RMC.Refresh();
            } else {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNW");
                toolStripProgressBar1.Visible = false;
            }
            parametersPanel1.Refresh();
        }

		/// <summary>
		/// Builds a generated star network from the dialog settings, with no modem traffic. A
		/// centre node is connected at metric 1 to addresses 1 through Count, and Count leaf nodes
		/// each point back to address 0. Nothing happens if the dialog is not confirmed with OK.
		/// </summary>
		private void DR400Av1_GenerateNetwork() {
			DR400A_v1.View.DR400Av1_GenerateNetworkView gn = new DR400A_v1.View.DR400Av1_GenerateNetworkView();

			if (gn.ShowDialog() == DialogResult.OK) {
				RadioModemControl rmc = new RadioModemControl(new DR400Av1());

				// Same column count as the network read. The clamp keeps at least one column on a
				// narrow panel, so the division below never divides by zero.
				int w = panel1.Size.Width / (rmc.GridSize.Width * 4);
				if (panel1.Size.Width - (w * (rmc.GridSize.Width * 4)) < rmc.GridSize.Width * 4)
					w -= 1;
				w -= 1;
				if (w < 1)
					w = 1;
				// Rows needed for the nodes after the first one, rounded up, plus 3 for the centre
				// and spacing. At least one node per row is kept on a narrow panel.
				int h = (gn.Count - 1) / w;
				// With Count 25 and w 10: 24/10 is 2, the remainder 4 adds a row to make 3, and
				// the spare rows make h 6.
				if ((gn.Count - 1) % w != 0)
					h += 1;
				h += 3;
				// Устанавливаем размер и координаты начального узла
				projectProperties.Reset(new Size(panel1.Size.Width, System.Math.Max(panel1.Size.Height, h * (rmc.GridSize.Width * 4))));
				RadioModemContainerReset();
				Refresh();
				// A dialog Type of 0 gives the centre protocol 1 addressed to node 1. Otherwise a
				// dialog Protocol of 0 gives protocol 1 with broadcast and destination 0xFFFF, and
				// any other value gives protocol 2.
				if (gn.Type == 0) {
					((DR400Av1)rmc.RadioModem).AllParameters.Parameters.Protocol.Type = 1;
					((DR400Av1)rmc.RadioModem).AllParameters.Parameters.Protocol.ToAddress = 0x0001;
				} else {
					if (gn.Protocol == 0) {
						((DR400Av1)rmc.RadioModem).AllParameters.Parameters.Protocol.BroadcastAddress = 0xFFFF;
						((DR400Av1)rmc.RadioModem).AllParameters.Parameters.Protocol.Type = 1;
						((DR400Av1)rmc.RadioModem).AllParameters.Parameters.Protocol.ToAddress = 0xFFFF;
					} else {
						((DR400Av1)rmc.RadioModem).AllParameters.Parameters.Protocol.Type = 2;
					}
				}
				// The centre gets one metric 1 connection per leaf address, from 1 up to Count.
				for (UInt16 i = 1; i <= gn.Count; i++) {
					((DR400Av1)rmc.RadioModem).AllParameters.Connections.Add(i, 1);
				}
				// Adding the nodes is wrapped in BeginUpdate and EndUpdate on the container
				// control.
				this.radioModemContainer1.BeginUpdate();
				rmc.Position = new System.Drawing.Point(rmc.GridSize.Width * 4 * ((w / 2) + 1), rmc.GridSize.Height * 4);
				rmc.Coordinate = projectProperties.GetCoordinate(rmc.Position, rmc.Coordinate.Altitude);
				AddRadioModemControl(rmc);
				int y = rmc.GridSize.Height * 4 * 2;
				int x = rmc.GridSize.Width * 4;
				for (UInt16 i = 1; i <= gn.Count; i++) {
					// Each leaf gets its own address i, protocol type 1 with destination 0x0000,
					// and one connection back to address 0 at metric 1.
					rmc = new RadioModemControl(new DR400Av1());
					((DR400Av1)rmc.RadioModem).AllParameters.Parameters.Protocol.MyAddress = i;
					((DR400Av1)rmc.RadioModem).AllParameters.Parameters.Protocol.Type = 1;
					((DR400Av1)rmc.RadioModem).AllParameters.Parameters.Protocol.ToAddress = 0x0000;
					((DR400Av1)rmc.RadioModem).AllParameters.Connections.Add(0, 1);

					rmc.Position = new System.Drawing.Point(x, y);
					rmc.Coordinate = projectProperties.GetCoordinate(rmc.Position, rmc.Coordinate.Altitude);
					AddRadioModemControl(rmc);

					// Leaves fill rows left to right from the first column and wrap after w cells,
					// the same way as the network read.
					x += rmc.GridSize.Width * 4;
					if (x > w * (rmc.GridSize.Width * 4)) {
						x = rmc.GridSize.Width * 4;
						y += rmc.GridSize.Height * 4;
					}
				}
				radioModemContainer1.EndUpdate();
				// The first entry in the container's Controls collection becomes the active
				// control.
				RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Controls[0];
			}
		}

        /// <summary>
        /// Opens the firmware dialog modally and refreshes the parameters panel after it closes.
        /// </summary>
        private void DR400Av1_Firmware() {
            DR400A_v1.View.DR400Av1_FirmwareView fw = new DR400A_v1.View.DR400Av1_FirmwareView();
			fw.ShowDialog();
            parametersPanel1.Refresh();
        }

        /// <summary>
        /// Reads the locally attached modem. If a control with the same RM_ID already exists, that
        /// control takes the new modem object and becomes both Active and Connected, and the method
        /// returns early. If none matches, the read control is inserted as a new node.
        /// </summary>
        private void DR400Av1_Local_Read() {
            RadioModemControl localControl = service.ServiceDR400Av1.LocalRead();
            if (localControl != null) {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWR");
                toolStripProgressBar1.Visible = false;
                foreach (RadioModemControl rmc in RadioModemContainer.RMC.Controls) {
                    if (rmc.RadioModem.RM_ID == localControl.RadioModem.RM_ID) {
                        rmc.Changed = false;
                        rmc.RadioModem = localControl.RadioModem;
                        RadioModemContainer.RMC.Active = rmc;
                        RadioModemContainer.RMC.Connected = rmc;
                        // IdentityChange and Refresh run after the modem object is replaced, so
                        // the container picks up the newly read identity.
                        RadioModemContainer.RMC.IdentityChange();
                        RadioModemContainer.RMC.Refresh();
                        parametersPanel1.Refresh();
                        return;
                    }
                }
                // The flag is set before InsertRadioModemControl is called.
                newAddingConected = true;
                InsertRadioModemControl(localControl);
            } else {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }

        /// <summary>
        /// Reads the modem of the current Active control and replaces its modem object in place.
        /// The control's position and container entry stay the same, and its changed flag is
        /// cleared.
        /// </summary>
        private void DR400Av1_Remote_Read() {
            RadioModemControl remoteControl = service.ServiceDR400Av1.RemoteRead();

            if (remoteControl != null) {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWR");
                toolStripProgressBar1.Visible = false;
                RadioModemContainer.RMC.Active.Changed = false;
                RadioModemContainer.RMC.Active.RadioModem = remoteControl.RadioModem;
                RadioModemContainer.RMC.IdentityChange();
                RadioModemContainer.RMC.Refresh();
            } else {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNR");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }

        /// <summary>
        /// Writes the active modem over the local link. On success the new password becomes the
        /// stored old one and the changed flag is cleared. On failure the status text is also shown
        /// as an error message.
        /// </summary>
        private void DR400Av1_Local_Write() {
            if (service.ServiceDR400Av1.LocalWrite()) {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWW");
                toolStripProgressBar1.Visible = false;
                ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).OldPassword = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).NewPassword;
                RadioModemContainer.RMC.Active.Changed = false;
                // для забывчивых 
                RadioModemContainer.RMC.Refresh();
            } else {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNW");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }

        /// <summary>
        /// Same as the local write but over the radio link to the active modem, with the same
        /// password and changed-flag handling on success.
        /// </summary>
        private void DR400Av1_Remote_Write() {
            if (service.ServiceDR400Av1.RemoteWrite()) {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWW");
                toolStripProgressBar1.Visible = false;
                ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).OldPassword = ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).NewPassword;
                RadioModemContainer.RMC.Active.Changed = false;
                // для забывчивых 
                RadioModemContainer.RMC.Refresh();
            } else {
                toolStripStatusLabel1.Text = resources.GetString("TSSL_Text_RadioModemWNW");
                toolStripProgressBar1.Visible = false;
                ControlMessages.Message = toolStripStatusLabel1.Text;
                ControlMessages.MessageError();
            }
            parametersPanel1.Refresh();
        }

	}
}
