/*
 * Adds OwnerType to DynamicPropertySimple. The overrides of ID, Nazev, Type and Unit are plain
 * auto-properties, so each stores its own value instead of using the base accessor.
 */
using System;
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.DynamicProperties
{
    public class DynamicProperty: DynamicPropertySimple
    {
        #region Properties
        public override int ID { get; set; }
        public override string Nazev { get; set; }
        public override DynamicPropertyDataTypeEnum Type { get; set; }
        public override string Unit { get; set; }
        public DynamicPropertyableType OwnerType { get; set; }
        #endregion


    }
}
