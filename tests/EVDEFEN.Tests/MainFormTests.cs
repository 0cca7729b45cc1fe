/*
 * Checks that the main form builds its top menus and that File New clears the shared static
 * project container.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVDEFEN.PrivaVio;
using EVDEFEN.PrivaVio.Tools;
using EVDEFEN.RadioModem;
using Xunit;

namespace EVDEFEN.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Reads a public or private instance field by name through reflection, so tests can reach
        /// form controls that the form does not expose.
        /// </summary>
        internal static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        [Fact]
        public void MainFormHasItsMenusAndFileNewLeavesAnEmptyProject()
        {
            using (var form = new RadioModems(new string[0]))
            {
                var menu = Field<MenuStrip>(form, "menuStrip1");
                var tops = menu.Items.OfType<ToolStripMenuItem>().Select(i => i.Name).ToList();
                Assert.Contains("fileToolStripMenuItem", tops);
                Assert.Contains("editToolStripMenuItem", tops);
                Assert.Contains("helpToolStripMenuItem", tops);
                Assert.Contains("portsToolStripMenuItem", tops);

                // The container is static, so a control added here stays in it until File New
                // clears it.
                RadioModemContainer.RMC.Controls.Add(new RadioModemControl(new DR400Av2()));
                Assert.Single(RadioModemContainer.RMC.Controls);
                Field<ToolStripMenuItem>(form, "newToolStripMenuItem").PerformClick();
                Assert.Empty(RadioModemContainer.RMC.Controls);
                // File New also clears RMC.Active, so no removed control stays selected.
                Assert.Null(RadioModemContainer.RMC.Active);
            }
        }
    }
}
