/*
 * Holds three user options with defaults and stores them as XML in a file named after the product,
 * with the .opt extension, in the startup folder. Load copies values in only when that file exists
 * and deserializes, so otherwise the current values stay. Save overwrites the file with the
 * current values.
 */
namespace EVDEFEN.PrivaVio.View
{
  using System;
  using System.IO;
  using System.Windows.Forms;
  using System.Xml.Serialization;
  
  public class OptionsParameters
  {
    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to create the object it fills.
    /// </summary>
    public OptionsParameters () { }

    private Boolean checkForUpdate = true;    
    private String language = "English";
    private DockStyle parametersPanelDock = DockStyle.Right;

    public Boolean CheckForUpdate
    {
      get { return checkForUpdate;  }
      set {	checkForUpdate = value; }
    }
    public String Language
    {
      get { return language; }
      set { language = value; }
    }
    public DockStyle ParametersPanelDock
    {
      get { return parametersPanelDock; }
      set { parametersPanelDock = value; }
    }
    public void Load ()
    {
      if (File.Exists (Application.StartupPath + "\\" + Application.ProductName + ".opt"))
      {
        XmlSerializer serializer = new XmlSerializer (typeof (OptionsParameters));
        Stream stream = new FileStream (Application.StartupPath + "\\" + Application.ProductName + ".opt", FileMode.Open);
        try
        {
          // Any deserialization error is swallowed, leaving all three fields as they were; the
          // stream is still closed afterwards.
          OptionsParameters options = (OptionsParameters) serializer.Deserialize (stream);
          checkForUpdate = options.CheckForUpdate;
          language = options.Language;
          parametersPanelDock = options.ParametersPanelDock;
        }
        catch { }
        stream.Close ();
      }
    }
    public void Save ()
    {
      XmlSerializer serializer = new XmlSerializer (typeof (OptionsParameters));
      Stream stream = new FileStream (Application.StartupPath + "\\" + Application.ProductName + ".opt", FileMode.Create);
      serializer.Serialize (stream, this);
      stream.Close ();
    }
    
  }
}
