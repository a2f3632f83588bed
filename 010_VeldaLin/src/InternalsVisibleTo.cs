using System.Runtime.CompilerServices;

// The tests (tests/010_VeldaLin) run the main program's own forms and classes.
[assembly: InternalsVisibleTo("VeldaLin.Tests")]
