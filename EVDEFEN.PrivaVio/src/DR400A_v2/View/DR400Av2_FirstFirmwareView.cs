using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// First firmware of a new modem (area 0xFF), local only: serial port or the ETH service point.
    /// </summary>
    public class DR400Av2_FirstFirmwareView : DR400Av2_UploadView
    {
        public DR400Av2_FirstFirmwareView()
            : base("First firmware", true, false)
        {
            // A new modem runs only its loader; the restart can still be asked for.
            checkBoxRestart.Checked = false;
        }

        protected override DR400Av2.Service.ILoader CreateLoader(string fileName)
        {
            if (Ethernet)
                return new DR400Av2.Service.EthernetLocal.FirstFirmware(Services.ServiceIpAddress, Services.ServicePort, fileName);
            return new DR400Av2.Service.SerialLocal.FirstFirmware(Services.ServiceName, fileName);
        }
    }
}
