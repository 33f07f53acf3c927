using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Information about this assembly is defined by the following attributes.
[assembly: AssemblyTitle("Barcode Standard for .NET Core.")]
[assembly: AssemblyDescription("Barcode Standard for .NET Core.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Neodynamic, Inc.")]
[assembly: AssemblyProduct("Barcode Standard for .NET Core.")]
[assembly: AssemblyCopyright("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]
