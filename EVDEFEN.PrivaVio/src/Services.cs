/*
 * Holds the shared helpers for reaching and configuring radio modems. One instance owns a
 * per-model service object for each of three modem generations, while static fields keep the
 * chosen transport name and the Ethernet service endpoint. Setting the transport to ETH asks the
 * user for an endpoint, prefilled from the active modem's own Ethernet settings when that modem is
 * a DR400Av2. Static helpers convert 16-bit modem addresses and 32-bit IP values to and from text,
 * and tell whether the connected and active modems are the same one. Others walk every modem in
 * RadioModemContainer.RMC to rewrite or remove references to a modem address after it is changed
 * or deleted.
 */
using System;
using System.Xml.XPath;
using System.Net.Sockets;
using System.Windows.Forms;
using EVDEFEN.PrivaVio.Dialogs;
using EVDEFEN.PrivaVio.DR400A_v0;
using EVDEFEN.PrivaVio.DR400A_v1;
using EVDEFEN.PrivaVio.DR400A_v2;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using System.Resources;

namespace EVDEFEN.PrivaVio
{
    /// <summary>
    /// Apart from the constructor, the per-model service properties and the serviceName setter,
    /// every member is static and works on the shared RadioModemContainer.RMC, so most helpers can
    /// be called without an instance.
    /// </summary>
    class Services
    {
        /// <summary>
        /// Looks up localized text from the Language resources embedded in this assembly; the ETH
        /// setter reads the MB_Text_ive error message from it.
        /// </summary>
        private ResourceManager resources = new ResourceManager("EVDEFEN.PrivaVio.Language",
                                                   System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Static, so a value set through the instance property serviceName is seen by every
        /// instance and by static code. The setter compares the incoming value against "ETH" before
        /// storing it here.
        /// </summary>
        public static string ServiceName;
        /// <summary>
        /// Octets are stored lowest byte first, the order IpAddressToString and RestartArp decode:
        /// 0xC0 is the first octet and 0x01 the last. The value is overwritten from the endpoint
        /// dialog whenever ETH is selected.
        /// </summary>
        public static uint ServiceIpAddress = 0x1a8a8c0;  //По умолчанию сервис работает через этот адрес 192.168.168.1
        /// <summary>
        /// Overwritten together with ServiceIpAddress after the endpoint dialog runs, so the two
        /// always come from the same dialog.
        /// </summary>
        public static ushort ServicePort = 8888;            //По умолчанию сервис работает через этот порт 8888

        /// <summary>
        /// Progress bar handed to the constructor; the same control is also passed to each
        /// per-model service.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar;

        /// <summary>
        /// One service object per modem generation, each created once in the constructor and
        /// exposed through the read-only properties below.
        /// </summary>
        private DR400Av2_Service dr400Av2;
        private DR400Av1_Service dr400Av1;
        private DR400Av0_Service dr400;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="ToolStripProgressBar">ProgressBar</param>
        public Services(ToolStripProgressBar ToolStripProgressBar)
        {
            this.toolStripProgressBar = ToolStripProgressBar;
            // All three services are built eagerly and share the caller's progress bar, so
            // progress reported by any model appears in the same control.
            this.dr400Av2 = new DR400Av2_Service(ToolStripProgressBar);
            this.dr400Av1 = new DR400Av1_Service(ToolStripProgressBar);
            this.dr400 = new DR400Av0_Service(ToolStripProgressBar);
        }
        /// <summary>
        /// Задает сервис работы с модемом (ETH, COM)
        /// </summary>
        public string serviceName
        {
            set
            {
                // Only ETH needs an endpoint. Any other name, such as COM, skips the dialog and is
                // stored directly.
                if (value == "ETH")
                {
                    //В случае работы через ETH, программа спросит удаленный или локальный сервис
                    DialogServiceIpPoint dispAdd = new DialogServiceIpPoint(ServiceIpAddress, ServicePort);
                    // With no active modem the dialog opens with the current static endpoint. With
                    // an active modem the choice depends on its model.
                    if (RadioModemContainer.RMC.Active != null)
                    {
                        switch (RadioModemContainer.RMC.Active.RadioModem.GetTypeDR())
                        {
                            case TypeDR.DR400Av2:
                                // For a DR400Av2 the first dialog is replaced by one prefilled
                                // from that modem's Ethernet IP address and service port, and only
                                // that one is shown.
                                dispAdd = new DialogServiceIpPoint(((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.IpAddress, ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.Ethernet.ServicePort);
                                dispAdd.ShowDialog();
                                break;
                            case TypeDR.DR400Av1:
                                // DR400Av1 and DR400 show an error and return early, so neither
                                // the endpoint nor ServiceName changes and the previously selected
                                // transport stays in effect.
                                ControlMessages.Message = resources.GetString("MB_Text_ive");
                                ControlMessages.MessageError();
                                return;
                            case TypeDR.DR400:
                                ControlMessages.Message = resources.GetString("MB_Text_ive");
                                ControlMessages.MessageError();
                                return;
                            // For any other model no dialog is shown, yet the code below still
                            // copies the address and port held by the dialog created above into
                            // the static fields.
                            default:
                                break;
                        }
                    }
                    else
                        dispAdd.ShowDialog();

                    
                    // The endpoint is copied after the modal dialog closes and before ServiceName
                    // is set, so code that later reads ServiceName as ETH finds the new address
                    // and port already stored.
                    ServiceIpAddress = dispAdd.ServiceIpAddress;
                    ServicePort = dispAdd.ServicePort;
                }
                // Reached for every non-ETH value and for ETH unless the active modem is a
                // DR400Av1 or DR400.
                Services.ServiceName = value;
            }
        }

        /// <summary>
        /// Сервис работы с модемом DR400Av2
        /// </summary>
        public DR400Av2_Service ServiceDR400Av2
        {
            get { return dr400Av2; }
        }
        /// <summary>
        /// Сервис работы с модемом DR400Av1
        /// </summary>
        public DR400Av1_Service ServiceDR400Av1
        {
            get { return dr400Av1; }
        }
        /// <summary>
        /// Сервис работы с модемом DR400Av0
        /// </summary>
        public DR400Av0_Service ServiceDR400
        {
            get { return dr400; }
        }

        /// <summary>
        /// Функция для очистки кэша ARP
        /// </summary>
        /// <param name="ipAddressLSB">IP адрес, запись в кэше которого надо удалить</param>
        public static void RestartArp(uint ipAddressLSB)
        {
            // Runs arp.exe from the Windows system folder to delete one ARP cache entry; if that
            // file does not exist the method does nothing and reports nothing.
            System.Diagnostics.Process arpProc = new System.Diagnostics.Process();
            arpProc.StartInfo.FileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System) + "\\arp.exe";
            arpProc.StartInfo.Arguments = string.Format("-d {0}.{1}.{2}.{3}", (ipAddressLSB & 0xFF),
                                                                (ipAddressLSB >> 8) & 0xFF,
                                                                (ipAddressLSB >> 16) & 0xFF,
                                                                (ipAddressLSB >> 24) & 0xFF);
            // Hidden window, so no console flashes up over the application.
            arpProc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            if (System.IO.File.Exists(arpProc.StartInfo.FileName))
            {
                arpProc.Start();
                // Only pauses 50 ms after starting; it does not wait for arp to exit or read its
                // result, so the deletion may still be in progress when the method returns.
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Состояние сервиса
        /// </summary>
        public enum ServiceState
        {
            /// <summary>
            /// Состояние неизвестно
            /// </summary>
            No,
            /// <summary>
            /// Состояние локальное
            /// </summary>
            Local,
            /// <summary>
            /// Состояние удаленное
            /// </summary>
            Remote
        };
        /// <summary>
        /// Функция проверяет локальный это сервис или удаленный
        /// </summary>
        /// <returns>Локальный/удаленный сервис</returns>
        public static ServiceState CheckState()
        {
            // Both Connected and Active must be set; if either is null the state is No.
            if ((RadioModemContainer.RMC.Connected != null) &&
                (RadioModemContainer.RMC.Active != null))
            {
                // Modems are compared by RM_ID rather than by object reference: a different ID
                // gives Remote, the same ID gives Local.
                if (RadioModemContainer.RMC.Connected.RadioModem.RM_ID != RadioModemContainer.RMC.Active.RadioModem.RM_ID)
                    return ServiceState.Remote;
                else
                    return ServiceState.Local;
            }
            else
                return ServiceState.No;
        }

        /// <summary>
        /// Переводит число типа ushort в адрес, разделенный посередине пробелом 
        /// </summary>
        /// <param name="value">Число типа ushort</param>
        /// <param name="longString">true - 0 при необходимости будут дописаны вперед до трехзначного размера</param>
        /// <returns></returns>
        public static string AddressToString(ushort value, bool longString)
        {
            // High byte first, then low byte, both as decimals: 0x0105 (261) gives "001 005" when
            // padded and "1 5" when not. A byte never exceeds 255, so padding makes every result
            // exactly 7 characters long.
            if (longString)
                return ((int)(value >> 8)).ToString().PadLeft(3,'0') + " " + ((int)(value & 0x00ff)).ToString().PadLeft(3, '0');
            else
                return ((int)(value >> 8)).ToString() + " " + ((int)(value & 0x00ff)).ToString();
        }
        /// <summary>
        /// Переводит адрес, разделенный посередине пробелом  в число типа ushort
        /// </summary>
        /// <param name="value">адрес, разделенный посередине пробелом</param>
        /// <returns>Число типа ushort</returns>
        public static ushort StringToAddress(string value)
        {
            ushort byteAddress;
            // Expects the form AddressToString produces: two decimal parts separated by a single
            // space. A missing second part throws IndexOutOfRangeException, an empty or
            // non-numeric part (for example one produced by a double space) throws FormatException
            // from ushort.Parse, and any parts after the second are ignored.
            string[] address = value.Split(' ');
            // The shift is done in int and the cast keeps only the low 16 bits, so just the low
            // byte of the first part survives. Example: "1 5" gives 1 << 8 = 256 here.
            byteAddress = (ushort)(ushort.Parse(address[0]) << 8);
            // The second part is ORed in without masking, so any value above 255 also sets bits in
            // the high byte. Continuing the example: 256 | 5 = 261, the inverse of
            // AddressToString.
            byteAddress |= (ushort)ushort.Parse(address[1]);
            return byteAddress;
        }
        /// <summary>
        /// Переводит IP адрес в строку
        /// </summary>
        /// <param name="ipAddress">IP адрес</param>
        /// <returns>IP адрес в строковом формате</returns>
        public static string IpAddressToString(uint ipAddress)
        {
            // Uses the same byte order as RestartArp, with the lowest byte as the first octet,
            // which matches how ServiceIpAddress is stored.
            return string.Format("{0}.{1}.{2}.{3}", (ipAddress & 0xFF),
                                                        (ipAddress >> 8) & 0xFF,
                                                        (ipAddress >> 16) & 0xFF,
                                                        (ipAddress >> 24) & 0xFF);
        }

        /// <summary>
        /// Сервисная функция для проверки адреса на то, нет ли такого адреса
        /// в настройках модуля
        /// </summary>
        /// <param name="oldAddress">Старый адрес</param>
        /// <param name="newAddress">Новый адрес</param>
        public static void AddressChanged(ushort oldAddress, ushort newAddress)
        {
            // Visits every modem control in the container, whatever its model, and rewrites each
            // reference to oldAddress in place. A control is marked Changed only when one of its
            // entries actually matched.
            for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
            {
                switch (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR())
                {
                    case TypeDR.DR400Av2:
                        // Connections keep their metric; Edit is called with the existing metric
                        // so that only the address is swapped.
                        for (int j = 0; j < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.Length; j++)
                        {
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[j].Address == oldAddress)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.Edit(j, newAddress,((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[j].Metrics);
                                // Setting Changed per control, not globally, limits the flag to
                                // modems whose settings really differ now.
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                        for (int j = 0; j < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Length; j++)
                        {
                            // The two ends of a retranslation are checked separately. If both
                            // equal oldAddress, the first Edit updates Address1. The second check
                            // still sees Address2 as old and rewrites it while reading the
                            // already-updated Address1, so both ends become newAddress.
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address1 == oldAddress)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Edit(j, newAddress, ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address2, ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Metrics1, ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Metrics2);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address2 == oldAddress)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Edit(j, ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address1, newAddress, ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Metrics1, ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Metrics2);
                                RadioModemContainer.RMC.Controls[i].Changed = true; 
                            }
                        }
                        for (int j = 0; j < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats.Length; j++)
                        {
                            // Serial NAT entries keep their device, and Ethernet NAT entries keep
                            // their IP address; only the modem address in each entry is replaced.
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats[j].Address == oldAddress)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats.Edit(j, ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats[j].Device, newAddress);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                        for (int j = 0; j < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats.Length; j++)
                        {
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats[j].Address == oldAddress)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats.Edit(j, ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats[j].IpAddress, newAddress);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                        // The transparent-mode target is rewritten only while the protocol type is
                        // Transparent. In any other mode a stored target equal to oldAddress stays
                        // unchanged.
                        if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.Type == (UInt16)EProtocol.Transparent)
                        {
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.TransparentToAddress == oldAddress)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Protocol.TransparentToAddress = newAddress;
                                RadioModemContainer.RMC.Controls[i].Changed = true;

                            }
                        }
                        break;
                    case TypeDR.DR400Av1:
                        // DR400Av1 tables are updated exactly as for DR400Av2 above; only the
                        // model cast differs until the protocol step.
                        for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.Length; j++)
                        {
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[j].Address == oldAddress)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.Edit(j, newAddress, ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[j].Metrics);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                        for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Length; j++)
                        {
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address1 == oldAddress)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Edit(j, newAddress, ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address2, ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Metrics1, ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Metrics2);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address2 == oldAddress)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Edit(j, ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address1, newAddress, ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Metrics1, ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Metrics2);
                                RadioModemContainer.RMC.Controls[i].Changed = true;                                
                            }
                        }
                        for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats.Length; j++)
                        {
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats[j].Address == oldAddress)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats.Edit(j, ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats[j].Device, newAddress);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                        for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats.Length; j++)
                        {
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats[j].Address == oldAddress)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats.Edit(j, ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats[j].IpAddress, newAddress);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                        // DR400Av1 keeps its protocol under Parameters and uses its own enum. Here
                        // the rewrite applies only in Transparent mode.
                        if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Protocol.Type == (UInt16)DR400Av1.EProtocolType.Transparent)
                        {
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Protocol.ToAddress == oldAddress)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Parameters.Protocol.ToAddress = newAddress;
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                        break;
                    case TypeDR.DR400:
                        // The oldest model holds a single destination, ToID, instead of tables, so
                        // that field is the only reference updated for it.
                        if (((EVDEFEN.RadioModem.DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ToID == oldAddress)
                        {
                            ((EVDEFEN.RadioModem.DR400)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Modem.ToID = newAddress;
                            RadioModemContainer.RMC.Controls[i].Changed = true; 
                        }
                        break;
                    // Unknown model types are skipped untouched.
                    default:
                        break;
                }
            }
            // Routes and the display are refreshed once, after every control has been processed,
            // so the redraw reflects all edits together.
            RadioModemContainer.RMC.RefreshRoutes();
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// Сервисная функция для проверки адреса на то, нет ли такого адреса
        /// в настройках модуля
        /// </summary>
        /// <param name="address">Удалямый адрес</param>
        public static void AddressDelete(ushort address)
        {
            // Removes, rather than rewrites, table entries that refer to the deleted address.
            // Protocol targets and DR400 modems are left untouched, and no route or display
            // refresh follows.
            for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
            {
                switch (RadioModemContainer.RMC.Controls[i].RadioModem.GetTypeDR())
                {
                    case TypeDR.DR400:
                        break;
                    case TypeDR.DR400Av2:
                        for (int j = 0; j < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.Length; j++)
                        {
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[j].Address == address)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.RemoveAt(j);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                        for (int j = 0; j < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Length; j++)
                        {
                            // The else-if tests Address2 only when Address1 did not match, because
                            // after a removal index j holds a different entry.
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address1 == address)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.RemoveAt(j);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                // Stepping j back makes the loop test the same index again, so an
                                // entry that the removal moves down into index j is also checked.
                                // Length is re-read on every pass, so the loop still stops at the
                                // end of the shrinking table.
                                j--;
                            }
                            else
                                if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address2 == address)
                                {
                                    ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.RemoveAt(j);
                                    RadioModemContainer.RMC.Controls[i].Changed = true;
                                    j--;
                                }
                        }
                        for (int j = 0; j < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats.Length; j++)
                        {
                            // The same remove-and-step-back pattern clears every matching serial
                            // NAT entry, including consecutive ones.
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats[j].Address == address)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats.RemoveAt(j);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                j--;
                            }
                            
                        }
                        for (int j = 0; j < ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats.Length; j++)
                        {
                            // Ethernet NAT entries are removed by modem address alone; their IP
                            // address plays no part in the match.
                            if (((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats[j].Address == address)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats.RemoveAt(j);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                j--;
                            }

                        }

                        break;
                    case TypeDR.DR400Av1:
                        // DR400Av1 tables are cleaned the same way as the DR400Av2 ones above.
                        for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.Length; j++)
                        {
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections[j].Address == address)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Connections.RemoveAt(j);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                            }
                        }
                        for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.Length; j++)
                        {
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address1 == address)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.RemoveAt(j);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                j--;
                            }
                            else
                                if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations[j].Address2 == address)
                                {
                                    ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.Retranslations.RemoveAt(j);
                                    RadioModemContainer.RMC.Controls[i].Changed = true;
                                    j--;
                                }
                        }
                        for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats.Length; j++)
                        {
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats[j].Address == address)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.SerialNats.RemoveAt(j);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                j--;
                            }

                        }
                        for (int j = 0; j < ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats.Length; j++)
                        {
                            if (((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats[j].Address == address)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Controls[i].RadioModem).AllParameters.EthernetNats.RemoveAt(j);
                                RadioModemContainer.RMC.Controls[i].Changed = true;
                                j--;
                            }

                        }

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the routing metric from the connected modem to the active one: 0 when they are
        /// the same modem (same RM_ID), and 1 when either of them is missing.
        /// </summary>
        public static ushort GetMetricConToAct()
        {
            // The default of 1 is kept when Connected or Active is null, and for model types the
            // switch does not handle.
            ushort metric = 1;
            if ((RadioModemContainer.RMC.Connected != null) &&
                (RadioModemContainer.RMC.Active != null))
            {
                if (RadioModemContainer.RMC.Connected.RadioModem.RM_ID != RadioModemContainer.RMC.Active.RadioModem.RM_ID)
                {
                    // The metric is read from the connected modem's connection table, looked up by
                    // the active modem's RM_ID. What GetMetric returns for an ID that is not in
                    // the table is decided by that table.
                    switch (RadioModemContainer.RMC.Connected.RadioModem.GetTypeDR())
                    {
                        case TypeDR.DR400Av2:
                            metric = ((DR400Av2)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RadioModemContainer.RMC.Active.RadioModem.RM_ID);
                            break;
                        case TypeDR.DR400Av1:
                            metric = ((DR400Av1)RadioModemContainer.RMC.Connected.RadioModem).AllParameters.Connections.GetMetric(RadioModemContainer.RMC.Active.RadioModem.RM_ID);
                            break;
                        case TypeDR.DR400:
                            // DR400 has no connection table, so a remote DR400 link always reports
                            // 1.
                            metric = 1;
                            break;
                        default:
                            break;
                    }
                }
                else
                    metric = 0;
            }
            return metric;
        }
    }
}
