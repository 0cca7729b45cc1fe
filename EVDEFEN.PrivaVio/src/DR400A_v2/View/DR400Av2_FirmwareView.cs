using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Firmware upload to the connected modem, or over the air to the active remote modem, which
    /// can also clone its own firmware to another address. OK: the caller reads Info again.
    /// </summary>
    public class DR400Av2_FirmwareView : DR400Av2_UploadView
    {
        public DR400Av2_FirmwareView()
            : base(Remote ? "Firmware (remote modem)" : "Firmware", true, Remote)
        {
        }

        protected override DR400Av2.Service.ILoader CreateLoader(string fileName)
        {
            if (Remote)
            {
                IRadioModem radioModem = RadioModemContainer.RMC.Active.RadioModem;
                if (Ethernet)
                    return new DR400Av2.Service.EthernetRemote.Firmware(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), radioModem.RemoteInfo(), radioModem.RM_ServiceDataStructureVersion, fileName);
                return new DR400Av2.Service.SerialRemote.Firmware(Services.ServiceName, Services.GetMetricConToAct(), radioModem.RemoteInfo(), radioModem.RM_ServiceDataStructureVersion, fileName);
            }
            if (Ethernet)
                return new DR400Av2.Service.EthernetLocal.Firmware(Services.ServiceIpAddress, Services.ServicePort, fileName);
            return new DR400Av2.Service.SerialLocal.Firmware(Services.ServiceName, fileName);
        }
    }
}
