/*
 * Runs an action each time the object raises PropertyChanged with exactly the given property name,
 * by attaching a lambda handler.
 */
using System.ComponentModel;

namespace TaldaLia.Bradefen.Help.Helpers;

public static class NotifyPropertyChangedExtensions
{
    public static void OnChanged(this INotifyPropertyChanged self, string propertyName, Action action)
    {
        self.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == propertyName) 
                action();
        };
    }
}
