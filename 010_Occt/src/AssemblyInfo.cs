using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Information about this assembly is defined by the following attributes;
// change them to the values specific to your project

[assembly: AssemblyTitle ("Occt.cs")]
[assembly: AssemblyDescription ("")]
[assembly: AssemblyConfiguration ("")]
[assembly: AssemblyCompany ("")]
[assembly: AssemblyProduct ("")]
[assembly: AssemblyCopyright ("Example Author")]
[assembly: AssemblyTrademark ("")]
[assembly: AssemblyCulture ("")]

// This sets the default COM visibility of types in the assembly to invisible.
// If you need to expose a type to COM, use [ComVisible(true)] on that type.
[assembly: ComVisible (false)]

// The assembly version has following format :
//
// Major.Minor.Build.Revision

[assembly: AssemblyVersion ("7.9.0.0")]
