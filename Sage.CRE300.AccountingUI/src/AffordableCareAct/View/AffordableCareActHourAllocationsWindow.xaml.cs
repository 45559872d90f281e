using System.Windows;
using Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel;
using Sage.CRE300.AccountingUI.Interfaces;

namespace Sage.CRE300.AccountingUI.AffordableCareAct.View
{
    /// <summary>
    /// The list of every employee's ACA hours per month for a payroll year. It loads the current
    /// payroll year when it opens and tells the host when it closes.
    /// </summary>
    public partial class AffordableCareActHourAllocationsWindow : Window
    {
        private readonly AffordableCareActHourAllocationsViewModel _viewModel;

        public AffordableCareActHourAllocationsWindow(AffordableCareActHourAllocationsViewModel viewModel, IEndTaskNotifier endTaskNotifier)
        {
            InitializeComponent();
            _viewModel = viewModel;
            DataContext = viewModel;
            Loaded += async (sender, e) => await _viewModel.LoadDataCommandAsync.ExecuteAsync(_viewModel.CurrentPayrollYear, null);
            Closed += (sender, e) => endTaskNotifier.EndTask();
        }

        private void OnDetailsClick(object sender, RoutedEventArgs e)
        {
            EmployeeHourAllocation item = EmployeeGrid.SelectedItem as EmployeeHourAllocation;
            if (item == null || _viewModel.SelectedYearListIndex == -1)
                return;
            AffordableCareActHourAllocationDetailsWindow details = new AffordableCareActHourAllocationDetailsWindow(new AffordableCareActHourAllocationDetailsViewModel(_viewModel, item));
            details.Owner = this;
            details.ShowDialog();
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
