using System;
using System.Threading;
using System.IO.Ports;
using System.IO.Compression;

namespace EVDEFEN.RadioModem
{
    public partial class DR400Av2 : IRadioModem
    {
        #region локальные массивы последние переданные/считанные данные из устройства
        //********************************************************
        //
        [Serializable]
        public class OtherParameters
        {
            /// <summary>
            /// The air protocol settings live in a serializable holder, so they can be persisted
            /// together with the compatibility settings.
            /// </summary>
            private SetAirProtocol airProtocol;
            public SetAirProtocol AirProtocol
            {
                get { return airProtocol; }
                set { airProtocol = value; }
            }

            private SetCompatibility compatibility;
            public SetCompatibility Compatibility
            {
                get { return compatibility; }
                set { compatibility = value; }
            }
        }
        //********************************************************
        #endregion

        #region сервисный режим

        public partial class Service
        {
            #region перечисления

            /// <summary>
            /// перечисление команд сервисного режима
            /// </summary>
            private enum EServiceCommands : byte
            {
                #region режимы
                /// <summary>
                /// Команда ПА на вход в сервисный режим.
                /// </summary>
                Service_Start = 0x31,
                /// <summary>
                /// На удаленный ПА передано сообщение о выходе в локальный сервисный режим
                /// </summary>
                Service_Local = 0x32,
                /// <summary>
                /// На удаленный ПА передано сообщение о входе в удаленный сервисный режим.
                /// </summary>
                Service_Remote = 0x33,
                /// <summary>
                /// Команда ПА на запуск мониторинга удаленного радиомодема с удаленного пульта .
                /// </summary>
                Service_MonitorStart = 0x34,
                /// <summary>
                /// Команда ПА на остановку мониторинга удаленного радиомодема с удаленного пульта .
                /// </summary>
                Service_MonitorStop = 0x35,
                /// <summary>
                /// Команда ПА на вход в режим перепрошивки чипа флеш памяти микроконтроллера.
                /// </summary>
                Service_FirmwareStart = 0x36,
                /// <summary>
                /// Команда ПА на вход в режим перепрошивки чипа флеш памяти микроконтроллера c сервисной структурой версии 1.x.x.x.
                /// </summary>
                Service_OldStructureVersion = 0x37,
                /// <summary>
                /// Команда ПА на вход в режим перепрошивки чипа флеш памяти микроконтроллера без вызова сервисного режима.
                /// </summary>
                Service_IndependentStart = 0x38,
                #endregion режимы
                #region запросы чтения
                /// <summary>
                /// Команда ПА на чтение информации об устройстве (серийный номер, дата производства, ревизия аппаратной части и т.д.).
                /// </summary>
                Read_Info = 0x51,
                /// <summary>
                ///  Команда ПА на чтение основных параметров (мощность передатчика, сенситивность приемника, системные задержки и т.д.).
                /// </summary>
                Read_Parameters = 0x52,
                /// <summary>
                /// Команда ПА на чтение параметров соединений для спутникового режима ИЛИ автономных режимов (сетевой адрес устройства, сетевой адрес конечного устройства, IP-адрес и т.д.)
                /// </summary>
                Read_Connections = 0x53,
                /// <summary>
                /// Команда ПА на чтение параметров соединений для ретрансляционного режима (сетевой адрес устройства, направление приема, расписание работы в реальном масштабе времени и т.д.).
                /// </summary>
                Read_Retranslations = 0x54,
                /// <summary>
                /// Команда ПА на чтение параметров протокола NATS для асинхронного последовательного интерфейса  (код группы, адрес устройства и т.д.).
                /// </summary>
                Read_SerialNats = 0x55,
                /// <summary>
                /// Команда ПА на чтение параметров протокола NATS для интерфейса Ethernet (код группы, адрес устройства и т.д.).
                /// </summary>
                Read_EthernetNats = 0x56,
                /// <summary>
                /// Команда ПА на чтение ошибок внутреннего и внешнего обмена (количество сбоев оперативной памяти, количество внутренних перегревов, количество ошибок внешнего обмена и т.д.).
                /// </summary>
                Read_Errors = 0x57,
                /// <summary>
                /// Команда ПА на чтение результатов проверки радиочастотного тракта.
                /// </summary>
                Read_Diagnostic = 0x58,
                /// <summary>
                /// Команда ПА на чтение результатов проверки в выбранном мегагерцовом диапазоне  с разрешением 125 кГц.
                /// </summary>
                Read_Channels = 0x5A,
                /// <summary>
                ///  Команда ПА на чтение результата переключения основного(резервного) канала.
                /// </summary>
                Read_Scan = 0x5B,
                /// <summary>
                /// Команда ПА на чтение результатов проверки радиочастотного тракта спутниковых ретрансляторов DR400A.
                /// </summary>
                Read_Ping = 0x5C,
                /// <summary>
                /// Команда ПА на чтение статистических данных (количество расшифрованных пакетов, ошибки контрольных сумм и т.д.).
                /// </summary>
                Read_SetStatistic = 0x5D,
                /// <summary>
                /// Команда ПА на чтение статистических данных ряда клиентских статистических счетчиков между SYNC-сообщениями.
                /// </summary>
                Read_Statistic = 0x5E,
                /// <summary>
                /// Команда ПА на чтение текущего времени.
                /// </summary>
                Read_DateTime = 0x5F,
                /// <summary>
                /// Команда ПА на чтение установленных параметров между удаленным устройством и пультом удаленного управления (PROTOCOL).
                /// </summary>
                Read_Protocol = 0x60,
                /// <summary>
                /// Команда возвращающая длину скользящей истории кадров.
                /// </summary>
                Read_Ber = 0x61,
                /// <summary>
                /// Команда ПА на чтение параметров совместной работы спутниковых роутеров разных версий.
                /// </summary>
                Read_Compatibility = 0x62,
                /// <summary>
                /// Команда ПА на чтение результатов проверки радиочастотного тракта с разрешением 1 МГц.
                /// </summary>
                Read_Scan1MHz = 0x63,
                /// <summary>
                /// Команда чтения основных параметров протоколов и размера применяемого списка значений мощностей.
                /// </summary>
                Read_AirProtocol = 0x64,
                /// <summary>
                /// Команда ПА на чтение результатов прослушивания радиоканала устройством.
                /// </summary>
                Read_StatisticOfListenedModem = 0x65,
                /// <summary>
                /// Команда ПА на чтение результатов проверки функционирования приемопередающего тракта с другого модема
                /// </summary>
                Read_DiagnosticLite = 0x66,
                #endregion запросы чтения
                #region запросы записи
                /// <summary>
                /// Команда ПА на запись основных параметров (мощность передатчика, сенситивность приемника, системные задержки и т.д.).
                /// </summary>
                Write_Parameters = 0xA1,
                /// <summary>
                /// Команда ПА на запись параметров соединений для спутникового режима ИЛИ автономных режимов (сетевой адрес устройства, сетевой адрес конечного устройства, IP-адрес и т.д.).
                /// </summary>
                Write_Connections = 0xA2,
                /// <summary>
                /// Команда ПА на запись параметров соединений для ретрансляционного режима (сетевой адрес устройства, направление приема, расписание работы в реальном масштабе времени и т.д.).
                /// </summary>
                Write_Retranslations = 0xA3,
                /// <summary>
                /// Команда ПА на запись параметров протокола NATS для асинхронного последовательного интерфейса (код группы, адрес устройства).
                /// </summary>
                Write_SerialNats = 0xA4,
                /// <summary>
                /// Команда ПА на запись параметров протокола NATS для интерфейса Ethernet (код группы, адрес устройства и т.д.).
                /// </summary>
                Write_EthernetNats = 0xA5,
                /// <summary>
                /// Команда ПА на запись выбранного мегагерцового диапазона и переключение заданного мегагерцового канала.
                /// </summary>
                Write_Channels = 0xA7,
                /// <summary>
                /// Команда ПА на выполнение инициализации starter-а на выбранный нижний мегагерцовый диапазон с разрешением 125 КГц.
                /// </summary>
                Write_Loader = 0xA8,
                /// <summary>
                /// Команда ПА на выполнение инициализации starter-а на выбранный нижний мегагерцовый диапазон с разрешением 200 КГц.
                /// </summary>
                Write_Firmware = 0xA9,
                /// <summary>
                /// Команда ПА на обнуление статистических данных (количество расшифрованных пакетов, ошибки контрольных сумм и т.д.).
                /// </summary>
                Write_SetStatistic = 0xAA,
                /// <summary>
                /// Команда ПА на установку текущего времени.
                /// </summary>
                Write_DateTime = 0xAB,
                /// <summary>
                /// Команда ПА перезагрузки радиомодема.
                /// </summary>
                Write_Reset = 0xAC,
                /// <summary>
                /// Команда ПА на запись параметров между удаленным устройством и пультом удаленного управления (PROTOCOL).
                /// </summary>
                Write_Protocol = 0xAD,
                /// <summary>
                /// This code is sent as a single byte after the Write_Protocol code and before
                /// Write_Compatibility. It is the only write command without its own description.
                /// </summary>
                Write_TestPtt = 0xAE,
                /// <summary>
                /// Команда ПА на запись параметров совместной работы спутниковых роутеров разных версий.
                /// </summary>
                Write_Compatibility = 0xAF,
                /// <summary>
                /// Команда ПА на запись основных параметров протоколов и размера применяемого списка значений мощностей.
                /// </summary>
                Write_AirProtocol = 0xB0,
                /// <summary>
                /// Команда ПА на выполнение клонирование модема с собственной прошивкой в модем с прошивкой LonerAuto.
                /// </summary>
                Write_CloneFirmware = 0xB1,
                /// <summary>
                /// Команда ПА на запись основных параметров (мощность передатчика, сенситивность приемника, системные задержки и
                /// т.д.) в соответствии с сохраненным профилем лаборатории.
                /// </summary>
                Write_FactoryDefault = 0xB2,
                #endregion запросы записи
                #region ответы
                /// <summary>
                /// ПА - Служба занята. Удаленный радиомодем уже находится в сервисном режиме достаточно долгое время.
                /// </summary>
                Reply_ServiceBusy = 0xC1,
                /// <summary>
                /// ПА - Получена неверная команда.
                /// </summary>
                Reply_BadCommand = 0xC2,
                /// <summary>
                /// ПА - Получены правильные данные.
                /// </summary>
                Reply_DataACK = 0xC3,
                /// <summary>
                /// ПА - Получены неверные данные.
                /// </summary>
                Reply_DataNACK = 0xC4,
                /// <summary>
                /// ПА - Данные не были получены за определенный период времени.
                /// </summary>
                Reply_DataTimeout = 0xC5,
                /// <summary>
                /// УПА - Получены правильные данные.
                /// </summary>
                Reply_RemoteDataACK = 0xC6,
                /// <summary>
                /// УПА - Получены неверные данные.
                /// </summary>
                Reply_RemoteDataNACK = 0xC7,
                /// <summary>
                /// УПА - Данные не были получены за определенный период времени.
                /// </summary>
                Reply_RemoteDataTimeout = 0xC8,
                /// <summary>
                /// ПА - Удаленный радиомодем получил в целом правильный блок данных, но окончательная проверка перед записью во флеш память детектировала ошибку.
                /// </summary>
                Reply_FirmwareACK = 0xC9,
                /// <summary>
                /// ПА - Удаленный радиомодем получил неверный блок данных и требует принять его повторно.
                /// </summary>
                Reply_FirmwareNACK = 0xCA,
                /// <summary>
                /// ПА - Удаленный радиомодем не смог принять выбранный блок данных.
                /// </summary>
                Reply_FirmwareTimeout = 0xCB
                #endregion ответы
            }

            #endregion перечисления

            #region свойства

            public partial class SerialRemote
            {
                #region интерфейс для перепрошивки

                #region Класс прошивки последовательного порта DR400A

                public partial class Firmware : Service.IFirmware, ILoader
                {
                    #region интерфейс IFirmware

                    /// <summary>
                    /// Рестарт DR400A в Starter c последовательного интерфейса
                    /// </summary>
                    public void RestartToLoader()
                    {
                        // Restarting into the loader only makes sense once a firmware file has
                        // passed verification, so the method does nothing and reports nothing when
                        // fileVerify is false. Callers cannot tell this early return apart from a
                        // failed handshake, because both leave the method silently.
                        if (fileVerify == false)
                        {
                            return;
                        }
                        // This instance is replaced by the port returned from
                        // InitSerialServiceRemote. It exists so the catch block always has a
                        // non-null object to Close, even when initialisation itself throws.
                        SerialPort serialPort = new SerialPort();

                        try
                        {
                            serialPort = Service.InitSerialServiceRemote(portName, metrics);
                            // Bytes left over from earlier traffic would be taken as the echo of
                            // Service_Start, so the input buffer is cleared before the first
                            // command.
                            serialPort.DiscardInBuffer();

                            // Each command byte must come back unchanged as an echo before the
                            // next step is sent. Any other byte ends the sequence with the port
                            // closed, which leaves the modem wherever the handshake stopped.
                            serialPort.Write(new Byte[] { (Byte)Service.EServiceCommands.Service_Start }, 0, 1);
                            if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Service_Start)
                            {
                                serialPort.Close();
                                return;
                            }
                            // After the Service_Start echo comes the fixed service constant, and
                            // the local modem must answer with Reply_DataACK before service mode
                            // is entered.
                            serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                            if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Reply_DataACK)
                            {
                                serialPort.Close();
                                return;
                            }
                            // Service_Remote switches the session from the local modem to a remote
                            // one. The remoteInfo block that follows picks the target, and it has
                            // to be acknowledged with Reply_DataACK.
                            serialPort.Write(new Byte[] { (Byte)Service.EServiceCommands.Service_Remote }, 0, 1);
                            if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Service_Remote)
                            {
                                serialPort.Close();
                                return;
                            }
                            serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                            if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Reply_DataACK)
                            {
                                serialPort.Close();
                                return;
                            }
                            // Only devices whose service structure is not None are sent
                            // this extra step. It consists of Service_OldStructureVersion followed
                            // by the version byte, and each must be echoed back. The order
                            // Service_Start, constant, Service_Remote, remoteInfo, version,
                            // command is the same one StartClone uses.
                            if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                            {
                                serialPort.Write(new Byte[] { (Byte)Service.EServiceCommands.Service_OldStructureVersion }, 0, 1);
                                if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Service_OldStructureVersion)
                                {
                                    serialPort.Close();
                                    return;
                                }
                                // The enum value of serviceDataStructureVersion is sent as a
                                // single raw byte, so it has to fit in 0..255. The device answers
                                // by echoing that same byte.
                                serialPort.Write(new Byte[] { (Byte)serviceDataStructureVersion }, 0, 1);
                                if (serialPort.ReadByte() != (Byte)serviceDataStructureVersion)
                                {
                                    serialPort.Close();
                                    return;
                                }
                            }
                            // Write_Firmware is the last command and is echoed like the others.
                            // After it the port is released so the device can restart into its
                            // loader.
                            serialPort.Write(new Byte[] { (Byte)EServiceCommands.Write_Firmware }, 0, 1);
                            if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Write_Firmware)
                            {
                                serialPort.Close();
                                return;
                            }
                            serialPort.Close();
                            // A fixed 5000 ms pause gives the modem time to reboot into the loader
                            // before anything reopens the port. The method blocks the calling
                            // thread for that whole time.
                            Thread.Sleep(5000);
                        }
                        catch (Exception)
                        {
                            // Any exception, such as a read timeout or a port error, is swallowed
                            // after the port is closed. A failed restart therefore looks the same
                            // to the caller as a successful one.
                            serialPort.Close();
                        }
                    }
                    /// <summary>
                    /// An upload needs both a verified file and a non-null EndUpload handler. It returns true even
                    /// when an upload thread is already running, and in that case no second thread
                    /// is started.
                    /// </summary>
                    public Boolean StartUpload()
                    {
                        if (fileVerify == true && EndUpload != null)
                        {
                            // While the previous thread is still alive it is reused rather than
                            // replaced, so two uploads never run at once through this instance.
                            // This relies on thread being non-null the first time it is read.
                            if (!thread.IsAlive)
                            {
                                thread = new Thread(ThreadUpload);
                                thread.Start();
                            }
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    /// <summary>
                    /// Cloning needs fileInternal rather than fileVerify, and also a non-null EndUpload handler.
                    /// The whole handshake runs on the calling thread, and only ThreadClone runs in
                    /// the background.
                    /// </summary>
                    public Boolean StartClone(UInt16 address)
                    {
                        // When this precondition fails the method returns false without opening
                        // the port.
                        if (fileInternal == true && EndUpload != null)
                        {
                            SerialPort serialPort = new SerialPort();

                            try
                            {
                                serialPort = Service.InitSerialServiceRemote(portName, metrics);
                                // Stale input would be misread as the first echo, so the buffer is
                                // cleared first, the same way RestartToLoader does it.
                                serialPort.DiscardInBuffer();

                                serialPort.Write(new Byte[] { (Byte)Service.EServiceCommands.Service_Start }, 0, 1);
                                if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Service_Start)
                                {
                                    serialPort.Close();
                                    return false;
                                }
                                serialPort.Write(Service.ServiceConstant, 0, Service.ServiceConstant.Length);
                                if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Reply_DataACK)
                                {
                                    serialPort.Close();
                                    return false;
                                }
                                serialPort.Write(new Byte[] { (Byte)Service.EServiceCommands.Service_Remote }, 0, 1);
                                if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Service_Remote)
                                {
                                    serialPort.Close();
                                    return false;
                                }
                                serialPort.Write(remoteInfo, 0, remoteInfo.Length);
                                if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Reply_DataACK)
                                {
                                    serialPort.Close();
                                    return false;
                                }
                                // The version step matches RestartToLoader's, so both paths agree
                                // on the remote service structure before the final command is
                                // sent.
                                if (serviceDataStructureVersion != EServiceDataStructureVersion.None)
                                {
                                    serialPort.Write(new Byte[] { (Byte)Service.EServiceCommands.Service_OldStructureVersion }, 0, 1);
                                    if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Service_OldStructureVersion)
                                    {
                                        serialPort.Close();
                                        return false;
                                    }
                                    serialPort.Write(new Byte[] { (Byte)serviceDataStructureVersion }, 0, 1);
                                    if (serialPort.ReadByte() != (Byte)serviceDataStructureVersion)
                                    {
                                        serialPort.Close();
                                        return false;
                                    }
                                }
                                // Write_CloneFirmware takes the place of Write_Firmware here. Once
                                // it is echoed, the device expects a two-byte target address.
                                serialPort.Write(new Byte[] { (Byte)EServiceCommands.Write_CloneFirmware }, 0, 1);
                                if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Write_CloneFirmware)
                                {
                                    serialPort.Close();
                                    return false;
                                }
                                // The address is sent big-endian, high byte first. For example,
                                // 0x1234 goes out as 0x12 then 0x34, and 258 goes out as 0x01 then
                                // 0x02.
                                Byte[] remoteAddress = new Byte[2];
                                remoteAddress[0] = (Byte)((address >> 8) & 0xFF);
                                remoteAddress[1] = (Byte)((address >> 0) & 0xFF);
                                serialPort.Write(remoteAddress, 0, 2);
                                // The address has to be acknowledged with Reply_DataACK before the
                                // clone is considered started. Any other reply returns false, and
                                // no thread is started.
                                if (serialPort.ReadByte() != (Byte)Service.EServiceCommands.Reply_DataACK)
                                {
                                    serialPort.Close();
                                    return false;
                                }
                                // The port is closed before ThreadClone starts, so the background
                                // thread does not share this SerialPort instance.
                                serialPort.Close();

                                // If an earlier thread is still running, the clone command has
                                // already been sent to the device but no new ThreadClone is
                                // started. The method still returns true in that case.
                                if (!thread.IsAlive)
                                {
                                    thread = new Thread(ThreadClone);
                                    thread.Start();
                                }
                                return true;
                            }
                            catch (Exception e)
                            {
                                // Unlike RestartToLoader, StartClone passes exceptions on to the
                                // caller once the port is closed. "throw e" resets the stack trace
                                // to this line.
                                serialPort.Close();
                                throw e;
                            }
                        }
                        else
                        {
                            // A missing internal file or a null EndUpload handler is reported only as false, the
                            // same result as a rejected handshake step.
                            return false;
                        }
                    }

                    #endregion интерфейс IFirmware
                }

                #endregion Класс прошивки последовательного порта DR400A

                #endregion интерфейс для перепрошивки
            }

            /// <summary>
            /// интерфейс для прошивки
            /// </summary>
            public interface IFirmware : ILoader
            {
                /// <summary>
                /// Проверяет, является ли файл, на основе которого был создан экземпляр класса,
                /// файлом внутренним, т.е. dr400a.exe
                /// </summary>
                Boolean FileInternal { get; }
                /// <summary>
                /// Рестарт DR400A в Starter c последовательного интерфейса
                /// </summary>
                void RestartToLoader();
                /// <summary>
                /// Клонирование прошивки Loner Fg2.0 в Loner Auto 2.xx
                /// </summary>
                /// <param name="address">адрес клонируемого устройства</param>
                /// <returns>true, если удалось отправить приказ.</returns>
                Boolean StartClone(UInt16 address);
            }
            /// <summary>
            /// интерфейс для обновления загрузчика
            /// </summary>
            public interface ILoader
            {
                /// <summary>
                /// событие изменения в ходе обновления загрузчика
                /// </summary>
                event EventHandler UploadTick;
                /// <summary>
                /// событие окончания обновления загрузчика
                /// </summary>
                event EventHandler EndUpload;
                /// <summary>
                /// проверяет, является ли загруженный файл верным.
                /// Производит следующие проверки:
                /// 1. Проверка наличия загруженного файла
                /// </summary>
                Boolean FileVerify { get; }
                /// <summary>
                /// размер загрузчика в байтах.
                /// </summary>
                Int32 FileSize { get; }
                /// <summary>
                /// версия загрузчика.
                /// </summary>
                String FileVersion { get; }
                /// <summary>
                /// Функция начала прошивки.
                /// Для работы процедуры необходимо:
                /// 1. Загрузить файл ДО запуска прошивки через метод LoadFile(...)
                /// 2. Подключиться к устройству.
                /// </summary>
                /// <returns>true, если удалось отправить приказ.</returns>
                Boolean StartUpload();
            }

            #endregion свойства
        }
        #endregion сервисный режим
    }
}
