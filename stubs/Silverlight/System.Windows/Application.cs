// Stand-in for Silverlight 5's System.Windows.Application: the running app (Current), its plug-in host values,
// Startup/Exit/UnhandledException, the root visual, application resources, and LoadComponent building an
// element tree from a XAML resource (SilverlightStandIn.XamlLoader); GetResourceStream reads a resource an
// assembly embeds.
using System.Windows.Interop;

namespace System.Windows
{
    public class Application
    {
        private UIElement _RootVisual;
        private ResourceDictionary _Resources = new ResourceDictionary();

        public Application()
        {
            Current = this;
            Host = new SilverlightHost();
        }

        public static Application Current { get; private set; }

        public SilverlightHost Host { get; private set; }

        public ResourceDictionary Resources
        {
            get { return _Resources; }
            set { _Resources = value; }
        }

        /// <summary>Set once, from Startup; the element becomes the live tree and gets Loaded.</summary>
        public UIElement RootVisual
        {
            get { return _RootVisual; }
            set
            {
                if (_RootVisual != null)
                {
                    throw new InvalidOperationException("RootVisual can only be set once.");
                }
                _RootVisual = value;
                if (value != null)
                {
                    value.SetLive(true);
                }
            }
        }

        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            SilverlightStandIn.XamlLoader.LoadComponent(component, resourceLocator);
        }

        /// <summary>The resource at a component address ("/&lt;Assembly&gt;;component/&lt;path&gt;"), or null where no such assembly or resource is.</summary>
        public static Resources.StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            string text = uriResource.OriginalString;
            int semi = text.IndexOf(";component/", StringComparison.Ordinal);
            if (!text.StartsWith("/") || semi < 0) return null;
            Reflection.Assembly assembly = SilverlightStandIn.XamlLoader.FindAssembly(text.Substring(1, semi - 1));
            IO.Stream stream = assembly == null ? null : assembly.GetManifestResourceStream(text.Substring(semi + ";component/".Length));
            return stream == null ? null : new Resources.StreamResourceInfo(stream, null);
        }

        internal void OnStartup(StartupEventArgs e)
        {
            if (Startup != null) Startup(this, e);
        }

        internal void OnExit()
        {
            if (Exit != null) Exit(this, EventArgs.Empty);
        }

        /// <summary>Raises UnhandledException for an exception escaping UI-thread work; returns it back when no handler marked it handled.</summary>
        internal static Exception ReportUnhandledException(Exception ex)
        {
            Application app = Current;
            if (app == null || app.UnhandledException == null)
            {
                return ex;
            }
            ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(ex, false);
            try
            {
                app.UnhandledException(app, e);
            }
            catch (Exception inner)
            {
                return inner;
            }
            return e.Handled ? null : ex;
        }
    }
}
