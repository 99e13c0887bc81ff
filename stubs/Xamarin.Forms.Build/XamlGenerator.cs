// Stands in for Xamarin.Forms' XamlG build task (Xamarin.Forms.Build.Tasks.XamlGTask): for every .xaml
// AdditionalFile whose root has x:Class it emits the partial class with one field per x:Name and
// InitializeComponent(), which loads the embedded XAML at run time and then looks the named elements up.
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Text;

namespace Xamarin.Forms.Build
{
    [Generator(LanguageNames.CSharp)]
    public sealed class XamlGenerator : IIncrementalGenerator
    {
        const string XamlNs = "http://schemas.microsoft.com/winfx/2009/xaml";
        const string FormsNs = "http://xamarin.com/schemas/2014/forms";
        const string GeneratedCode = "[global::System.CodeDom.Compiler.GeneratedCode(\"Xamarin.Forms.Build.Tasks.XamlG\", \"2.0.0.0\")]";

        static readonly DiagnosticDescriptor BadXaml = new DiagnosticDescriptor(
            "XFG001", "XAML file skipped", "{0} skipped: {1}", "XamlG", DiagnosticSeverity.Warning, true);

        static readonly XName Class = XName.Get("Class", XamlNs), ClassModifier = XName.Get("ClassModifier", XamlNs),
            Name = XName.Get("Name", XamlNs), FieldModifier = XName.Get("FieldModifier", XamlNs),
            TypeArguments = XName.Get("TypeArguments", XamlNs);

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var projectDir = context.AnalyzerConfigOptionsProvider.Select((o, _) =>
                o.GlobalOptions.TryGetValue("build_property.projectdir", out var dir) ? dir : "");
            var outputs = context.AdditionalTextsProvider
                .Where(t => t.Path.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase))
                .Combine(projectDir)
                .Select((pair, ct) => Generate(pair.Left.Path, pair.Left.GetText(ct)?.ToString(), pair.Right));
            context.RegisterSourceOutput(outputs, (spc, o) =>
            {
                if (o.Error != null)
                    spc.ReportDiagnostic(Diagnostic.Create(BadXaml, Location.Create(o.Path, default(TextSpan),
                        new LinePositionSpan(new LinePosition(o.Line, o.Column), new LinePosition(o.Line, o.Column))), System.IO.Path.GetFileName(o.Path), o.Error));
                else if (o.Source != null)
                    spc.AddSource(o.HintName, SourceText.From(o.Source, Encoding.UTF8));
            });
        }

        // A plain value (equatable) so the incremental pipeline can cache it.
        struct Output : IEquatable<Output>
        {
            public string Path, HintName, Source, Error;
            public int Line, Column;
            public bool Equals(Output o) => Path == o.Path && HintName == o.HintName && Source == o.Source
                && Error == o.Error && Line == o.Line && Column == o.Column;
            public override bool Equals(object obj) => obj is Output o && Equals(o);
            public override int GetHashCode() => (Path ?? "").GetHashCode() ^ (Source ?? Error ?? "").GetHashCode();
        }

        sealed class XamlException : Exception
        {
            public XamlException(string message) : base(message) { }
        }

        static Output Generate(string path, string text, string projectDir)
        {
            var relative = RelativePath(path, projectDir);
            var output = new Output { Path = path, HintName = HintName(relative) };
            if (text == null)
                return output;
            try
            {
                var root = XDocument.Parse(text, LoadOptions.SetLineInfo).Root;
                var xClass = (string)root?.Attribute(Class);
                if (string.IsNullOrWhiteSpace(xClass))
                    return output;
                output.Source = Emit(root, xClass.Trim(), relative);
            }
            catch (XmlException e)
            {
                output.Error = e.Message;
                output.Line = Math.Max(0, e.LineNumber - 1);
                output.Column = Math.Max(0, e.LinePosition - 1);
            }
            catch (XamlException e)
            {
                output.Error = e.Message;
            }
            return output;
        }

        static string Emit(XElement root, string xClass, string relative)
        {
            var dot = xClass.LastIndexOf('.');
            var ns = dot < 0 ? null : xClass.Substring(0, dot);
            var className = xClass.Substring(dot + 1);
            var rootType = ElementType(root);

            var fields = new List<(string Name, string Modifier, string Type)>();
            var seen = new HashSet<string>();
            CollectFields(root, true, fields, seen);

            var modifier = Modifier((string)root.Attribute(ClassModifier), "");
            var sb = new StringBuilder();
            sb.AppendLine("//------------------------------------------------------------------------------");
            sb.AppendLine("// <auto-generated>");
            sb.AppendLine("//     Generated by the XamlG stand-in (stubs/Xamarin.Forms.Build) from " + relative.Replace('\\', '/'));
            sb.AppendLine("// </auto-generated>");
            sb.AppendLine("//------------------------------------------------------------------------------");
            var indent = "";
            if (ns != null)
            {
                sb.AppendLine("namespace " + ns + " {");
                indent = "    ";
            }
            sb.AppendLine(indent + (modifier.Length > 0 ? modifier + " " : "") + "partial class " + className + " : " + rootType + " {");
            foreach (var f in fields)
            {
                sb.AppendLine(indent + "    " + GeneratedCode);
                sb.AppendLine(indent + "    " + f.Modifier + " " + f.Type + " " + f.Name + ";");
            }
            sb.AppendLine(indent + "    " + GeneratedCode);
            sb.AppendLine(indent + "    private void InitializeComponent() {");
            sb.AppendLine(indent + "        global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::" + xClass + "));");
            foreach (var f in fields)
                sb.AppendLine(indent + "        " + f.Name + " = global::Xamarin.Forms.NameScopeExtensions.FindByName<"
                    + f.Type + ">(this, \"" + f.Name + "\");");
            sb.AppendLine(indent + "    }");
            sb.AppendLine(indent + "}");
            if (ns != null)
                sb.AppendLine("}");
            return sb.ToString();
        }

        static void CollectFields(XElement e, bool isRoot, List<(string Name, string Modifier, string Type)> fields, HashSet<string> seen)
        {
            var local = e.Name.LocalName;
            if (!isRoot && (local == "DataTemplate" || local == "ControlTemplate"))
                return;   // names inside templates belong to each instance, not to the page
            if (isRoot || local.IndexOf('.') < 0)   // a property element (Grid.RowDefinitions) is not an object
            {
                var name = (string)e.Attribute(Name);
                if (!string.IsNullOrWhiteSpace(name) && seen.Add(name.Trim()))
                    fields.Add((name.Trim(), Modifier((string)e.Attribute(FieldModifier), "private"), ElementType(e)));
            }
            foreach (var child in e.Elements())
                CollectFields(child, false, fields, seen);
        }

        static string Modifier(string value, string fallback)
        {
            switch ((value ?? "").Trim().ToLowerInvariant())
            {
                case "public": return "public";
                case "internal": case "notpublic": return "internal";
                case "protected": return "protected";
                case "private": return "private";
                default: return fallback;
            }
        }

        // The C# type of an element: its XML namespace mapped to a CLR namespace, plus x:TypeArguments.
        static string ElementType(XElement e)
        {
            var type = TypeName(e.Name.NamespaceName, e.Name.LocalName, e);
            var args = (string)e.Attribute(TypeArguments);
            if (string.IsNullOrWhiteSpace(args))
                return type;
            var resolved = new List<string>();
            foreach (var arg in args.Split(','))
            {
                var a = arg.Trim();
                var colon = a.IndexOf(':');
                var prefix = colon < 0 ? "" : a.Substring(0, colon);
                var xmlns = prefix.Length == 0 ? e.GetDefaultNamespace() : e.GetNamespaceOfPrefix(prefix);
                if (xmlns == null)
                    throw new XamlException("unknown prefix '" + prefix + "' in x:TypeArguments=\"" + args + "\"");
                resolved.Add(TypeName(xmlns.NamespaceName, a.Substring(colon + 1), e));
            }
            return type + "<" + string.Join(", ", resolved) + ">";
        }

        static string TypeName(string xmlns, string local, XElement at)
        {
            if (xmlns == FormsNs)
                return "global::Xamarin.Forms." + local;
            if (xmlns == XamlNs)
            {
                switch (local)
                {
                    case "String": return "string";
                    case "Object": return "object";
                    case "Int32": return "int";
                    case "Boolean": return "bool";
                    case "Double": return "double";
                    case "Single": return "float";
                    case "Int64": return "long";
                    case "Char": return "char";
                    case "Byte": return "byte";
                    case "Decimal": return "decimal";
                    case "TimeSpan": return "global::System.TimeSpan";
                    case "Uri": return "global::System.Uri";
                    default: throw new XamlException("no CLR type for x:" + local);
                }
            }
            if (xmlns.StartsWith("clr-namespace:", StringComparison.Ordinal))
            {
                var clr = xmlns.Substring("clr-namespace:".Length);
                var semi = clr.IndexOf(';');
                if (semi >= 0)
                    clr = clr.Substring(0, semi);
                return "global::" + clr.Trim() + "." + local;
            }
            var line = ((IXmlLineInfo)at).HasLineInfo() ? " (line " + ((IXmlLineInfo)at).LineNumber + ")" : "";
            throw new XamlException("unknown XML namespace '" + xmlns + "' for <" + local + ">" + line);
        }

        static string RelativePath(string path, string projectDir)
        {
            if (!string.IsNullOrEmpty(projectDir) && path.StartsWith(projectDir, StringComparison.OrdinalIgnoreCase))
                return path.Substring(projectDir.Length).TrimStart('/', '\\');
            return path;
        }

        static string HintName(string relative)
        {
            var sb = new StringBuilder();
            foreach (var c in relative.TrimStart('/', '\\'))
                sb.Append(char.IsLetterOrDigit(c) || c == '.' || c == '_' || c == '-' ? c : '_');
            return sb.Append(".g.cs").ToString();
        }
    }
}
