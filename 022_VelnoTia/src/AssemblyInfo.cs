using System.Reflection;
using System.Runtime.CompilerServices;
using System.Resources;

[assembly: AssemblyTitle("VelnoTiaServerClasses")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Example Institute")]
[assembly: AssemblyProduct("VelnoTiaServerClasses")]
[assembly: AssemblyCopyright("Copyright © Example Institute 2011")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
