using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingCore.Interfaces;
using Xunit;

namespace Tests
{
    public class EntityTests
    {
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
            Assert.Equal(EditedState.IsEdited, deposit.EditedState);
            Assert.Equal(new[] { "Amount" }, changed);

            deposit.AcceptChanges();
            Assert.Equal(EditedState.Unchanged, deposit.EditedState);
            deposit.EditedState = EditedState.IsNew;
            deposit.DepositId = "D2";
            Assert.Equal(EditedState.IsNew, deposit.EditedState);
        }

        [Fact]
        public void StampSettersAndInvoiceFormatSettersMarkNothing()
        {
            ARDeposit deposit = new ARDeposit();
            ARDepositItem item = new ARDepositItem();
            BLInvoiceFormat format = new BLInvoiceFormat();
            List<string> changed = Watch(deposit);

            deposit.DateTimeStamp = DateTime.Now;
            item.DateTimeStamp = DateTime.Now;
            format.InvoiceFormat = "F1";
            format.ReportHeader1 = "Header";
            format.DateTimeStamp = DateTime.Now;

            Assert.Empty(changed);
            Assert.All(new IEntityBase[] { deposit, item, format }, e => Assert.Equal(EditedState.Unchanged, e.EditedState));
        }

        [Fact]
        public void DepositKeysAreBuiltFromAndSpreadToTheirParts()
        {
            DateTime date = new DateTime(2026, 3, 5);
            ARDeposit deposit = new ARDeposit { PrimaryKey = new ARDepositKey { BankAccount = "B1", DepositDate = date, DepositId = "D1" } };
            ARDepositItem item = new ARDepositItem { BankAccount = "B2", DepositDate = date, DepositId = "D2", DepositItem = 4 };

            Assert.Equal(new object[] { "B1", date, "D1" }, new object[] { deposit.BankAccount, deposit.DepositDate, deposit.DepositId });
            Assert.Equal(EditedState.Modified, deposit.EditedState);
            ARDepositItemKey key = item.PrimaryKey;
            Assert.Equal(new object[] { "B2", date, "D2", (ushort)4 }, new object[] { key.BankAccount, key.DepositDate, key.DepositId, key.DepositItem });
        }
    }
}
