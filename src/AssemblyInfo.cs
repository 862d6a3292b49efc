using System.Reflection;

[assembly: AssemblyVersion("18.0.21.0")]
