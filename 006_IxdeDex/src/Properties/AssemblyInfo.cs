using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("IxdeDex")]
[assembly: AssemblyProduct("FebDok")]
[assembly: ComVisible(false)]
// The single-instance guard (ApplicationInstanceManager) names its mutex and IPC port after this GUID.
[assembly: Guid("7b2ade17-5d55-4426-8603-6955bbb97c18")]
[assembly: AssemblyVersion("6.0.223.0")]
[assembly: AssemblyFileVersion("6.0.223.0")]
