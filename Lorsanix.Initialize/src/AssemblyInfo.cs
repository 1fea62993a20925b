using System.Reflection;

[assembly: AssemblyTitle("Auftragsverwaltung")]
[assembly: AssemblyProduct("daldeLia.Auftragsverwaltung")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
