using System.Reflection;

// The example's add-ins report this assembly's versions in the About dialog.
[assembly: AssemblyTitle("BIClient.Example")]
[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.12")]
[assembly: AssemblyInformationalVersion("4.0.12")]
