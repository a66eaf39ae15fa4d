// Stand-in for the Composite Application Library's DelegateCommand<T>, which no package registry
// serves: only what this program calls, written from its callers.
using System;
using System.Windows.Input;

namespace Microsoft.Practices.Composite.Presentation.Commands
{
  /// <summary>
  /// An ICommand that hands its parameter, as T, to the delegates it was made with.
  /// </summary>
  public class DelegateCommand<T> : ICommand
  {
    readonly Action<T> executeMethod;
    readonly Func<T, bool> canExecuteMethod;

    public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
    {
      this.executeMethod = executeMethod;
      this.canExecuteMethod = canExecuteMethod;
    }

    public event EventHandler CanExecuteChanged;

    public bool CanExecute(object parameter)
    {
      return canExecuteMethod((T)parameter);
    }

    public void Execute(object parameter)
    {
      executeMethod((T)parameter);
    }
  }
}
