/*
 * Exposes an untyped time provider as the typed ICurrentDateTimeProvider<T> and forwards every Get
 * call unchanged. T only tells registrations apart and is never used.
 */
using System;
using System.Threading.Tasks;

namespace Selnotor.Core.Utils.CurrentDateTime
{
    public class CurrentDateTimeProviderAdapter<T> : ICurrentDateTimeProvider<T>
    {
        private readonly ICurrentDateTimeProvider _innerProvider;

        public CurrentDateTimeProviderAdapter(ICurrentDateTimeProvider innerProvider)
        {
            _innerProvider = innerProvider;
        }

        public Task<DateTime> Get()
        {
            return _innerProvider.Get();
        }
    }
}
