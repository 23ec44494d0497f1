/*
 * Launches a file, program or URL through the operating system shell, with optional arguments.
 */
using System.Diagnostics;

namespace TaldaLia.Bradefen.Help.Helpers;

public static class ProcessHelper
{
    public static void Start(string path, string? args = null)
    {
        var s = new ProcessStartInfo(path, args) { UseShellExecute = true };
        
        Process.Start(s);
    }
}
