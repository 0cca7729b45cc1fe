/*
 * Loader-update variant of the upload dialog: it has no restart or clone controls, uses its own
 * file filter, and creates a loader object chosen by the program's service interface.
 */
using EVDEFEN.RadioModem;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Loader update of the connected modem (file header 0xA5 ... "KTIr", version 2.1.4 or later).
    /// </summary>
    public class DR400Av2_LoaderView : DR400Av2_UploadView
    {
        public DR400Av2_LoaderView()
            : base("Loader", false, false)
        {
        }

        protected override string FileFilter
        {
            get { return "Loader files (*.bin)|*.bin|All files (*.*)|*.*"; }
        }

        protected override DR400Av2.Service.ILoader CreateLoader(string fileName)
        {
            // The Ethernet flavour uses the service IP point and port; any other service name is
            // taken as the serial port.
            if (Ethernet)
                return new DR400Av2.Service.EthernetLocal.Loader(Services.ServiceIpAddress, Services.ServicePort, fileName);
            return new DR400Av2.Service.SerialLocal.Loader(Services.ServiceName, fileName);
        }
    }
}
