using System.Runtime.CompilerServices;

// The tests reach the internal helpers (domain mapping, validation tokens).
[assembly: InternalsVisibleTo("Gateway.Tests")]
