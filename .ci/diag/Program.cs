using System;
using System.IO;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

// diag ROOT: prints "path(line,col): error CODE: message" for every error of ROOT/src and ROOT/stubs.
var root = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
var refDir = Directory.GetDirectories(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".nuget/packages/microsoft.netframework.referenceassemblies.net48"))
    .OrderBy(d => d).Last() + "/build/.NETFramework/v4.8";
string[] names = { "mscorlib", "System", "System.Core", "System.Data", "System.Drawing", "System.Windows.Forms",
    "System.Xml", "System.Xml.Linq", "System.Numerics", "System.Runtime.Serialization", "Microsoft.CSharp", "System.IO.Compression.FileSystem" };
var refs = names.Select(n => MetadataReference.CreateFromFile(Path.Combine(refDir, n + ".dll")))
    .Concat(Directory.GetFiles(Path.Combine(refDir, "Facades"), "*.dll").Select(f => MetadataReference.CreateFromFile(f)));
var parse = new CSharpParseOptions(LanguageVersion.Latest);
var files = new[] { "src", "stubs" }.Select(d => Path.Combine(root, d)).Where(Directory.Exists)
    .SelectMany(d => Directory.GetFiles(d, "*.cs", SearchOption.AllDirectories))
    .Where(f => !f.Contains("/obj/") && !f.Contains("/bin/")).OrderBy(f => f);
var trees = files.Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f), parse, Path.GetRelativePath(root, f)));
var comp = CSharpCompilation.Create("SelroLiaAPI3D", trees, refs,
    new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary, allowUnsafe: true));
foreach (var d in comp.GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error))
{
    var p = d.Location.GetLineSpan();
    Console.WriteLine($"{p.Path}({p.StartLinePosition.Line + 1},{p.StartLinePosition.Character + 1}): error {d.Id}: {d.GetMessage()}");
}
