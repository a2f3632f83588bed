using System.Runtime.CompilerServices;

// The tests (tests/006_ImportSchildNRW) run the import window's own code.
[assembly: InternalsVisibleTo("VeldaLin.Tests")]
