/*
 * The type that DynamicProperty.OwnerType refers to; it overrides ID and Nazev from NamedEntity as
 * auto-properties.
 */
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.DynamicProperties
{
    public class DynamicPropertyableType: NamedEntity
    {
        #region Properites
        public override int ID { get; set; }
        public override string Nazev { get; set; }

        #endregion
    }
}
