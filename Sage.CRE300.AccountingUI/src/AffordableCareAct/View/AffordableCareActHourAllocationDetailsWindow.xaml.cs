using System.Windows;
using Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel;

namespace Sage.CRE300.AccountingUI.AffordableCareAct.View
{
    /// <summary>
    /// One employee's ACA hours per month and dependents, with Save and Close.
    /// </summary>
    public partial class AffordableCareActHourAllocationDetailsWindow : Window
    {
        public AffordableCareActHourAllocationDetailsWindow(AffordableCareActHourAllocationDetailsViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
