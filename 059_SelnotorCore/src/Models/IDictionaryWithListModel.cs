/*
 * Contract for models that expose a map from each key entity to a list of related entities.
 */
using System.Collections.Generic;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Core.Models
{

    public interface IDictionaryWithListModel<TKey, TValue>
        where TKey : IEntity
        where TValue : IEntity
    {
        Dictionary<TKey, List<TValue>> Dictionary { get; set; }
    }
}
