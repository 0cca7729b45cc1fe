/*
 * Builds the main window and handles the file, view and edit commands for a project of radio modem
 * controls placed on a map. The constructor picks the UI culture, fills the port menu with sorted
 * serial ports and one "ETH" entry, and reads the command line. A project is stored as two
 * BinaryFormatter objects, the control list and then projectProperties, written through a DES
 * CryptoStream with desKey and desIV and read back through ProjectBinder. Zoom maps each control's
 * stored Position to screen pixels. The add, delete and connect commands keep
 * RadioModemContainer.RMC's Active and Connected in step, and most of them finish with
 * MenuRefresh, RefreshRoutes and Refresh.
 */
using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Reflection;
using System.Net.NetworkInformation;
using System.IO.Ports;
using System.Globalization;
using EVDEFEN.PrivaVio.Tools;

using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Dialogs;

using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;

namespace EVDEFEN.PrivaVio
{
    public partial class RadioModems : Form
    {
        /// <summary>
        /// Holds the localized message and caption strings by key. GetString follows the current
        /// thread's UI culture, which the constructor and the options handler set.
        /// </summary>
        private ResourceManager resources = new ResourceManager("EVDEFEN.PrivaVio.Language", Assembly.GetExecutingAssembly());

        /// <summary>
        /// The key and IV are shared by open, import, save and save-as. A file written with one
        /// pair can be read only with the same pair, so changing them makes existing project files
        /// unreadable.
        /// </summary>
        private byte[] desKey = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        private byte[] desIV  = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// Lets an opened or imported project name only the types a saved project holds: the
        /// program's and the modem library's own, and the ArrayList, Point and Size they are kept
        /// in. Any other type ends the read before it is built.
        /// </summary>
        private sealed class ProjectBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the assembly-qualified name. A name that does not resolve gives null
                // and is refused like a foreign type. ArrayList, Point and Size are matched as
                // exact types, so other types from their assemblies are still refused.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type != null && (type.Assembly == typeof(RadioModems).Assembly || type.Assembly == typeof(IRadioModem).Assembly
                    || type == typeof(ArrayList) || type == typeof(Point) || type == typeof(Size)))
                    return type;
                throw new SerializationException("Not a project type: " + typeName);
            }
        }

        /// <summary>
        /// Scales stored positions and the project size to screen pixels, where 1 means 100%. Only
        /// the zoom handler changes it, to a value from 0.25 to 2.
        /// </summary>
        private float zoom = 1f;

        public RadioModems(string[] args)
        {
            this.optionsParameters = new EVDEFEN.PrivaVio.View.OptionsParameters();
            this.optionsParameters.Load();

            // The culture is set before InitializeComponent and before any resource lookup, so
            // strings from then on come in that language. Any value other than "Slovak" gives
            // English.
            switch (optionsParameters.Language)
            {
                case "Slovak":
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("sk");
                    break;

                default:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    break;
            }

            this.InitializeComponent();
            
            this.Text = Application.ProductName + " " + Application.ProductVersion;

            this.parametersPanel1.Dock = optionsParameters.ParametersPanelDock;

            this.MenuRefresh();

            this.projectProperties = new EVDEFEN.PrivaVio.View.ProjectProperties();

            this.service = new Services(toolStripProgressBar1);

            try
            {
                // Port names are sorted as text through a sorted ComboBox, so for example COM10
                // comes before COM2.
                string[] portNames = SerialPort.GetPortNames();
                ComboBox sortedNames = new ComboBox();
                sortedNames.Sorted = true;
                for (int i = 0; i < portNames.Length; i++)
                    sortedNames.Items.Add(portNames[i]);
                for (int i = 0; i < sortedNames.Items.Count; i++)
                   portsToolStripMenuItem.DropDownItems.Add(sortedNames.Items[i].ToString());

                // Adds one "ETH" entry after the serial ports if any non-wireless interface
                // supports IPv4 and reports IPv4 properties. The loop stops at the first such
                // interface.
                foreach (NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.Supports(NetworkInterfaceComponent.IPv4) && ni.GetIPProperties().GetIPv4Properties() != null && ni.NetworkInterfaceType != NetworkInterfaceType.Wireless80211)
                    {
                        portsToolStripMenuItem.DropDownItems.Add("ETH");
                        break;
                    }
                }
            }
            finally
            {
                // Runs even when the enumeration throws. The first entry becomes both the menu
                // text and the initial service; with no entries, the "MB_Text_afp" error is shown.
                if(portsToolStripMenuItem.DropDownItems.Count > 0)
                {
                    portsToolStripMenuItem.Text = portsToolStripMenuItem.DropDownItems[0].Text;
                    service.serviceName = portsToolStripMenuItem.DropDownItems[0].Text;
                }
                else
                {
                    ControlMessages.Message = resources.GetString("MB_Text_afp");
                    ControlMessages.MessageError();
                }
            }

            // "-an" as the second or the first argument shows the trace box. Any other first
            // argument is kept in file when it names an existing file, so "site.krm -an" sets
            // both.
            if(args.Length > 1 && args[1] == "-an")
            {
                traceTextBox1.Visible = true;
            }

            if(args.Length > 0)
            {
                if (args[0] == "-an")
                {
                    traceTextBox1.Visible = true;
                }
                else
                {
                    if (System.IO.File.Exists(args[0]))
                        file = args[0];
                }
            }
        }

        #region selectedFromMenuStrip
        /// <summary>
        /// Resets the window to an empty project. Open, import and generate network also use it as
        /// their first step.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = Application.ProductName + " " + Application.ProductVersion;

            // With file null, the next Save goes to Save As.
            file = null;

            radioModemContainer1.BeginUpdate();
            RadioModemContainer.RMC.Controls.Clear();
            RadioModemContainer.RMC.Active = null;
            RadioModemContainer.RMC.Connected = null;
            RadioModemContainer.RMC.RefreshRoutes();
            radioModemContainer1.EndUpdate();

            this.latitudeToolStripLabel.Text = "0,000000";
            this.longitudeToolStripLabel.Text = "0,000000";
            this.altitudeToolStripLabel.Text = "0";
            
            // Passing "100%" as sender works because the zoom handler compares sender.ToString().
            // If the zoom is already 100%, that call changes nothing.
            this.zoomToolStripMenuItem_Click("100%", e);

            this.MenuRefresh();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = this.openToolStripMenuItem.Text.Replace("&", "");
            openFileDialog.Filter = "Project (*.krm)|*.krm|All Files (*.*)|*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The new FileStream is handed to OpenProject, which closes it.
                OpenProject(new FileStream(openFileDialog.FileName, FileMode.Open));
            }
        }

        /// <summary>
        /// Imports a .kwp file, which holds only the control list and no project properties, so
        /// those are rebuilt from where the controls sit. The same binder, key and clear-first and
        /// clear-on-failure steps as in OpenProject apply.
        /// </summary>
        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = this.importToolStripMenuItem.Text.Replace("&", "");
            openFileDialog.Filter = "Project (*.kwp)|*.kwp|All Files (*.*)|*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = new FileStream(openFileDialog.FileName, FileMode.Open);

                if (fs != null)
                {
                    Cursor = Cursors.WaitCursor;

                    try
                    {
                        this.newToolStripMenuItem_Click(null, EventArgs.Empty);
                        this.Refresh();

                        IFormatter formatter = new BinaryFormatter { Binder = new ProjectBinder() };
                        DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                        CryptoStream stream = new CryptoStream(fs, des.CreateDecryptor(this.desKey, this.desIV), CryptoStreamMode.Read);
                        ArrayList array = (ArrayList)formatter.Deserialize(stream);

                        radioModemContainer1.BeginUpdate();

                        for (int i = 0; i < array.Count; i++)
                        {
                            this.AddRadioModemControl((RadioModemControl)array[i]);
                        }
                        radioModemContainer1.EndUpdate();

                        // The project extent is the largest X and Y among the controls plus a
                        // margin of 252 by 112, and never smaller than the panel. For example, a
                        // largest position of (900, 400) with an 800x600 panel gives 1152x600.
                        int maxWidth = 0;
                        int maxHeight = 0;
                        for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                        {
                            // A DR400Av2 modem whose AllOtherParameters came back null gets a new
                            // OtherParameters, so later reads find an object.
                            if (RadioModemContainer.RMC.Controls[i].RadioModem is DR400Av2 && ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllOtherParameters == null)
                                ((DR400Av2)RadioModemContainer.RMC.Controls[i].RadioModem).AllOtherParameters = new DR400Av2.OtherParameters();

                            //Refresh and Reset RadioModemContainer size
                            maxWidth = Math.Max(maxWidth, RadioModemContainer.RMC.Controls[i].Position.X);
                            maxHeight = Math.Max(maxHeight, RadioModemContainer.RMC.Controls[i].Position.Y);
                        }
                        maxWidth += 252;
                        maxHeight += 112;
                        projectProperties.Reset(new Size(Math.Max(maxWidth, this.panel1.Size.Width), Math.Max(maxHeight, this.panel1.Size.Height)));

                        // After Reset, each coordinate is recomputed from the control's position
                        // on the new project, and its altitude is kept.
                        for(int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                        {
                            RadioModemContainer.RMC.Controls[i].Coordinate = this.projectProperties.GetCoordinate(RadioModemContainer.RMC.Controls[i].Position, RadioModemContainer.RMC.Controls[i].Coordinate.Altitude);
                        }

                        this.RadioModemContainerReset();
                        if (RadioModemContainer.RMC.Controls.Count > 0)
                            RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Controls[0];
                        this.MenuRefresh();

                        RadioModemContainer.RMC.RefreshRoutes();
                        RadioModemContainer.RMC.Refresh();


                        // The remembered name changes from .kwp to .krm, so a later Save writes a
                        // project file beside the import instead of over it. For example,
                        // "C:\x\net.kwp" loses its last three characters and becomes
                        // "C:\x\net.krm". Only an exact lowercase "kwp" extension is changed.
                        file = fs.Name;
                        String[] projectName = file.Split('\\', '/');
                        projectName = projectName[projectName.Length - 1].Split('.');
                        if (projectName[projectName.Length - 1] == "kwp")
                        {
                            file = file.Remove(file.Length-3);
                            file += "krm";
                        }
                        this.Text = projectName[0] + " - " + Application.ProductName + " " + Application.ProductVersion;
                    }
                    catch (Exception)
                    {
                        this.newToolStripMenuItem_Click(null, EventArgs.Empty);
                        this.Refresh();
                        ControlMessages.Message = resources.GetString("MB_Text_eo");
                        ControlMessages.MessageError();
                    }
                    finally
                    {
                        fs.Close();
                        Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Writes to the current file, or goes to Save As when there is none. It writes an
        /// ArrayList copy of the controls and then projectProperties, in the order OpenProject
        /// reads them. FileMode.Create truncates any existing file.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (file != null)
                {
                    Stream stream = new CryptoStream(File.Open(file, FileMode.Create), new DESCryptoServiceProvider().CreateEncryptor(this.desKey, this.desIV), CryptoStreamMode.Write);

                    if (stream != null)
                    {
                        try
                        {
                            IFormatter formatter = new BinaryFormatter();
                            ArrayList array = new ArrayList(RadioModemContainer.RMC.Controls);
                            formatter.Serialize(stream, array);
                            formatter.Serialize(stream, projectProperties);
                        }
                        catch (Exception exc)
                        {
                            // On failure file is cleared, so the next Save asks for a name.
                            this.file = null;
                            MessageBox.Show(exc.Message);
                        }
                        finally
                        {
                            // Closing the CryptoStream writes the last encrypted block and closes
                            // the file. Without this call the file would end short and fail to
                            // open.
                            stream.Close();
                        }
                    }
                }
                else
                {
                    this.saveAsToolStripMenuItem_Click(sender, e);
                }
            }
            catch (Exception exc)
            {
                this.file = null;
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Writes the same format as Save into the file the user picks, with the current file
        /// preselected. The file name and title change only after both objects are written.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = this.saveAsToolStripMenuItem.Text.Replace("&", "");
                saveFileDialog1.Filter = "Project (*.krm)|*.krm|All Files (*.*)|*.*";
                if (file != null)
                {
                    saveFileDialog1.FileName = file;
                }

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Stream stream = new CryptoStream(saveFileDialog1.OpenFile(), new DESCryptoServiceProvider().CreateEncryptor(this.desKey, this.desIV), CryptoStreamMode.Write);

                    if (stream != null)
                    {
                        try
                        {
                            IFormatter formatter = new BinaryFormatter();
                            ArrayList array = new ArrayList(RadioModemContainer.RMC.Controls);
                            formatter.Serialize(stream, array);
                            formatter.Serialize(stream, projectProperties);

                            file = saveFileDialog1.FileName;
                            String[] projectName = file.Split('\\', '/');
                            projectName = projectName[projectName.Length - 1].Split('.');
                            this.Text = projectName[0] + " - " + Application.ProductName + " " + Application.ProductVersion;
                        }
                        catch (Exception exc)
                        {
                            this.file = null;
                            MessageBox.Show(exc.Message);
                        }
                        finally
                        {
                            stream.Close();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                this.file = null;
                MessageBox.Show(exc.Message);
            }
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EVDEFEN.PrivaVio.View.Options options = new EVDEFEN.PrivaVio.View.Options(optionsParameters);
            if (options.ShowDialog() == DialogResult.OK)
            {
                this.Refresh();

                // The dock side applies at once. The language is compared with the old
                // optionsParameters before that field is replaced, so the culture and the menu
                // texts are refreshed only when the language really changed. The new options are
                // then saved.
                this.parametersPanel1.Dock = options.OptionsParameters.ParametersPanelDock;
                if (optionsParameters.Language != options.OptionsParameters.Language)
                {
                    switch (options.OptionsParameters.Language)
                    {
                        case "Slovak":
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("sk");
                            break;

                        default:
                            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                            break;
                    }
                    this.LanguageRefresh();
                }

                optionsParameters = options.OptionsParameters;
                optionsParameters.Save();
            }
        }

        private void exitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void namesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark is set to the new value before the flag flips, so the two always
            // match.
            this.namesToolStripMenuItem.Checked = !this.radioModemContainer1.ShowName;
            this.radioModemContainer1.ShowName = !this.radioModemContainer1.ShowName;
            RadioModemContainer.RMC.Refresh();
        }

        private void routesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.routesToolStripMenuItem.Checked = !this.radioModemContainer1.ShowRoute;
            this.radioModemContainer1.ShowRoute = !this.radioModemContainer1.ShowRoute;
            RadioModemContainer.RMC.Refresh();
        }
        
        /// <summary>
        /// Sets the zoom from sender.ToString(), which is a menu item's text or a string such as
        /// "100%". Choosing the current level does nothing. The two menus, items 1 to 8 and 10 to
        /// 17, are checked together, and the old level is unchecked in both.
        /// </summary>
        private void zoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();

            if (this.toolStripSplitButton1.Text != sender.ToString())
            {
                switch (this.toolStripSplitButton1.Text)
                {
                    case "25%":
                        this.toolStripMenuItem1.Checked = false;
                        this.toolStripMenuItem10.Checked = false;
                        break;
                        
                    case "50%":
                        this.toolStripMenuItem2.Checked = false;
                        this.toolStripMenuItem11.Checked = false;
                        break;

                    case "75%":
                        this.toolStripMenuItem3.Checked = false;
                        this.toolStripMenuItem12.Checked = false;
                        break;

                    case "100%":
                        this.toolStripMenuItem4.Checked = false;
                        this.toolStripMenuItem13.Checked = false;
                        break;

                    case "125%":
                        this.toolStripMenuItem5.Checked = false;
                        this.toolStripMenuItem14.Checked = false;
                        break;

                    case "150%":
                        this.toolStripMenuItem6.Checked = false;
                        this.toolStripMenuItem15.Checked = false;
                        break;

                    case "175%":
                        this.toolStripMenuItem7.Checked = false;
                        this.toolStripMenuItem16.Checked = false;
                        break;

                    case "200%":
                        this.toolStripMenuItem8.Checked = false;
                        this.toolStripMenuItem17.Checked = false;
                        break;
                }

                switch (sender.ToString())
                {
                    case "25%":
                        this.toolStripMenuItem1.Checked = true;
                        this.toolStripMenuItem10.Checked = true;
                        this.zoom = 0.25f;
                        break;

                    case "50%":
                        this.toolStripMenuItem2.Checked = true;
                        this.toolStripMenuItem11.Checked = true;
                        this.zoom = 0.5f;
                        break;

                    case "75%":
                        this.toolStripMenuItem3.Checked = true;
                        this.toolStripMenuItem12.Checked = true;
                        this.zoom = 0.75f;
                        break;

                    case "100%":
                        this.toolStripMenuItem4.Checked = true;
                        this.toolStripMenuItem13.Checked = true;
                        this.zoom = 1f;
                        break;

                    case "125%":
                        this.toolStripMenuItem5.Checked = true;
                        this.toolStripMenuItem14.Checked = true;
                        this.zoom = 1.25f;
                        break;

                    case "150%":
                        this.toolStripMenuItem6.Checked = true;
                        this.toolStripMenuItem15.Checked = true;
                        this.zoom = 1.5f;
                        break;

                    case "175%":
                        this.toolStripMenuItem7.Checked = true;
                        this.toolStripMenuItem16.Checked = true;
                        this.zoom = 1.75f;
                        break;

                    case "200%":
                        this.toolStripMenuItem8.Checked = true;
                        this.toolStripMenuItem17.Checked = true;
                        this.zoom = 2f;
                        break;
                }

                this.toolStripSplitButton1.Text = sender.ToString();

                radioModemContainer1.BeginUpdate();
                for (int i = 0; i < RadioModemContainer.RMC.Controls.Count; i++)
                {
                    // Each Position is the control's centre at 100%, so Location is Position times
                    // zoom minus half the size. For example, Position (400, 200) with size 60x40
                    // at 0.5 gives (170, 80).
                    RadioModemContainer.RMC.Controls[i].Location = new Point((int)(RadioModemContainer.RMC.Controls[i].Position.X * this.zoom - RadioModemContainer.RMC.Controls[i].Size.Width / 2),
                                                                            (int)(RadioModemContainer.RMC.Controls[i].Position.Y * this.zoom - RadioModemContainer.RMC.Controls[i].Size.Height / 2));
                }

                // The container size follows the same zoom, and routes are recomputed afterwards
                // because the controls have moved.
                this.radioModemContainer1.Size = new Size((int)(this.projectProperties.ProjectSize.Width * this.zoom), (int)(this.projectProperties.ProjectSize.Height * this.zoom));

                radioModemContainer1.EndUpdate();
                RadioModemContainer.RMC.RefreshRoutes();
                RadioModemContainer.RMC.Refresh();
            }
        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            // Clicking the button part of the split button opens the zoom list, just as the arrow
            // does.
            this.toolStripSplitButton1.ShowDropDown();
        }
        #endregion


        #region selectedFromToolStrip
        /// <summary>
        /// Adds a modem of the type chosen in the dialog. If the Active modem is the same type, its
        /// parameters are copied into the new one; otherwise only its RM_ID is copied. The ID is
        /// then raised until it is unique, and the control goes into placement.
        /// </summary>
        private void addRadioModemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RadioModemType dialogRM = new RadioModemType(true, true, true);

            if (dialogRM.ShowDialog() == DialogResult.OK)
            {
                RadioModemControl newRM = null;
                switch (dialogRM.RadioModemTypeName)
                {
                    case TypeDR.DR400Av2:
                        newRM = new RadioModemControl(new DR400Av2());

                        if (RadioModemContainer.RMC.Active != null)
                        {
                            if (RadioModemContainer.RMC.Active.RadioModem is DR400Av2)
                            {
                                ((DR400Av2)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.CopyTo(((DR400Av2)newRM.RadioModem).AllParameters.Parameters);
                            }
                            else
                            {
                                newRM.RadioModem.RM_ID = RadioModemContainer.RMC.Active.RadioModem.RM_ID;
                            }
                        }

                        break;

                    case TypeDR.DR400Av1:
                        newRM = new RadioModemControl(new DR400Av1());

                        if (RadioModemContainer.RMC.Active != null)
                        {
                            if (RadioModemContainer.RMC.Active.RadioModem is DR400Av1)
                            {
                                ((DR400Av1)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Parameters.CopyTo(((DR400Av1)newRM.RadioModem).AllParameters.Parameters);
                            }
                            else
                            {
                                newRM.RadioModem.RM_ID = RadioModemContainer.RMC.Active.RadioModem.RM_ID;
                            }
                        }
                        
                        break;

                    case TypeDR.DR400:
                        newRM = new RadioModemControl(new DR400());

                        if (RadioModemContainer.RMC.Active != null)
                        {
                            if (RadioModemContainer.RMC.Active.RadioModem is DR400)
                            {
                                ((DR400)RadioModemContainer.RMC.Active.RadioModem).AllParameters.Modem.CopyTo(((DR400)newRM.RadioModem).AllParameters.Modem);
                            }
                            else
                            {
                                newRM.RadioModem.RM_ID = RadioModemContainer.RMC.Active.RadioModem.RM_ID;
                            }

                        }
                        
                        break;
                }

                if (newRM != null)
                {
                    if (RadioModemContainer.RMC.Controls.Count > 0)
                    {
                        // The ID is raised at least once, then again until no control uses it. For
                        // example, starting from an Active ID of 5 with 5 and 6 in use gives 7. In
                        // an empty project the ID is kept as it is.
                        bool repeat = true;

                        while (repeat)
                        {
                            repeat = false;
                            newRM.RadioModem.RM_ID++;
                            foreach (RadioModemControl rm in RadioModemContainer.RMC.Controls)
                            {
                                if (newRM.RadioModem.RM_ID == rm.RadioModem.RM_ID)
                                {
                                    repeat = true;
                                    break;
                                }
                            }
                        }
                    }
                    this.newAddingConected = false;
                    // If another placement is still pending, InsertRadioModemControl ignores this
                    // control.
                    this.InsertRadioModemControl(newRM);
                }
            }
        }
        
        /// <summary>
        /// Deletes the Active modem, and clears Connected first when it is the same control.
        /// </summary>
        private void deleteRadioModemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RadioModemContainer.RMC.Active != null)
            {
                if (RadioModemContainer.RMC.Connected != null && RadioModemContainer.RMC.Connected == RadioModemContainer.RMC.Active)
                    RadioModemContainer.RMC.Connected = null;

                RadioModemContainer.RMC.Controls.Remove(RadioModemContainer.RMC.Active);

                // Active still refers to the removed control here, so its ID is read before Active
                // is reassigned below.
                Services.AddressDelete(RadioModemContainer.RMC.Active.RadioModem.RM_ID);

                // The first remaining control becomes Active. With none left, Active is null and
                // the coordinate labels reset.
                if (RadioModemContainer.RMC.Controls.Count > 0)
                {
                    RadioModemContainer.RMC.Active = RadioModemContainer.RMC.Controls[0];
                }
                else
                {
                    RadioModemContainer.RMC.Active = null;

                    this.latitudeToolStripLabel.Text = "0,000000";
                    this.longitudeToolStripLabel.Text = "0,000000";
                    this.altitudeToolStripLabel.Text = "0";
                }

                this.toolStripStatusLabel1.Text = this.resources.GetString("TSSL_Text_RadioModemWD");
                this.MenuRefresh();
                RadioModemContainer.RMC.RefreshRoutes();
                RadioModemContainer.RMC.Refresh();
            }
        }
        
        private void setAsConnectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Connected follows Active, and becomes null when no control is active.
            RadioModemContainer.RMC.Connected = RadioModemContainer.RMC.Active;
            this.MenuRefresh();
        }

        private void setAsDisconnectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RadioModemContainer.RMC.Connected = null;
            this.MenuRefresh();
        }

        /// <summary>
        /// Clears the project and runs the network generator for the type chosen in the dialog;
        /// nothing happens if the dialog is cancelled.
        /// </summary>
        private void generateNetworkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RadioModemType dialogRM = new RadioModemType(true, true, true);
            if (dialogRM.ShowDialog() == DialogResult.OK)
            {
                this.newToolStripMenuItem_Click(sender,e);
                switch (dialogRM.RadioModemTypeName)
                {
                    case TypeDR.DR400Av2:
                        this.DR400Av2_GenerateNetwork();
                        break;

                    case TypeDR.DR400Av1:
                        this.DR400Av1_GenerateNetwork();
                        break;

                    case TypeDR.DR400:
                        this.DR400_GenerateNetwork();
                        break;
                }
                RadioModemContainer.RMC.RefreshRoutes();
                RadioModemContainer.RMC.Refresh();
            }
        }

        private void addConnectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the AddConnection window for the Active modem only when the project has
            // controls and no such window is already open. The window is modeless and owned by the
            // container, and closing it goes through addConnection_Closing.
            if (RadioModemContainer.RMC.Controls.Count > 0 && this.addConnection == null)
            {
                this.radioModemContainer1.Cursor = Cursors.Hand;
                this.addConnection = new EVDEFEN.PrivaVio.View.AddConnection(RadioModemContainer.RMC.Active.RadioModem.RM_ID, RadioModemContainer.RMC.Active.RadioModem.RM_Name);
                this.addConnection.FormClosing += new FormClosingEventHandler(this.addConnection_Closing);
                this.addConnection.Show(this.radioModemContainer1);
            }
        }

        #region for Coordinates
        /// <summary>
        /// Edits the Active modem's coordinate. The new value is accepted only inside the project's
        /// BottomLeft to TopRight box, edges included. For example, with latitudes 48.0 to 49.0,
        /// entering 49.2 shows an error and changes nothing.
        /// </summary>
        private void coordinatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (RadioModemContainer.RMC.Active != null)
            {
                EVDEFEN.PrivaVio.Dialogs.DialogCoordinates dialogCoordinates = new EVDEFEN.PrivaVio.Dialogs.DialogCoordinates(RadioModemContainer.RMC.Active.Coordinate.Latitude, RadioModemContainer.RMC.Active.Coordinate.Longitude, RadioModemContainer.RMC.Active.Coordinate.Altitude);

                if (dialogCoordinates.ShowDialog() == DialogResult.OK)
                {
                    if (dialogCoordinates.Coordinate.Latitude >= projectProperties.BottomLeft.Latitude && dialogCoordinates.Coordinate.Latitude <= projectProperties.TopRight.Latitude
                        && dialogCoordinates.Coordinate.Longitude >= projectProperties.BottomLeft.Longitude && dialogCoordinates.Coordinate.Longitude <= projectProperties.TopRight.Longitude)
                    {
                        RadioModemContainer.RMC.Active.Coordinate = dialogCoordinates.Coordinate;
                        // The map position is recomputed from the new coordinate, so the control
                        // moves to match it.
                        RadioModemContainer.RMC.Active.Position = projectProperties.GetPosition(dialogCoordinates.Coordinate);
                        this.latitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Latitude.ToString("F6");
                        this.longitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Longitude.ToString("F6");
                        this.altitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Altitude.ToString();
                        RadioModemContainer.RMC.RefreshRoutes();
                        RadioModemContainer.RMC.Refresh();
                    }
                    else
                    {
                        ControlMessages.Message = resources.GetString("MB_Text_cormaoowa");
                        ControlMessages.MessageError();
                    }
                }
            }
        }

        private void projectPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog works on a new ProjectProperties built from the current one, and the
            // field is replaced only on OK. The local variable hides the field, which is why the
            // field is reached through this.
            EVDEFEN.PrivaVio.View.ProjectProperties projectProperties = new EVDEFEN.PrivaVio.View.ProjectProperties(this.projectProperties);
            if (projectProperties.ShowDialog() == DialogResult.OK)
            {
                this.projectProperties = projectProperties;
                this.RadioModemContainerReset();

                if (RadioModemContainer.RMC.Active != null)
                {
                    this.latitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Latitude.ToString("F6");
                    this.longitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Longitude.ToString("F6");
                    this.altitudeToolStripLabel.Text = RadioModemContainer.RMC.Active.Coordinate.Altitude.ToString();
                }
            }
        }
        #endregion
        #endregion
    }
}
