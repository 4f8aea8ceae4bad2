using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.DynamicProperties {
    /// <summary>
    /// Interface IDynamicPropertyable
    /// </summary>
    public interface IDynamicPropertyable {

        /// <summary>
        /// Property - ID Dynamicky Rozsiritelne Entity
        /// </summary>
        int DynamicPropertyableID { get; set; }

        /// <summary>
        /// Property - Seznam hodnot dynamickych property pro Dynamicky Rozsiritelnou Entitu
        /// </summary>
        List<DynamicPropertyValue> PropertyValues { get; set; }
    }
}
