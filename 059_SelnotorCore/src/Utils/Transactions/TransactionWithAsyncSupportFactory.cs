/*
 * Creates the same read-uncommitted scope that joins any ambient transaction, but with async flow
 * enabled so the transaction follows the code across await continuations.
 */
using System.Transactions;


namespace Selnotor.Core.Utils.Transactions
{
    public class TransactionWithAsyncSupportFactory
    {

        public TransactionScope Create()
        {
            var transactionOptions = new TransactionOptions() { IsolationLevel = IsolationLevel.ReadUncommitted };
            return new TransactionScope(TransactionScopeOption.Required, transactionOptions, TransactionScopeAsyncFlowOption.Enabled);
        }

    }
}
