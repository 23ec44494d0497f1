// Stand-in for the DevExpress.Mvvm members that Bradefen.Help uses (the registry serves no DevExpress package).
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }

            storage = value;
            this.RaisePropertyChanged(propertyName);
            return true;
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public abstract class ViewModelBase : BindableBase
    {
        protected bool SetProperty<T>(ref T storage, T value, Expression<Func<T>> expression)
        {
            return this.SetProperty(ref storage, value, GetPropertyName(expression));
        }

        protected void RaisePropertyChanged<T>(Expression<Func<T>> expression)
        {
            this.RaisePropertyChanged(GetPropertyName(expression));
        }

        private static string GetPropertyName<T>(Expression<Func<T>> expression)
        {
            return ((MemberExpression)expression.Body).Member.Name;
        }
    }

    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;

        public DelegateCommand(Action execute)
        {
            this._execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => this._execute();
    }

    public class AsyncCommand : ICommand
    {
        private readonly Func<Task> _execute;

        public AsyncCommand(Func<Task> execute)
        {
            this._execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        /// <summary>
        /// Always true in this stub, also while an earlier run is still awaited, so a second click
        /// starts a second run; DevExpress's AsyncCommand by default refuses to execute again until
        /// the running task ends.
        /// </summary>
        public bool CanExecute(object parameter) => true;

        public async void Execute(object parameter) => await this._execute();
    }
}
