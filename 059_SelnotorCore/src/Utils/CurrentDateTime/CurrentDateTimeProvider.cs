/*
 * Supplies the current local time as an already completed Task behind an injectable interface.
 */
using System;
using System.Threading.Tasks;

namespace Selnotor.Core.Utils.CurrentDateTime
{
    public class CurrentDateTimeProvider : ICurrentDateTimeProvider
    {
        public Task<DateTime> Get()
        {
            return Task.FromResult(DateTime.Now);
        }
    }
}
