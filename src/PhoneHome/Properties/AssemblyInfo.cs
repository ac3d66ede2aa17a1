using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("FaultReporter")]
[assembly: AssemblyDescription("Console features for reporting REST API faults.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Caldelia Inc.")]
[assembly: AssemblyProduct("FaultReporter")]
[assembly: AssemblyCopyright("Copyright © Caldelia Inc., 2015-2019")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible 
// to COM components.  If you need to access a type in this assembly from 
// COM, set the ComVisible attribute to true on that type.
[assembly: ComVisible(false)]



// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("0fb12a13-c301-42f1-99f8-c1a2eec74b42")]

[assembly: AssemblyVersion("2.5.0.2")]
[assembly: AssemblyFileVersion("2.5.0.2")]
