using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel
{
    /// <summary>
    /// A command that runs an action with the command parameter.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommand(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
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

    /// <summary>
    /// A command that loads the hour allocations of a payroll year, for every employee or one.
    /// Executed with a payroll year as its parameter, it loads every employee of that year.
    /// </summary>
    public class LoadDataCommand : RelayCommand
    {
        private readonly Func<int, string, Task> _load;

        public LoadDataCommand(Func<int, string, Task> load)
            : base(async parameter => await load((int)parameter, null))
        {
            _load = load;
        }

        public Task ExecuteAsync(int payrollYear, string employeeId)
        {
            return _load(payrollYear, employeeId);
        }
    }
}
