/*
 * Checks the edit tracking that ARDeposit gets from EntityBase. Property changes made between
 * BeginLoadData and EndLoadData raise no PropertyChanged and leave the entity Unchanged. Later
 * changes notify and mark it Modified, AcceptChanges resets it, and an IsNew state set by hand
 * survives further edits.
 */
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingCore.Interfaces;
using Xunit;

namespace Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Attaches a handler that records each raised property name in order, so a test can
        /// compare exactly which notifications fired.
        /// </summary>
        private static List<string> Watch(EntityBase<ARDepositKey> entity)
        {
            List<string> changed = new List<string>();
            entity.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            return changed;
        }

        [Fact]
        public void TracksEditsOnlyAfterLoading()
        {
            ARDeposit deposit = new ARDeposit();
            List<string> changed = Watch(deposit);

            deposit.BeginLoadData();
            deposit.Amount = 10;
            Assert.Empty(changed);
            deposit.EndLoadData();
            Assert.Equal(EditedState.Unchanged, deposit.EditedState);

            deposit.Amount = 20;
            Assert.Equal(EditedState.Modified, deposit.EditedState);
            // Both asserts pass only if Modified and IsEdited compare equal.
            Assert.Equal(EditedState.IsEdited, deposit.EditedState);
            Assert.Equal(new[] { "Amount" }, changed);

            deposit.AcceptChanges();
            Assert.Equal(EditedState.Unchanged, deposit.EditedState);
            // IsNew is set directly and must stick: the edit that follows must not turn it into
            // Modified.
            deposit.EditedState = EditedState.IsNew;
            deposit.DepositId = "D2";
            Assert.Equal(EditedState.IsNew, deposit.EditedState);
        }
    }
}
