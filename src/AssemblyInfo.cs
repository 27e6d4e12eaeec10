using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("TwainScanner.Tests")]
