/*
 * A NamedEntity holding a VlastniciKomunikacniStrana, the list of strany with read access, and a
 * TypWorkflowSimple.
 */
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Shared;
using IXNEDEX.Selnotor.API.Models.Workflow;
using System.Collections.Generic;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.GeodetickaEvidence
{
    public class TypGeodetickeEvidence : NamedEntity
    {

		#region Properites
		public KomunikacniStrana VlastniciKomunikacniStrana { get; set; }
		/// <summary>
		/// Casts ID directly, so ID 2 yields the enum member with value 2. An ID with no matching
		/// member gives an unnamed enum value rather than an exception.
		/// </summary>
		public TypGeodetickeEvidenceEnum EnumValue => (TypGeodetickeEvidenceEnum)ID;
		public List<KomunikacniStrana> KomunikacniStranySPristupemProCteni { get; set; }
        public TypWorkflowSimple TypWorkflow { get; set; }
        #endregion
    }
}
