/*
 * Its only member is a DynamicPropertySimple reference.
 */
namespace IXNEDEX.Selnotor.API.Models.DynamicProperties
{
    public class DynamicPropertyValue
    {
        #region Properites

        public DynamicPropertySimple DynamicProperty { get; set; }
        #endregion
    }
}
