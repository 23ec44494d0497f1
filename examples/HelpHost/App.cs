// Example host: shows the help read-only, or editable when started with --admin.
// Runs on Windows, with BRADEFEN_HELP_SERVICE_URL pointing at the help server or its stand-in.
using System.Windows;
using TaldaLia.Bradefen.Help.Views;

namespace HelpHost;

public class App : Application
{
    [STAThread]
    public static void Main()
    {
        new App().Run();
    }

    // The view is made once the application runs, so that its service calls return to the UI thread.
    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);
        var window = new Window { Title = "Hilfe", Width = 1100, Height = 750 };
        window.Content = new BradefenHelpView(!e.Args.Contains("--admin"), null);
        window.Show();
    }
}
