// Stand-in for the Silverlight runtime's System.Windows: only the members the app calls.
namespace System.Windows;

using System.Windows.Controls;
using System.Windows.Threading;

public class Application
{
    public event EventHandler<StartupEventArgs> Startup;
    public event EventHandler Exit;
    public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

    public UserControl RootVisual { get; set; }

    protected void InitializeComponent() => XamlLoader.Load(this);

    // The plug-in's part: Startup once the app is created, Exit when the page closes.
    internal void Start() => this.Startup?.Invoke(this, new StartupEventArgs());

    internal void Stop() => this.Exit?.Invoke(this, EventArgs.Empty);

    // Input runs inside a catch: what escapes the app's code is raised as UnhandledException and goes
    // on up unless a handler sets Handled. Then the dispatcher runs what BeginInvoke queued.
    internal void Input(Action input)
    {
        try
        {
            input();
        }
        catch (Exception exception)
        {
            var e = new ApplicationUnhandledExceptionEventArgs { ExceptionObject = exception };
            this.UnhandledException?.Invoke(this, e);
            if (!e.Handled)
            {
                throw;
            }
        }
        Deployment.Current.Dispatcher.Run();
    }
}

public class StartupEventArgs : EventArgs
{
}

public class ApplicationUnhandledExceptionEventArgs : EventArgs
{
    public Exception ExceptionObject { get; internal set; }

    public bool Handled { get; set; }
}

public class Deployment
{
    public static Deployment Current { get; } = new Deployment();

    public Dispatcher Dispatcher { get; } = new Dispatcher();
}
