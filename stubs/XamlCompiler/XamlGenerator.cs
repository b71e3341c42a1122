// Stand-in for Silverlight's markup compiler (the build step that wrote the *.g.cs files).
// For each .xaml with x:Class whose class is in the build, it emits what a .g.cs holds: an
// internal field per x:Name and an InitializeComponent() that calls Application.LoadComponent(this,
// uri) and FindName (only the fields where the class already declares InitializeComponent).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Text;

namespace XamlCompiler
{
    [Generator]
    public class XamlGenerator : IIncrementalGenerator
    {
        private const string XamlNs = "http://schemas.microsoft.com/winfx/2006/xaml";

        private static readonly Dictionary<string, string[]> KnownNamespaces = new Dictionary<string, string[]>
        {
            { "http://schemas.microsoft.com/winfx/2006/xaml/presentation", new[] { "System.Windows.Controls", "System.Windows", "System.Windows.Shapes", "System.Windows.Media", "System.Windows.Media.Animation", "System.Windows.Media.Imaging", "System.Windows.Documents", "System.Windows.Controls.Primitives", "System.Windows.Data", "System.Windows.Input" } },
            { "http://schemas.microsoft.com/winfx/2006/xaml/presentation/sdk", new[] { "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows.Data", "System.Windows.Navigation" } },
            { "http://schemas.microsoft.com/winfx/2006/xaml/presentation/toolkit", new[] { "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows.Controls.DataVisualization.Charting", "System.Windows.Controls.Theming" } },
        };

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var files = context.AdditionalTextsProvider
                .Where(f => f.Path.EndsWith(".xaml", System.StringComparison.OrdinalIgnoreCase))
                .Select((f, ct) => (f.Path, Text: f.GetText(ct)?.ToString()));
            context.RegisterSourceOutput(files.Combine(context.CompilationProvider), (spc, pair) =>
            {
                string source = Generate(pair.Left.Path, pair.Left.Text, pair.Right, out string hint);
                if (source != null)
                {
                    spc.AddSource(hint, SourceText.From(source, Encoding.UTF8));
                }
            });
        }

        private static string Generate(string path, string text, Compilation compilation, out string hint)
        {
            hint = null;
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            XDocument doc;
            try { doc = XDocument.Parse(text); }
            catch (System.Xml.XmlException) { return null; }
            XElement root = doc.Root;
            string className = (string)root.Attribute(XName.Get("Class", XamlNs));
            if (string.IsNullOrEmpty(className))
            {
                return null;
            }
            INamedTypeSymbol cls = compilation.GetTypeByMetadataName(className);
            if (cls == null)
            {
                return null;
            }
            // A class whose first-commit .g.cs kept InitializeComponent but not the field declarations
            // still gets the fields (and the loaded flag) from its XAML; the method stays its own.
            bool ownsInitialize = cls.GetMembers("InitializeComponent").Length > 0;

            string normalized = path.Replace('\\', '/');
            int src = normalized.LastIndexOf("/src/", System.StringComparison.Ordinal);
            string relative = src >= 0 ? normalized.Substring(src + 5) : Path.GetFileName(normalized);
            string uri = "/" + compilation.AssemblyName + ";component/" + relative;

            bool hasFindName = HasMember(cls, "FindName");
            var fields = new List<KeyValuePair<string, string>>();
            var assignOnly = new List<KeyValuePair<string, string>>();
            var seen = new HashSet<string>();
            foreach (XElement element in NamedElements(root))
            {
                string name = (string)element.Attribute(XName.Get("Name", XamlNs)) ?? (string)element.Attribute("Name");
                if (string.IsNullOrEmpty(name) || !SyntaxFacts.IsValidIdentifier(name) || !seen.Add(name))
                {
                    continue;
                }
                if (HasMember(cls, name))
                {
                    // A field the class declares itself for a named element is still filled from the XAML.
                    IFieldSymbol own = cls.GetMembers(name).OfType<IFieldSymbol>().FirstOrDefault();
                    if (own != null && !own.IsStatic && !own.IsReadOnly)
                    {
                        assignOnly.Add(new KeyValuePair<string, string>(name, own.Type.ToDisplayString(SymbolDisplayFormat.FullyQualifiedFormat)));
                    }
                    continue;
                }
                fields.Add(new KeyValuePair<string, string>(name, ResolveType(element.Name, compilation)));
            }

            int dot = className.LastIndexOf('.');
            var sb = new StringBuilder();
            sb.AppendLine("// <auto-generated> by the XamlCompiler stand-in from " + relative + " </auto-generated>");
            sb.AppendLine("#pragma warning disable");
            if (dot > 0)
            {
                sb.AppendLine("namespace " + className.Substring(0, dot) + " {");
            }
            string baseType = "";
            if (cls.BaseType == null || cls.BaseType.SpecialType == SpecialType.System_Object)
            {
                string rootType = ResolveType(root.Name, compilation);
                if (compilation.GetTypeByMetadataName(rootType) != null)
                {
                    baseType = " : global::" + rootType;
                }
            }
            sb.AppendLine("    partial class " + cls.Name + baseType + " {");
            foreach (var field in fields)
            {
                sb.AppendLine("        internal global::" + field.Value + " " + field.Key + ";");
            }
            bool ownsFlag = !HasMember(cls, "_contentLoaded");
            if (ownsFlag)
            {
                sb.AppendLine("        private bool _contentLoaded;");
            }
            if (ownsInitialize)
            {
                if (fields.Count == 0 && !ownsFlag)
                {
                    return null;
                }
                sb.AppendLine("    }");
                if (dot > 0)
                {
                    sb.AppendLine("}");
                }
                hint = className + ".g.cs";
                return sb.ToString();
            }
            sb.AppendLine("        [global::System.Diagnostics.DebuggerNonUserCode]");
            sb.AppendLine("        public void InitializeComponent() {");
            sb.AppendLine("            if (_contentLoaded) { return; }");
            sb.AppendLine("            _contentLoaded = true;");
            sb.AppendLine("            global::System.Windows.Application.LoadComponent(this, new global::System.Uri(\"" + uri + "\", global::System.UriKind.Relative));");
            if (hasFindName)
            {
                foreach (var field in fields)
                {
                    sb.AppendLine("            this." + field.Key + " = ((global::" + field.Value + ")(this.FindName(\"" + field.Key + "\")));");
                }
                foreach (var field in assignOnly)
                {
                    sb.AppendLine("            this." + field.Key + " = ((" + field.Value + ")(this.FindName(\"" + field.Key + "\")));");
                }
            }
            sb.AppendLine("        }");
            sb.AppendLine("    }");
            if (dot > 0)
            {
                sb.AppendLine("}");
            }
            hint = className + ".g.cs";
            return sb.ToString();
        }

        /// <summary>Elements below the root that carry a name, leaving out the insides of templates.</summary>
        private static IEnumerable<XElement> NamedElements(XElement parent)
        {
            foreach (XElement child in parent.Elements())
            {
                if (child.Name.NamespaceName == XamlNs)
                {
                    continue;
                }
                if (!child.Name.LocalName.Contains("."))
                {
                    yield return child;
                }
                if (child.Name.LocalName.EndsWith("Template"))
                {
                    continue;
                }
                foreach (XElement inner in NamedElements(child))
                {
                    yield return inner;
                }
            }
        }

        private static string ResolveType(XName name, Compilation compilation)
        {
            string[] namespaces;
            string uri = name.NamespaceName;
            if (uri.StartsWith("clr-namespace:"))
            {
                string ns = uri.Substring("clr-namespace:".Length);
                int semi = ns.IndexOf(';');
                namespaces = new[] { semi >= 0 ? ns.Substring(0, semi) : ns };
            }
            else if (!KnownNamespaces.TryGetValue(uri, out namespaces))
            {
                namespaces = KnownNamespaces["http://schemas.microsoft.com/winfx/2006/xaml/presentation"];
            }
            foreach (string ns in namespaces)
            {
                if (compilation.GetTypeByMetadataName(ns + "." + name.LocalName) != null)
                {
                    return ns + "." + name.LocalName;
                }
            }
            return namespaces[0] + "." + name.LocalName;
        }

        private static bool HasMember(INamedTypeSymbol type, string name)
        {
            for (INamedTypeSymbol t = type; t != null; t = t.BaseType)
            {
                if (t.GetMembers(name).Length > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
