using System.Reflection;

// Common assembly data shared by all projects in the solution

[assembly: AssemblyCompany("Brimeto Inc.")]
[assembly: AssemblyProduct("Brimeto Precision SDK")]
[assembly: AssemblyCopyright("Copyright (c) 2023, Brimeto Inc.")]


[assembly: AssemblyVersion("2023.1.26696.79")]
[assembly: AssemblyFileVersion("2023.1.26696.79")]
internal static class CommonAssemblyInfo
{
    internal const string Company     = "Brimeto Inc.";
    internal const string Product     = "Brimeto Precision SDK";
    internal const string Copyright   = "Copyright (c) 2023, Brimeto Inc.";
    internal const string Version     = "2023.1.26696.79";
    internal const string FileVersion = "2023.1.26696.79";
}
