using System;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Reflection;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: NeutralResourcesLanguage("en")]
[assembly: AssemblyTitle("Neodynamic.SDK.BarcodeCore.dll")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Neodynamic")]
[assembly: AssemblyProduct("Neodynamic .NET Barcode SDK")]
[assembly: AssemblyCopyright("Copyright © Neodynamic 2021")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: AssemblyVersion("6.0.0.0")]
[assembly: AssemblyFileVersion("6.0")]
[assembly: CLSCompliant(true)]
