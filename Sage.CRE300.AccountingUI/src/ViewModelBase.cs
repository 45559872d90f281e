/*
 * Base for view models that announces property changes through INotifyPropertyChanged so bindings
 * can refresh.
 */
using System.ComponentModel;

namespace Sage.CRE300.AccountingUI
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
