using System.Reflection;

[assembly: AssemblyTitle("ObreBex")]
[assembly: AssemblyProduct("ObreBex")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
