using System.Reflection;
[assembly: AssemblyProduct("DataWedge Test")]

[assembly: AssemblyVersion("1.0.0.22325")]
[assembly: AssemblyFileVersion("1.0.0.22325")]
[assembly: AssemblyInformationalVersion("1.0.0-nightly-081125-1347")]
