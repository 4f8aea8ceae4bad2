/*
 * Input for changing a GeodetickyProtokol. It has the insert DTO's fields except AutorID,
 * TypGeodetickeEvidence and PredanoTomuKdoObjednal, so those three cannot be changed through it.
 * It implements ILoggableUpdateDTO but no workflow interface.
 */
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Loggable.In;
using System;

namespace IXNEDEX.Selnotor.API.Models.GeodetickaEvidence.In
{
    public class GeodetickyProtokolUpdateDTO : ILoggableUpdateDTO
    {
        #region Properites
        
        public string Nazev { get; set; }
        public int StavebniObjektID { get; set; }
        public string Vrstva { get; set; }
        public string Meril { get; set; }
        public DateTime VztahujeSeKObdobiOd { get; set; }
        public DateTime VztahujeSeKObdobiDo { get; set; }
        public int OverilID { get; set; }
        public DateTime DatumOvereni { get; set; }
        public string PoradoveCisloVEvidenciAZI { get; set; }
        public int TypGeodetickePraceID { get; set; }
        public int TypTechnologieGeodetickehoMereniID { get; set; }
        public double? StaniceniOd { get; set; }
        public double? StaniceniDo { get; set; }
        public string UlozenoVeSpisu { get; set; }
        public string Poznamka { get; set; }

        /// <summary>
        /// Fixed, as in the insert DTO, so update log entries use the same GeodetickyProtokol kind.
        /// </summary>
        public TypLoggableEnum TypLoggable => TypLoggableEnum.GeodetickyProtokol;
        #endregion
    }
}
