using System.Runtime.CompilerServices;

// The managed side is called by the native engine through internal functions; the tests call them the same way.
[assembly: InternalsVisibleTo("Protection.Tests")]
[assembly: InternalsVisibleTo("Welsator.Example")]
