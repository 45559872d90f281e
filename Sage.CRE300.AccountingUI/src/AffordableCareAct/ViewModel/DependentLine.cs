namespace Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel
{
    /// <summary>
    /// A dependent being edited: its number, its name limited to the stored name length, and the
    /// name stored for it (null for a new dependent).
    /// </summary>
    public class DependentLine : ViewModelBase
    {
        private readonly int _nameLength;
        private string _name;

        public DependentLine(int dependentNumber, string name, string storedName, int nameLength)
        {
            DependentNumber = dependentNumber;
            StoredName = storedName;
            _nameLength = nameLength;
            Name = name;
        }

        public int DependentNumber { get; }

        public string StoredName { get; }

        /// <summary>
        /// "Last, first"; cut to the stored name length.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value != null && value.Length > _nameLength ? value.Substring(0, _nameLength) : value;
                RaisePropertyChanged("Name");
            }
        }
    }
}
