using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("交通行政执法文书制作系统")]
[assembly: AssemblyDescription("交通行政执法文书制作系统")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("交通行政执法文书制作系统")]
[assembly: AssemblyCopyright("Copyright ©  2024")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("8.6.10.10")]
[assembly: AssemblyFileVersion("8.6.10.10")]
