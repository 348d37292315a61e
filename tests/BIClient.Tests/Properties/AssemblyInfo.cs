using System.Reflection;
using Xunit;

// The tests share the current user's registry (Mono keeps it in files under HOME) and the display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
// The test add-ins report this assembly's versions.
[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.12")]
[assembly: AssemblyInformationalVersion("4.0.12")]
