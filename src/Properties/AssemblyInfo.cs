using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("GST2")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("GST2")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
