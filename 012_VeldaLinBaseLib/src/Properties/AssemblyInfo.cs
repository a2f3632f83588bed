using System.Runtime.CompilerServices;

// The tests reach the internal encryption helper.
[assembly: InternalsVisibleTo("VeldaLin.Tests")]
