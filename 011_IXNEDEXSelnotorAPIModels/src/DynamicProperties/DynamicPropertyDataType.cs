/*
 * A NamedEntity that adds no members; its properties region is empty.
 */
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.DynamicProperties
{
    public class DynamicPropertyDataType : NamedEntity
    {
        #region Properites

        #endregion
    }
}
