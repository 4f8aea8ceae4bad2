using System;
using System.Threading.Tasks;

namespace Selnotor.Core.Utils.CurrentDateTime
{
    /// <summary>
    /// The async signature lets implementations obtain the time from an asynchronous source.
    /// </summary>
    public interface ICurrentDateTimeProvider
    {
        Task<DateTime> Get();
    }

    /// <summary>
    /// Typed form, so each consumer T can be given the provider through the container.
    /// </summary>
    public interface ICurrentDateTimeProvider<T> : ICurrentDateTimeProvider
    {
    }
}
