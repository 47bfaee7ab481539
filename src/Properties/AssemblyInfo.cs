using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Print Tool Pro")]
[assembly: AssemblyDescription("Manages printer connections on the Windows machines of a network: lists each machine's connections and each print server's queues, and adds or deletes connections one at a time, for a group of machines or by batch.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("jalsavo.ink")]
[assembly: AssemblyProduct("Print Tool Pro")]
[assembly: AssemblyCopyright("Copyright © jalsavo.ink")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: InternalsVisibleTo("PrintToolPro.Tests")]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.
[assembly: ComVisible(false)]

[assembly: Guid("0f6c2b9e-8d41-4c3a-b7e5-1a9d3e6f2c84")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
