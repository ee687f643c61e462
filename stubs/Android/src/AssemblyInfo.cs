// The tests read what the device stand-in was asked to do (intents started, analytics hits kept).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Jobs")]
