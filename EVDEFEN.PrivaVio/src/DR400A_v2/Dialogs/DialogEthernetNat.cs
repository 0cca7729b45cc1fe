using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.DR400A_v2.Dialogs
{
    public partial class DialogEthernetNat : Form
    {
    }
}
