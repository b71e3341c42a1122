// Stand-in for Silverlight's XAML parser behind Application.LoadComponent: reads the embedded XAML resource
// ("/<Assembly>;component/<path>") and builds its tree onto the component (root attributes and children go to the
// component itself): elements, attribute values converted to the property's type, attached properties, property
// elements, content and children, x:Name for FindName, x:Key resources, {Binding}, {StaticResource}, {x:Null},
// templates kept to build later, and event attributes hooked to the root's handler methods.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Xml.Linq;

namespace SilverlightStandIn
{
    /// <summary>
    /// LoadComponent splits the component address, reads the manifest resource of that name and
    /// builds onto the component through Build. Load and templates go through Create, which makes
    /// an instance and then calls Build. One Context per load carries the root for handlers and the
    /// x:Name table given to the root as its name scope. It also holds the stack of objects being
    /// built, which StaticResource and Setter look-ups search. Element names resolve to types
    /// through fixed namespace lists and a cache kept for the process, not through the
    /// XmlnsDefinition attributes Silverlight's parser reads.
    /// </summary>
    internal static class XamlLoader
    {
        private const string XamlNs = "http://schemas.microsoft.com/winfx/2006/xaml";
        private const string PresentationNs = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private const string CompatibilityNs = "http://schemas.openxmlformats.org/markup-compatibility/2006";

        private static readonly Dictionary<string, string[]> KnownNamespaces = new Dictionary<string, string[]>
        {
            { PresentationNs, new[] { "System.Windows.Controls", "System.Windows", "System.Windows.Shapes", "System.Windows.Media", "System.Windows.Media.Animation", "System.Windows.Media.Imaging", "System.Windows.Documents", "System.Windows.Controls.Primitives", "System.Windows.Data", "System.Windows.Input" } },
            { PresentationNs + "/sdk", new[] { "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows.Data", "System.Windows.Navigation" } },
            { PresentationNs + "/toolkit", new[] { "System.Windows.Controls", "System.Windows.Controls.Primitives", "System.Windows.Controls.DataVisualization.Charting", "System.Windows.Controls.Theming" } },
        };

        private static readonly Dictionary<string, Type> _Types = new Dictionary<string, Type>();

        /// <summary>What one load knows: the root (handlers live there), its name table, and the objects being built (innermost last) for resource look-up.</summary>
        private sealed class Context
        {
            public object Root;
            public Dictionary<string, object> Names;
            public List<object> Building = new List<object>();
            public HashSet<string> Ignorable = new HashSet<string>();
        }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            if (component == null) throw new ArgumentNullException("component");
            string text = resourceLocator.OriginalString;
            int semi = text.IndexOf(";component/", StringComparison.Ordinal);
            if (!text.StartsWith("/") || semi < 0)
            {
                throw new XamlParseException("Not a component address: " + text);
            }
            string assemblyName = text.Substring(1, semi - 1);
            string path = text.Substring(semi + ";component/".Length);
            Assembly assembly = FindAssembly(assemblyName) ?? component.GetType().Assembly;
            XDocument doc;
            using (Stream stream = assembly.GetManifestResourceStream(path))
            {
                if (stream == null)
                {
                    throw new XamlParseException("No XAML resource \"" + path + "\" in " + assembly.GetName().Name + ".");
                }
                doc = XDocument.Load(stream);
            }
            Context ctx = new Context { Root = component, Names = new Dictionary<string, object>() };
            FrameworkElement root = component as FrameworkElement;
            if (root != null)
            {
                root._NameScope = ctx.Names;
            }
            try
            {
                // The root element names the component's base type (UserControl, ChildWindow...): its content property applies.
                Build(component, doc.Root, ctx, ResolveType(doc.Root.Name, doc.Root));
            }
            catch (XamlParseException ex)
            {
                throw new XamlParseException(path + ": " + ex.Message, ex.InnerException);
            }
        }

        /// <summary>Builds the objects a XAML text describes (XamlReader.Load); it may hook no events.</summary>
        public static object Load(string xaml)
        {
            XDocument doc = XDocument.Parse(xaml);
            Context ctx = new Context { Names = new Dictionary<string, object>() };
            object built = Create(doc.Root, ctx);
            FrameworkElement fe = built as FrameworkElement;
            if (fe != null && fe._NameScope == null) fe._NameScope = ctx.Names;
            return built;
        }

        internal static Assembly FindAssembly(string name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.GetName().Name == name) return a;
            }
            try { return Assembly.Load(new AssemblyName(name)); }
            catch (IOException) { return null; }
        }

        // ---- building ----

        private static object Create(XElement element, Context ctx)
        {
            Type type = ResolveType(element.Name, element);
            if (typeof(FrameworkTemplate).IsAssignableFrom(type))
            {
                FrameworkTemplate template = (FrameworkTemplate)Activator.CreateInstance(type);
                XElement content = element.Elements().FirstOrDefault(e => !e.Name.LocalName.Contains("."));
                object root = ctx.Root;
                List<object> building = new List<object>(ctx.Building);
                if (content != null)
                {
                    template.Build = delegate
                    {
                        Context inner = new Context { Root = root, Names = new Dictionary<string, object>(), Building = new List<object>(building) };
                        object built = Create(content, inner);
                        FrameworkElement fe = built as FrameworkElement;
                        if (fe != null && fe._NameScope == null) fe._NameScope = inner.Names;
                        return (DependencyObject)built;
                    };
                }
                return template;
            }
            if (type == typeof(string) || type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime))
            {
                return TypeConversion.FromText(element.Value, type, CultureInfo.InvariantCulture);
            }
            object instance;
            try
            {
                instance = Activator.CreateInstance(type, true);
            }
            catch (TargetInvocationException ex)
            {
                throw new XamlParseException("Creating " + type.FullName + " failed: " + ex.InnerException.Message, ex.InnerException);
            }
            catch (MissingMethodException ex)
            {
                throw new XamlParseException(type.FullName + " has no parameterless constructor.", ex);
            }
            Build(instance, element, ctx, type);
            return instance;
        }

        /// <summary>Applies the element's name, children, attributes and (last) events to the object.</summary>
        private static void Build(object target, XElement element, Context ctx, Type elementType)
        {
            foreach (XAttribute a in element.Attributes())
            {
                if (a.Name.Namespace == CompatibilityNs && a.Name.LocalName == "Ignorable")
                {
                    foreach (string prefix in a.Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        XNamespace ns = element.GetNamespaceOfPrefix(prefix);
                        if (ns != null) ctx.Ignorable.Add(ns.NamespaceName);
                    }
                }
            }
            string name = (string)element.Attribute(XName.Get("Name", XamlNs)) ?? (string)element.Attribute("Name");
            if (!string.IsNullOrEmpty(name))
            {
                FrameworkElement fe = target as FrameworkElement;
                if (fe != null) fe.Name = name;
                else if (target is DependencyObject) ((DependencyObject)target).SetValue(FrameworkElement.NameProperty, name);
                ctx.Names[name] = target;
            }

            ctx.Building.Add(target);
            try
            {
                Type type = target.GetType();
                List<object> content = new List<object>();
                // Children are created and added before any of this element's attributes are set,
                // the reverse of Silverlight's parser, which applies attributes first, so code run
                // by a property setter here already sees the content in place.
                foreach (XNode node in element.Nodes())
                {
                    XElement child = node as XElement;
                    if (child == null)
                    {
                        XText text = node as XText;
                        // Text is trimmed only at its ends, so line breaks and runs of spaces
                        // inside it stay as written, whereas XAML whitespace handling collapses
                        // them to single spaces.
                        if (text != null && text.Value.Trim().Length > 0) content.Add(text.Value.Trim());
                        continue;
                    }
                    if (IsIgnored(child.Name.NamespaceName, ctx))
                    {
                        continue;
                    }
                    int dot = child.Name.LocalName.IndexOf('.');
                    if (dot > 0)
                    {
                        SetPropertyElement(target, child, child.Name.LocalName.Substring(dot + 1), ResolveType(XName.Get(child.Name.LocalName.Substring(0, dot), child.Name.NamespaceName), child), ctx);
                    }
                    else
                    {
                        content.Add(CreateChild(child, target, ctx));
                    }
                }
                if (content.Count > 0)
                {
                    AddContent(target, elementType, content, element, ctx);
                }

                List<XAttribute> events = new List<XAttribute>();
                foreach (XAttribute a in element.Attributes())
                {
                    if (a.IsNamespaceDeclaration || a.Name.Namespace == XamlNs || IsIgnored(a.Name.NamespaceName, ctx) || a.Name.Namespace == CompatibilityNs)
                    {
                        continue;
                    }
                    string local = a.Name.LocalName;
                    if (local == "Name" && a.Name.Namespace == XNamespace.None)
                    {
                        continue;
                    }
                    int dot = local.IndexOf('.');
                    if (dot > 0)
                    {
                        XNamespace ns = a.Name.Namespace == XNamespace.None ? element.GetDefaultNamespace() : a.Name.Namespace;
                        Type owner = ResolveType(ns + local.Substring(0, dot), element);
                        SetMember(target, owner, local.Substring(dot + 1), a.Value, element, ctx);
                    }
                    else if (type.GetEvent(local) != null)
                    {
                        events.Add(a);
                    }
                    else
                    {
                        SetMember(target, type, local, a.Value, element, ctx);
                    }
                }
                // Handlers are hooked only after every property and child is set, so changes made
                // while loading never reach them, whereas Silverlight hooks each event where its
                // attribute stands and may call it while later attributes are applied.
                foreach (XAttribute a in events)
                {
                    HookEvent(target, type.GetEvent(a.Name.LocalName), a.Value, ctx);
                }
            }
            finally
            {
                ctx.Building.RemoveAt(ctx.Building.Count - 1);
            }
        }

        private static bool IsIgnored(string ns, Context ctx)
        {
            return ctx.Ignorable.Contains(ns) || ns == CompatibilityNs;
        }

        /// <summary>Creates a child element; a Setter needs its Style's target type to find its property.</summary>
        private static object CreateChild(XElement child, object parent, Context ctx)
        {
            Type type = ResolveType(child.Name, child);
            if (type == typeof(Setter))
            {
                Style style = ctx.Building.OfType<Style>().LastOrDefault();
                return CreateSetter(child, style == null ? null : style.TargetType, ctx);
            }
            return Create(child, ctx);
        }

        private static Setter CreateSetter(XElement element, Type targetType, Context ctx)
        {
            Setter setter = new Setter();
            string propertyName = (string)element.Attribute("Property");
            if (propertyName != null && targetType != null)
            {
                int dot = propertyName.IndexOf('.');
                Type owner = dot > 0 ? ResolveTypeName(propertyName.Substring(0, dot), element) : targetType;
                string member = dot > 0 ? propertyName.Substring(dot + 1) : propertyName;
                setter.Property = DependencyProperty.Find(owner, member);
                if (setter.Property == null)
                {
                    throw new XamlParseException("No property " + member + " on " + owner.FullName + " for a Setter.");
                }
            }
            XAttribute value = element.Attribute("Value");
            if (value != null)
            {
                object v = MarkupValue(value.Value, element, ctx, setter.Property == null ? typeof(object) : setter.Property.PropertyType);
                setter.Value = v is string && setter.Property != null ? TypeConversion.FromText((string)v, setter.Property.PropertyType, CultureInfo.InvariantCulture) : v;
            }
            XElement valueElement = element.Element(element.Name + ".Value");
            if (valueElement != null)
            {
                XElement inner = valueElement.Elements().FirstOrDefault();
                if (inner != null) setter.Value = Create(inner, ctx);
            }
            return setter;
        }

        /// <summary>A &lt;Type.Property&gt; element: adds to the property's collection, or sets the one object it holds.</summary>
        private static void SetPropertyElement(object target, XElement element, string member, Type owner, Context ctx)
        {
            List<object> values = new List<object>();
            foreach (XNode node in element.Nodes())
            {
                XElement child = node as XElement;
                if (child != null)
                {
                    if (!IsIgnored(child.Name.NamespaceName, ctx)) values.Add(CreateChild(child, target, ctx));
                }
                else if (node is XText && ((XText)node).Value.Trim().Length > 0)
                {
                    values.Add(((XText)node).Value.Trim());
                }
            }
            PropertyInfo property = owner.IsInstanceOfType(target) ? FindProperty(target.GetType(), member) : null;
            if (property != null)
            {
                object current = property.CanRead ? property.GetValue(target, null) : null;
                if (current != null && (current is IList || current is IDictionary || current is ResourceDictionary) && !(values.Count == 1 && property.PropertyType.IsInstanceOfType(values[0]) && property.CanWrite && !(current is ResourceDictionary)))
                {
                    AddAll(current, values, element);
                    return;
                }
                if (values.Count == 1)
                {
                    property.SetValue(target, Converted(values[0], property.PropertyType), null);
                    return;
                }
                if (values.Count == 0)
                {
                    return;
                }
                throw new XamlParseException(owner.Name + "." + member + " takes one value.");
            }
            DependencyProperty dp = DependencyProperty.Find(owner, member);
            DependencyObject d = target as DependencyObject;
            if (dp != null && d != null && values.Count == 1)
            {
                d.SetValue(dp, Converted(values[0], dp.PropertyType));
                return;
            }
            throw new XamlParseException("No property " + member + " on " + owner.FullName + ".");
        }

        private static void AddContent(object target, Type elementType, List<object> content, XElement element, Context ctx)
        {
            if (target is IList || target is IDictionary || target is ResourceDictionary)
            {
                AddAll(target, content, element);
                return;
            }
            string contentName = ContentPropertyName(elementType);
            PropertyInfo property = contentName == null ? null : FindProperty(target.GetType(), contentName);
            if (property == null)
            {
                throw new XamlParseException(target.GetType().FullName + " takes no content.");
            }
            object current = property.CanRead ? property.GetValue(target, null) : null;
            if (current != null && (current is IList || current is IDictionary || current is ResourceDictionary) && !property.PropertyType.IsInstanceOfType(content[0]))
            {
                AddAll(current, content, element);
                return;
            }
            if (content.Count != 1)
            {
                throw new XamlParseException(target.GetType().FullName + "." + contentName + " takes one value.");
            }
            property.SetValue(target, Converted(content[0], property.PropertyType), null);
        }

        private static void AddAll(object collection, List<object> values, XElement element)
        {
            IList list = collection as IList;
            IDictionary dictionary = collection as IDictionary;
            ResourceDictionary resources = collection as ResourceDictionary;
            int index = 0;
            foreach (object value in values)
            {
                XElement source = element.Elements().Where(e => !e.Name.LocalName.Contains(".")).ElementAtOrDefault(index++);
                if (resources != null || dictionary != null)
                {
                    object key = source == null ? null : (object)(string)source.Attribute(XName.Get("Key", XamlNs)) ?? (string)source.Attribute(XName.Get("Name", XamlNs));
                    if (key == null && value is Style) key = ((Style)value).TargetType;
                    if (key == null) throw new XamlParseException("A resource needs an x:Key.");
                    if (resources != null) resources[key] = value; else dictionary[key] = value;
                }
                else if (list != null)
                {
                    list.Add(value);
                }
                else
                {
                    MethodInfo add = collection.GetType().GetMethod("Add");
                    if (add == null) throw new XamlParseException(collection.GetType().FullName + " takes no items.");
                    add.Invoke(collection, new[] { value });
                }
            }
        }

        private static string ContentPropertyName(Type type)
        {
            ContentPropertyAttribute attribute = (ContentPropertyAttribute)Attribute.GetCustomAttribute(type, typeof(ContentPropertyAttribute), true);
            return attribute == null ? null : attribute.Name;
        }

        /// <summary>Sets a property (or attached property) from attribute text, which may be a markup extension.</summary>
        private static void SetMember(object target, Type owner, string member, string text, XElement element, Context ctx)
        {
            PropertyInfo property = owner.IsInstanceOfType(target) ? FindProperty(target.GetType(), member) : null;
            DependencyProperty dp = DependencyProperty.Find(owner, member);
            Type propertyType = property != null ? property.PropertyType : dp != null ? dp.PropertyType : null;
            if (propertyType == null)
            {
                MethodInfo setter = owner.GetMethod("Set" + member, BindingFlags.Public | BindingFlags.Static);
                if (setter != null && setter.GetParameters().Length == 2)
                {
                    setter.Invoke(null, new[] { target, Converted(MarkupValue(text, element, ctx, setter.GetParameters()[1].ParameterType), setter.GetParameters()[1].ParameterType) });
                    return;
                }
                throw new XamlParseException("No property " + member + " on " + owner.FullName + ".");
            }
            object value = MarkupValue(text, element, ctx, propertyType);
            Binding binding = value as Binding;
            if (binding != null && !typeof(Binding).IsAssignableFrom(propertyType))
            {
                FrameworkElement fe = target as FrameworkElement;
                // A Binding is applied only to a dependency property of a FrameworkElement and is
                // otherwise dropped without an error; Silverlight's parser rejects a Binding set
                // on a plain CLR property.
                if (fe != null && dp != null)
                {
                    fe.SetBinding(dp, binding);
                }
                return;
            }
            // A TemplateBinding leaves the property at its default, unlike Silverlight, which
            // keeps it in step with the named property of the templated control.
            if (value is TemplateBindingValue)
            {
                return;
            }
            if (value is string && propertyType == typeof(Type))
            {
                value = ResolveTypeName((string)value, element);
            }
            value = Converted(value, propertyType);
            if (property != null && property.CanWrite)
            {
                property.SetValue(target, value, null);
            }
            else if (dp != null && target is DependencyObject)
            {
                ((DependencyObject)target).SetValue(dp, value);
            }
            else
            {
                throw new XamlParseException(owner.FullName + "." + member + " cannot be set.");
            }
        }

        private static object Converted(object value, Type type)
        {
            string text = value as string;
            if (text != null && type != typeof(string) && type != typeof(object))
            {
                return TypeConversion.FromText(text, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
            }
            return TypeConversion.To(value, type, CultureInfo.InvariantCulture);
        }

        private static PropertyInfo FindProperty(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null && p.GetIndexParameters().Length == 0) return p;
            }
            return null;
        }

        private static void HookEvent(object target, EventInfo info, string handlerName, Context ctx)
        {
            if (ctx.Root == null)
            {
                throw new XamlParseException("Loose XAML cannot hook the " + info.Name + " event.");
            }
            MethodInfo method = null;
            for (Type t = ctx.Root.GetType(); t != null && method == null; t = t.BaseType)
            {
                method = t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == handlerName && Delegate.CreateDelegate(info.EventHandlerType, m.IsStatic ? null : ctx.Root, m, false) != null);
            }
            if (method == null)
            {
                throw new XamlParseException("No handler " + handlerName + " on " + ctx.Root.GetType().FullName + " for the " + info.Name + " event.");
            }
            info.AddEventHandler(target, Delegate.CreateDelegate(info.EventHandlerType, method.IsStatic ? null : ctx.Root, method));
        }

        // ---- markup extensions ----

        private sealed class TemplateBindingValue
        {
        }

        private static object MarkupValue(string text, XElement element, Context ctx, Type propertyType)
        {
            if (text.StartsWith("{}"))
            {
                return text.Substring(2);
            }
            if (!text.StartsWith("{") || !text.EndsWith("}"))
            {
                return text;
            }
            string body = text.Substring(1, text.Length - 2).Trim();
            int space = body.IndexOfAny(new[] { ' ', ',' });
            string kind = space < 0 ? body : body.Substring(0, space);
            string args = space < 0 ? "" : body.Substring(space + 1).Trim();
            switch (kind)
            {
                case "Binding":
                    return ParseBinding(args, element, ctx);
                case "StaticResource":
                    return FindResource(args.Trim(), ctx);
                // The extension is recognised only by this exact text, so x:Null written with
                // another prefix for the XAML namespace falls to the default case and throws,
                // while Silverlight resolves the prefix.
                case "x:Null":
                    return null;
                case "TemplateBinding":
                    return new TemplateBindingValue();
                case "RelativeSource":
                    // Only the bare form such as {RelativeSource Self} parses; {RelativeSource
                    // Mode=Self} reaches Enum.Parse as the text Mode=Self and throws, though
                    // Silverlight accepts it.
                    return new RelativeSource((RelativeSourceMode)Enum.Parse(typeof(RelativeSourceMode), args.Trim()));
                default:
                    throw new XamlParseException("Unknown markup extension {" + kind + "}.");
            }
        }

        private static Binding ParseBinding(string args, XElement element, Context ctx)
        {
            Binding binding = new Binding();
            foreach (string part in SplitArgs(args))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                {
                    binding.Path = new PropertyPath(part.Trim());
                    continue;
                }
                string key = part.Substring(0, eq).Trim();
                string raw = part.Substring(eq + 1).Trim();
                if (raw.Length >= 2 && raw[0] == '\'' && raw[raw.Length - 1] == '\'') raw = raw.Substring(1, raw.Length - 2);
                switch (key)
                {
                    case "Path": binding.Path = new PropertyPath(raw); break;
                    case "Mode": binding.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), raw); break;
                    case "Converter": binding.Converter = (IValueConverter)MarkupValue(raw, element, ctx, typeof(IValueConverter)); break;
                    case "ConverterParameter": binding.ConverterParameter = MarkupValue(raw, element, ctx, typeof(object)); break;
                    case "ElementName": binding.ElementName = raw; break;
                    case "RelativeSource": binding.RelativeSource = (RelativeSource)MarkupValue(raw, element, ctx, typeof(RelativeSource)); break;
                    case "Source": binding.Source = MarkupValue(raw, element, ctx, typeof(object)); break;
                    case "StringFormat": binding.StringFormat = raw; break;
                    case "FallbackValue": binding.FallbackValue = raw; break;
                    case "TargetNullValue": binding.TargetNullValue = raw; break;
                    case "UpdateSourceTrigger": binding.UpdateSourceTrigger = (UpdateSourceTrigger)Enum.Parse(typeof(UpdateSourceTrigger), raw); break;
                    case "ValidatesOnExceptions": binding.ValidatesOnExceptions = bool.Parse(raw); break;
                    case "ValidatesOnDataErrors": binding.ValidatesOnDataErrors = bool.Parse(raw); break;
                    case "ValidatesOnNotifyDataErrors": binding.ValidatesOnNotifyDataErrors = bool.Parse(raw); break;
                    case "NotifyOnValidationError": binding.NotifyOnValidationError = bool.Parse(raw); break;
                    case "ConverterCulture": binding.ConverterCulture = new CultureInfo(raw); break;
                    default: throw new XamlParseException("Unknown Binding setting " + key + ".");
                }
            }
            return binding;
        }

        /// <summary>Splits "a, b={X c}, d='e,f'" at the top-level commas.</summary>
        private static IEnumerable<string> SplitArgs(string args)
        {
            int depth = 0;
            bool quoted = false;
            StringBuilder current = new StringBuilder();
            foreach (char ch in args)
            {
                if (ch == '\'') quoted = !quoted;
                else if (!quoted && ch == '{') depth++;
                else if (!quoted && ch == '}') depth--;
                if (ch == ',' && depth == 0 && !quoted)
                {
                    if (current.ToString().Trim().Length > 0) yield return current.ToString().Trim();
                    current.Clear();
                    continue;
                }
                current.Append(ch);
            }
            if (current.ToString().Trim().Length > 0) yield return current.ToString().Trim();
        }

        private static object FindResource(string key, Context ctx)
        {
            for (int i = ctx.Building.Count - 1; i >= 0; i--)
            {
                object o = ctx.Building[i];
                ResourceDictionary resources = o is FrameworkElement ? ((FrameworkElement)o).Resources : o is Application ? ((Application)o).Resources : o as ResourceDictionary;
                if (resources != null && resources.Contains(key))
                {
                    return resources[key];
                }
            }
            for (int i = ctx.Building.Count - 1; i >= 0; i--)
            {
                FrameworkElement fe = ctx.Building[i] as FrameworkElement;
                if (fe != null)
                {
                    object found = fe.FindResource(key);
                    if (found != null) return found;
                    break;
                }
            }
            if (Application.Current != null && Application.Current.Resources.Contains(key))
            {
                return Application.Current.Resources[key];
            }
            throw new XamlParseException("Cannot find a resource named \"" + key + "\".");
        }

        // ---- types ----

        private static Type ResolveTypeName(string qualified, XElement context)
        {
            int colon = qualified.IndexOf(':');
            XNamespace ns = colon < 0 ? context.GetDefaultNamespace() : context.GetNamespaceOfPrefix(qualified.Substring(0, colon));
            return ResolveType(ns + (colon < 0 ? qualified : qualified.Substring(colon + 1)), context);
        }

        /// <summary>The type an element name stands for, as the markup compiler stand-in resolves it.</summary>
        internal static Type ResolveType(XName name, XElement context)
        {
            string uri = name.NamespaceName;
            string cacheKey = uri + "|" + name.LocalName;
            lock (_Types)
            {
                Type cached;
                if (_Types.TryGetValue(cacheKey, out cached)) return cached;
            }
            string[] namespaces;
            string assemblyHint = null;
            if (uri.StartsWith("clr-namespace:"))
            {
                string ns = uri.Substring("clr-namespace:".Length);
                int semi = ns.IndexOf(';');
                if (semi >= 0)
                {
                    string rest = ns.Substring(semi + 1);
                    if (rest.StartsWith("assembly=")) assemblyHint = rest.Substring("assembly=".Length);
                    ns = ns.Substring(0, semi);
                }
                namespaces = new[] { ns };
            }
            else if (!KnownNamespaces.TryGetValue(uri, out namespaces))
            {
                // Any other xmlns URI, including one a library maps with XmlnsDefinitionAttribute,
                // is searched in the presentation namespaces, while Silverlight follows those
                // attributes.
                namespaces = KnownNamespaces[PresentationNs];
            }
            if (assemblyHint != null) FindAssembly(assemblyHint);
            LoadReferences();
            foreach (string ns in namespaces)
            {
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    // With an assembly= hint the named assembly is only loaded; the type comes
                    // from whichever loaded assembly has the full name first, while Silverlight
                    // looks only in the named assembly.
                    Type t = a.GetType(ns + "." + name.LocalName, false);
                    if (t != null)
                    {
                        lock (_Types) { _Types[cacheKey] = t; }
                        return t;
                    }
                }
            }
            throw new XamlParseException("Unknown element type " + name.LocalName + " (" + namespaces[0] + "." + name.LocalName + ", xmlns " + uri + ").");
        }

        private static bool _ReferencesLoaded;

        /// <summary>Loads the assemblies the loaded ones reference, so types of parts not yet used are found.</summary>
        private static void LoadReferences()
        {
            if (_ReferencesLoaded) return;
            _ReferencesLoaded = true;
            Queue<Assembly> queue = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            HashSet<string> seen = new HashSet<string>(queue.Select(a => a.GetName().Name));
            while (queue.Count > 0)
            {
                foreach (AssemblyName reference in queue.Dequeue().GetReferencedAssemblies())
                {
                    if (!seen.Add(reference.Name)) continue;
                    try { queue.Enqueue(Assembly.Load(reference)); }
                    catch (IOException) { }
                }
            }
        }
    }
}
