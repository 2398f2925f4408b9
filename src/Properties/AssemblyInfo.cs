using System.Reflection;

[assembly: AssemblyTitle("New Folder Wizard")]
[assembly: AssemblyProduct("New Folder Wizard")]
[assembly: AssemblyVersion("1.0.0.0")]
