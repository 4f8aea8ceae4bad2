/*
 * Overrides ID and Nazev from NamedEntity as auto-properties and adds virtual Type and Unit, which
 * DynamicProperty overrides in turn.
 */
using System;
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.DynamicProperties
{
    public class DynamicPropertySimple: NamedEntity
    {
        #region Properites
        public override int ID { get; set; }
        public override string Nazev { get; set; }
        public virtual DynamicPropertyDataTypeEnum Type { get; set; }
        public virtual string Unit { get; set; }
        #endregion
    }
}
