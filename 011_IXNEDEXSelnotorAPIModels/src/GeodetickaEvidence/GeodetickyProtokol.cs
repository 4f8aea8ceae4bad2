/*
 * Entity for one GeodetickyProtokol; it implements IEntity, ILoggable and IWorkflowable over
 * StavGeodetickehoProtokolu. Where the insert and update DTOs send only IDs, it holds full User,
 * StavebniObjekt and lookup objects. ZaznamyOZmene holds the change log, and WorkflowableID,
 * TypWorkflowable, ZaznamyZmenyStavu and Stav hold the workflow state.
 */
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.API.Models.Workflow;
using System;
using System.Collections.Generic;
using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Selnotor.API.Models.GeodetickaEvidence
{
    public class GeodetickyProtokol : IEntity, ILoggable, IWorkflowable<StavGeodetickehoProtokolu>
    {
        #region Properites


        public int ID { get; set; }
        public DateTime DatumVlozeni { get; set; }
        public User Autor { get; set; }
        public string Nazev { get; set; }
        public StavebniObjekt StavebniObjekt { get; set; }
        public string Vrstva { get; set; }
        public string Meril { get; set; }
        public DateTime VztahujeSeKObdobiOd { get; set; }
        public DateTime VztahujeSeKObdobiDo { get; set; }
        public User Overil { get; set; }
        public DateTime DatumOvereni { get; set; }
        public string PoradoveCisloVEvidenciAZI { get; set; }
        public TypGeodetickeEvidence TypGeodetickeEvidence { get; set; }
        public TypGeodetickePrace TypGeodetickePrace { get; set; }
        public TechnologieGeodetickehoMereni TypTechnologieGeodetickehoMereni { get; set; }
        /// <summary>
        /// Nullable, so a missing staniceni value stays null. The non-nullable dates and numbers
        /// here default to DateTime.MinValue or 0 when unset.
        /// </summary>
        public double? StaniceniOd { get; set; }
        public double? StaniceniDo { get; set; }
        public string UlozenoVeSpisu { get; set; }
        public string Poznamka { get; set; }
        /// <summary>
        /// Starts as an empty list, so entries can be added without a null check. ZaznamyZmenyStavu
        /// has no initializer and stays null until it is assigned.
        /// </summary>
        public List<ZaznamOZmene> ZaznamyOZmene { get; set; } = new List<ZaznamOZmene>();
        public DateTime PredanoTomuKdoObjednal { get; set; }
        /// <summary>
        /// Neither CisloVRamciSO nor CisloVRamciStavby appears in the insert or update DTO.
        /// </summary>
        public int CisloVRamciSO { get; set; }
        public int CisloVRamciStavby { get; set; }

        
        public int LoggableID { get; set; }

        // Workflow
        public int WorkflowableID { get; set; }
        /// <summary>
        /// Settable here, whereas the insert DTO exposes a fixed
        /// TypWorkflowableEnum.GeodetickyProtokol.
        /// </summary>
        public TypWorkflowableEnum TypWorkflowable { get; set; }
        public List<ZaznamZmenyStavu> ZaznamyZmenyStavu { get; set; }
        public StavGeodetickehoProtokolu Stav { get; set; }
        #endregion

    }
}
