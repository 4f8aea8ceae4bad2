/*
 * Creates a transaction scope that joins any ambient transaction or starts a new one, with
 * read-uncommitted isolation so reads can see uncommitted changes.
 */
using System.Transactions;

namespace Selnotor.Core.Utils.Transactions
{
    public class TransactionFactory
    {

        public TransactionScope Create()
        {
            var transactionOptions = new TransactionOptions() { IsolationLevel = IsolationLevel.ReadUncommitted };
            return new TransactionScope(TransactionScopeOption.Required, transactionOptions);
        }

    }
}
