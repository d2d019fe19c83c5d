using System.Reflection;

// The version the user guide names (MainForm's pdfFileVersion); About shows it.
[assembly: AssemblyVersion("1.3.0.0")]
