using System.Runtime.CompilerServices;

// The tests drive the program's internal classes (Common, StaticVariables, the screens).
[assembly: InternalsVisibleTo("TorriTia.Tests")]
