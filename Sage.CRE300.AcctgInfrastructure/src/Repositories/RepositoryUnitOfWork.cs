using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using Sage.Data.CRE.Provider;
using Sage.Data.CRE.Transactional;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// Keeps one repository per qualified name and saves edited entities through them inside a
    /// single transaction on the data folder.
    /// </summary>
    public class RepositoryUnitOfWork : IRepositoryUnitOfWork
    {
        /// <summary>
        /// Keyed by IRepository.QualifiedName, which each entity names in RepositoryQualifiedName
        /// so Save can route it.
        /// </summary>
        Dictionary<string, IRepository> _repositories = new Dictionary<string, IRepository>();
        DataFolder _dataFolder;

        /// <summary>
        /// Ctor for RepositoryUnitOfWork.
        /// </summary>
        /// <param name="dataFolder">the file path of the datafolder/link.xiolink</param>
        public RepositoryUnitOfWork(string dataFolder)
        {
            // The data folder is opened once here and shared by every transaction that Save
            // starts.
            _dataFolder = new DataFolder(dataFolder);
        }

        /// <summary>
        /// Registers an instance of an IRepository
        /// </summary>
        /// <param name="repository">the instance of IRepository to register</param>
        public void RegisterRepository(IRepository repository)
        {
            //if the repository has not already been registered add it
            if (!_repositories.ContainsKey(repository.QualifiedName))
                _repositories.Add(repository.QualifiedName, repository);
        }

        /// <summary>
        /// Un-Registers an instance of an IRepository
        /// </summary>
        /// <param name="repository">the instance of IRepository to un-register</param>
        public void UnRegisterRepository(IRepository repository)
        {
            //if the repository has already been registered do remove it
            if (_repositories.ContainsKey(repository.QualifiedName))
                _repositories.Remove(repository.QualifiedName);
        }

        /// <summary>
        /// For any object contained in the list that is flagged to be deleted
        /// the ObjectRemove on the associated Repository gets called with the 
        /// object.  For any object contained in the list that is state flagged as
        /// new (IsNew) the ObjectAdd is called on the associated Repository. And for
        /// any object contained in the list the state flagged as edited (IsEdited) 
        /// the ObjectUpdate is called on the associated Repository.
        /// </summary>
        /// <param name="entities">a list of entities to perform actions on</param>
        /// <remarks>
        /// If the ObjectRemove, ObjectAdd or ObjectUpdate of any object fails
        /// an exception will be thrown and processing the list of entities
        /// will be aborted.
        /// </remarks>
        public void Save(List<IEntityBase> entities)
        {
            // Only entities whose repository call returned are listed here, so state is updated
            // just for work that reached the commit.
            List<IEntityBase> successfulEdits = new List<IEntityBase>();
            // Every remove, add and update below runs inside this transaction, so either all of
            // them commit or none do.
            var trans = new XioTransaction(0, _dataFolder);
            try
            {
                //First handle the deletions
                foreach(var e in entities.Where(e=>e.EditedState == EditedState.IsRemove))
                {
                    // The dictionary indexer throws KeyNotFoundException for an unregistered name,
                    // which the catch turns into a rollback and rethrow.
                    IRepository repository;
                    if ((repository= _repositories[e.RepositoryQualifiedName]) != null)
                    {
                        // Removals run before adds and edits, so a record deleted and re-added
                        // under the same key in one save does not collide with itself.
                        repository.ObjectRemove(e);
                        successfulEdits.Add(e);
                    }
                }
                //Second handle the adds and edits
                foreach (var e in entities.Where(e=>e.EditedState == EditedState.IsNew || e.EditedState == EditedState.IsEdited))
                {
                    // As with removals, an entity naming an unregistered repository aborts the
                    // whole save.
                    IRepository repository;
                    if ((repository= _repositories[e.RepositoryQualifiedName]) != null)
                    {
                        if (e.EditedState == EditedState.IsNew)
                        {
                            repository.ObjectAdd(e);
                            successfulEdits.Add(e);
                        }
                        else if (e.EditedState == EditedState.IsEdited)
                        {
                            repository.ObjectUpdate(e);
                            successfulEdits.Add(e);
                        }
                    }
                }
            }
            catch(Exception)
            {
                // Rolling back undoes the calls that already succeeded; the entities keep their
                // edited state because AcceptChanges has not run yet.
                trans.Rollback();
                throw;
            }
            // Entity state is changed only after the commit, so a failed commit leaves every
            // entity still flagged for the next attempt.
            trans.Commit();
            //now after successful transaction so for each successful edit we need
            //to call the entity's AcceptChanges so they can update their state
            //and if anything fails we don't want to update the state
            foreach(var e in successfulEdits)
            {
                // Removed entities leave the caller's list because successfulEdits is a separate
                // list, so removing from entities while looping here is allowed.
                if (e.EditedState == EditedState.IsRemove)
                {
                    //a remove is a special case, we want to remove
                    //that entity from the passed in collection
                    entities.Remove(e);
                    // IsRemoved marks the entity as already deleted, so a later Save with the same
                    // object skips it, since only IsRemove is selected.
                    e.EditedState = EditedState.IsRemoved;
                }
                else if (e.EditedState == EditedState.IsEdited || e.EditedState == EditedState.IsNew)
                    e.AcceptChanges();
            }
        }
    }
}
