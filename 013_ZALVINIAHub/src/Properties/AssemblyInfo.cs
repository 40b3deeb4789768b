using System.Runtime.CompilerServices;

// The hub stand-in (stubs/Hub) serves these same contracts.
[assembly: InternalsVisibleTo("Hub")]
