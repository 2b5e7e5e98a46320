// Stand-in for the EvdeLin.Wpf.Extensions library: the preload class, weak delegates and the
// relay command that the parts call.
using System;
using System.Reflection;
using System.Windows.Input;

namespace EvdeLin.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace EvdeLin.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A delegate held through a weak reference to its target, so holding it keeps no owner alive.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action)
        {
            _target = new WeakReference(action.Target);
            _method = action.Method;
        }
    }

    public class WeakFunc<T>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<T> func)
        {
            _target = new WeakReference(func.Target);
            _method = func.Method;
        }
    }
}

namespace EvdeLin.Wpf.Extensions.Base
{
    /// <summary>
    /// A command that runs the given action; WPF asks it again whenever it re-queries commands.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommandWithRS(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
