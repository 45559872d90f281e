using Sage.CRE300.AccountingCore.Interfaces;
using Sage.Data.CRE;
using System;
using System.ComponentModel;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Base for all records. It holds the edit state and the loading flag and raises change
    /// notifications.
    /// </summary>
    public class EntityBase<TPrimaryKey> : IEntityBase<TPrimaryKey>, IEntityBase, INotifyLoadData, INotifyPropertyChanged
    {
        #region data fields
        protected EditedState _editState;
        protected bool _loadingData;
        #endregion data fields

        #region public properties
        /// <summary>
        /// Virtual so records can build the key from their own fields. Without an override this is
        /// a plain auto-property.
        /// </summary>
        public virtual TPrimaryKey PrimaryKey { get; set; }

        public string RepositoryQualifiedName { get; set; }

        /// <summary>
        /// Setting this directly bypasses the loading check, so callers can force any state.
        /// </summary>
        public EditedState EditedState
        {
            get
            {
                return _editState;
            }
            set
            {
                _editState = value;
            }
        }
        #endregion public properties

        #region public methods

        /// <summary>
        /// Clears any pending changes by marking the entity as unchanged.
        /// </summary>
        public void AcceptChanges()
        {
            // Sets only the edit state. Field values stay as they are.
            _editState = EditedState.Unchanged;
        }

        /// <summary>
        /// Marks the beginning of a process to load a new set of data in the Entity.
        /// </summary>
        public void BeginLoadData()
        {
            // While this flag is set, OnPropertyChanged neither marks the entity Modified nor
            // raises PropertyChanged, so filling in stored values does not look like a user edit.
            _loadingData = true;
        }

        /// <summary>
        /// Marks the completion of a process to load a new set of data in the Entity.
        /// </summary>
        public void EndLoadData()
        {
            // The state is reset to Unchanged after loading, so a freshly loaded record is never
            // reported as edited even if its state was changed during the load.
            _loadingData = false;
            _editState = EditedState.Unchanged;
        }
        #endregion public methods

        #region INotifyPropertyChanged
        /// <summary>
        /// Part of INotifyPropertyChanged interface.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="name"></param>
        protected void OnPropertyChanged(String name)
        {
            // If EndLoadData has been called, mark the entity as changed.
            if (!_loadingData)
            {
                // Only Unchanged moves to Modified. Other states, such as a new record's, are kept
                // so they are not downgraded.
                if (_editState == EditedState.Unchanged)
                    _editState = EditedState.Modified;

                // The handler is copied to a local first so an unsubscribe on another thread
                // between the null check and the call cannot cause a NullReferenceException.
                PropertyChangedEventHandler pc = PropertyChanged;
                if (pc != null)
                    pc(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion INotifyPropertyChanged
    }
}
