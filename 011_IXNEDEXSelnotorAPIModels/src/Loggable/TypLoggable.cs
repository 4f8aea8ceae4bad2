/*
 * A NamedEntity with only an empty public constructor added.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Loggable
{
    public class TypLoggable: NamedEntity
    {
        #region Methods

        public TypLoggable() { }

        #endregion
    }
}
