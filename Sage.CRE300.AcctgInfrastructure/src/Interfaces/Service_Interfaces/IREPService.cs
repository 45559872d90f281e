/*
 * Defines storage for electronic receivable payments. It creates, updates, reads and removes
 * payments, and links or unlinks them to deposit items. It also lists the deposit items that
 * belong to one deposit.
 */
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IREPService
    {
        /// <summary>
        /// The three CreatePayment overloads differ only in whether a payment response and a
        /// deposit item are passed along with the entity.
        /// </summary>
        bool CreatePayment(IPaymentResponseReturned spsResponse, ReceivableElectronicPayment repEntity);
        bool CreatePayment(IPaymentResponseReturned spsResponse, ReceivableElectronicPayment repEntity, ARDepositItem arDepositItem);
        bool UpdatePayment(ReceivableElectronicPayment repEntity);
        bool CreatePayment(ReceivableElectronicPayment repEntity);
        void InitializeNewPayment(ReceivableElectronicPayment rep);
        IEnumerable<ReceivableElectronicPayment> GetAllUnlinkedGTKey(string key, int take);
        void LinkDepositItemAndPayment(string electronicPaymentID, ARDepositItemKey arDepositItem);
        void UnlinkDepositItem(ARDepositItemKey arDepositItem);
        bool RemovePayment(string key);
        bool RemovePayment(ReceivableElectronicPayment rep);
        ReceivableElectronicPayment GetPayment(string key);
        List<ARDepositItem> GetARDepositItemsForDeposit(ARDepositKey primaryKey);
    }
}
