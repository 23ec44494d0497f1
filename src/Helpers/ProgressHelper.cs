/*
 * Sets the wait cursor for the whole application and returns a disposable wrapping the callback
 * that clears it again. Each cursor change goes through the UI dispatcher, so callers may be on
 * any thread.
 */
using System.Windows;
using System.Windows.Input;

namespace TaldaLia.Bradefen.Help.Helpers;

public static class ProgressHelper
{
    public static IDisposable Wait()
    {
        ChangeCursorThreadSafe(Cursors.Wait);

        return new DisposableAction(WaitCallback);
    }

    private static void WaitCallback()
    {
        ChangeCursorThreadSafe(null);
    }

    private static void ChangeCursorThreadSafe(Cursor? cursor)
    {
        Application.Current.Dispatcher.Invoke(() =>
        {
            Mouse.OverrideCursor = cursor;
        });
    }
}
