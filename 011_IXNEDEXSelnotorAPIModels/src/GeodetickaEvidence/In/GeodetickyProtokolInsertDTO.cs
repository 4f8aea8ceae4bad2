/*
 * Input for creating a GeodetickyProtokol. IDs replace the referenced User, StavebniObjekt,
 * TypGeodetickePrace and TechnologieGeodetickehoMereni objects. TypGeodetickeEvidence is sent as
 * an enum value, and both the logging kind and the workflow kind are fixed read-only values.
 */
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Loggable.In;
using System;
using IXNEDEX.Selnotor.API.Models.Workflow.In;
using IXNEDEX.Selnotor.API.Models.Workflow;

namespace IXNEDEX.Selnotor.API.Models.GeodetickaEvidence.In
{
    public class GeodetickyProtokolInsertDTO : ILoggableInsertDTO, IWorkflowableInsertDTO
    {
        #region Properites

        /// <summary>
        /// AutorID exists only on insert; the update DTO has no AutorID, TypGeodetickeEvidence or
        /// PredanoTomuKdoObjednal.
        /// </summary>
        public int AutorID { get; set; }
        public string Nazev { get; set; }
        public int StavebniObjektID { get; set; }
        public string Vrstva { get; set; }
        public string Meril { get; set; }
        public DateTime VztahujeSeKObdobiOd { get; set; }
        public DateTime VztahujeSeKObdobiDo { get; set; }
        public int OverilID { get; set; }
        public DateTime DatumOvereni { get; set; }
        public string PoradoveCisloVEvidenciAZI { get; set; }
        /// <summary>
        /// Sent as an enum rather than an ID. TypGeodetickeEvidence.EnumValue casts the lookup's ID
        /// straight to this enum, so the entity with ID n matches the member whose value is n.
        /// </summary>
        public TypGeodetickeEvidenceEnum TypGeodetickeEvidence { get; set; }
        public int TypGeodetickePraceID { get; set; }
        public int TypTechnologieGeodetickehoMereniID { get; set; }
        public double? StaniceniOd { get; set; }
        public double? StaniceniDo { get; set; }
        public string UlozenoVeSpisu { get; set; }
        public string Poznamka { get; set; }
        public DateTime PredanoTomuKdoObjednal { get; set; }


		// ILoggableInsertDTO Implementation
		public TypLoggableEnum TypLoggable => TypLoggableEnum.GeodetickyProtokol;


        // IWorkflowableInsertDTO Implementation
        public TypWorkflowableEnum TypWorkflowableEnum => TypWorkflowableEnum.GeodetickyProtokol;

        #endregion
    }
}
