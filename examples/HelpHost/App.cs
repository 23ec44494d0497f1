// Example host: shows the help read-only, or editable when started with --admin.
// Runs on Windows, with BRADEFEN_HELP_SERVICE_URL pointing at the help server or its stand-in.
using System.Windows;
using TaldaLia.Bradefen.Help.Views;

namespace HelpHost;

public class App : Application
{
    [STAThread]
    public static void Main(string[] args)
    {
        var app = new App();
        var window = new Window { Title = "Hilfe", Width = 1100, Height = 750 };
        window.Content = new BradefenHelpView(!args.Contains("--admin"), null);
        app.Run(window);
    }
}
