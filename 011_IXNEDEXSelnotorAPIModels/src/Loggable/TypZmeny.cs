/*
 * A NamedEntity with only an empty constructor; TypZmenyFull extends it.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Loggable
{
    public class TypZmeny : NamedEntity
    {
        #region Methods

        public TypZmeny() { }

        #endregion
    }
}
