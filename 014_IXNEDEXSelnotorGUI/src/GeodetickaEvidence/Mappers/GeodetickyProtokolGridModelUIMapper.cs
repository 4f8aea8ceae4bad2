/*
 * Builds a flat grid row from a GeodetickyProtokol by copying its fields one to one. It keeps the
 * source object in Original and lifts Stavba up from the linked StavebniObjekt, so the grid can
 * show it beside the other columns. The row's computed text columns then read through these copied
 * references.
 */
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Mappers
{
    public class GeodetickyProtokolGridModelUIMapper
    {
        /// <summary>
        /// Expects data and data.StavebniObjekt to be non-null, because Stavba is read through the
        /// stavební objekt rather than taken from data directly.
        /// </summary>
        public static GeodetickyProtokolGridModel Map(GeodetickyProtokol data)
        {
            return new GeodetickyProtokolGridModel
            {
                Original = data,
                ID = data.ID,
                Autor = data.Autor,
                Meril = data.Meril,
                Nazev = data.Nazev,
                Overil = data.Overil,
                DatumOvereni = data.DatumOvereni,
                StaniceniOd = data.StaniceniOd,
                StaniceniDo = data.StaniceniDo,
                StavebniObjekt = data.StavebniObjekt,
                TypGeodetickeEvidence = data.TypGeodetickeEvidence,
                TypGeodetickePrace = data.TypGeodetickePrace,
                TypTechnologieGeodetickehoMereni = data.TypTechnologieGeodetickehoMereni,
                Vrstva = data.Vrstva,
                VztahujeSeKObdobiOd = data.VztahujeSeKObdobiOd,
                VztahujeSeKObdobiDo = data.VztahujeSeKObdobiDo,
                CisloVRamciSO = data.CisloVRamciSO,
                CisloVRamciStavby = data.CisloVRamciStavby,
                UlozenoVeSpisu = data.UlozenoVeSpisu,
                PoradoveCisloVEvidenciAZI = data.PoradoveCisloVEvidenciAZI,
                Poznamka = data.Poznamka,
                PredanoTomuKdoObjednal = data.PredanoTomuKdoObjednal,
                Stavba = data.StavebniObjekt.Stavba
            };
        }
    }
}
