using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Network Tester")]
[assembly: AssemblyCompany("LanlaTor")]
[assembly: AssemblyVersion("1.6.0.*")]
[assembly: AssemblyCopyright("")]

[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyKeyFile("")]
[assembly: AssemblyKeyName("")]

[assembly: AssemblyFileVersion("1.2.0.1")]

[assembly: InternalsVisibleTo("NetworkTester.Tests")]
