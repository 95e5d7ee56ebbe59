// Stand-in for the Silverlight 2 runtime (the plug-in's System.Windows and the namespaces beside it),
// which cannot be had here. It holds only the types and members that the game and its views use.
// Nothing is drawn and nothing is laid out: elements keep their property values, views are loaded
// through System.Xaml, and input comes from the host (stubs/Host) or the tests through the Raise*
// members, which stand for what the plug-in and the player do.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Resources;
using System.Xaml;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls.Primitives")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Media")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Media.Animation")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Shapes")]

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public class Application
    {
        private UIElement rootVisual;

        public Application()
        {
            Current = this;
            Host = new SilverlightHost();
        }

        public static Application Current { get; private set; }

        public SilverlightHost Host { get; private set; }

        public IDictionary Resources { get; set; } = new Hashtable();

        /// <summary>
        /// The plug-in's content. Setting it raises Loaded on the element and on every element under it.
        /// </summary>
        public UIElement RootVisual
        {
            get { return rootVisual; }
            set
            {
                rootVisual = value;
                // Taken whole first: a Loaded handler may add elements to the tree.
                foreach (var element in UIElement.Tree(value).OfType<FrameworkElement>().ToList())
                {
                    element.OnLoaded();
                }
            }
        }

        public event StartupEventHandler Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>
        /// Loads the view that "/Assembly;component/path" names, embedded in that assembly under its
        /// path, into the component: its named parts go to the component's name scope.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(new[] { ";component/" }, 2, StringSplitOptions.None);
            var assembly = AppDomain.CurrentDomain.GetAssemblies().First(a => a.GetName().Name == parts[0]);
            var settings = new XamlObjectWriterSettings
            {
                RootObjectInstance = component,
                ExternalNameScope = component as INameScope,
                RegisterNamesOnExternalNamescope = true
            };
            using (var reader = new XamlXmlReader(assembly.GetManifestResourceStream(parts[1]), new XamlSchemaContext()))
            {
                XamlServices.Transform(reader, new XamlObjectWriter(reader.SchemaContext, settings));
            }
        }

        /// <summary>
        /// Opens a file of the package's content, which lies in the game's folder; null where there is none.
        /// </summary>
        public static StreamResourceInfo GetResourceStream(Uri uriResource)
        {
            string path = ContentPath(uriResource);
            return File.Exists(path) ? new StreamResourceInfo(File.OpenRead(path), null) : null;
        }

        internal static string ContentPath(Uri uri)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, uri.OriginalString);
        }

        /// <summary>
        /// What the plug-in does once it has created the application.
        /// </summary>
        public void RaiseStartup()
        {
            Run(() => Startup?.Invoke(this, new StartupEventArgs()));
        }

        /// <summary>
        /// Runs the handlers of one piece of input as the plug-in does: an exception that escapes them
        /// goes to UnhandledException, and goes on where no handler marks it handled.
        /// </summary>
        public static void Run(Action input)
        {
            try
            {
                input();
            }
            catch (Exception ex)
            {
                var args = new ApplicationUnhandledExceptionEventArgs(ex, false);
                Current?.UnhandledException?.Invoke(Current, args);
                if (!args.Handled)
                {
                    throw;
                }
            }
        }
    }
}

namespace System.Windows.Interop
{
    public class SilverlightHost
    {
        public Content Content { get; } = new Content();
    }

    public class Content
    {
        private bool isFullScreen;

        public bool IsFullScreen
        {
            get { return isFullScreen; }
            set
            {
                isFullScreen = value;
                FullScreenChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler FullScreenChanged;

        /// <summary>
        /// The screen's size, which the host gives; the plug-in fills it in full screen.
        /// </summary>
        public double ScreenWidth { get; set; }

        public double ScreenHeight { get; set; }

        // Out of full screen the plug-in's area is the page's size.
        public double ActualWidth => IsFullScreen ? ScreenWidth : ((FrameworkElement)Application.Current.RootVisual).Width;

        public double ActualHeight => IsFullScreen ? ScreenHeight : ((FrameworkElement)Application.Current.RootVisual).Height;
    }
}

namespace System.Windows.Resources
{
    public class StreamResourceInfo
    {
        public StreamResourceInfo(IO.Stream stream, string contentType)
        {
            Stream = stream;
        }

        public IO.Stream Stream { get; private set; }
    }
}
