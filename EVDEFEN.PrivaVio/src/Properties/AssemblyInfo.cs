using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("PrivaVio")]
[assembly: AssemblyDescription("Radio modem network planning and service")]
[assembly: AssemblyCompany("EVDEFEN")]
[assembly: AssemblyProduct("PrivaVio")]
[assembly: AssemblyCopyright("EVDEFEN")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("2.1.0.0")]
[assembly: AssemblyFileVersion("2.1.0.0")]
