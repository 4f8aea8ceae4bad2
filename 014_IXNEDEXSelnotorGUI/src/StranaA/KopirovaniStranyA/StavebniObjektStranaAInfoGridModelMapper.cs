/*
 * Flattens one StavebniObjektStranaAInfo into a display-ready grid row by copying nested names,
 * turning collections into text and joining participants, with no further lookups.
 */
using IXNEDEX.Selnotor.API.Models.StranaA;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using System;
using System.Linq;

namespace IXNEDEX.Selnotor.GUI.StranaA.KopirovaniStranyA
{
    public class StavebniObjektStranaAInfoGridModelMapper
    {
        public static StavebniObjektStranaAInfoGridModel Map(StavebniObjektStranaAInfo data)
        {
            return new StavebniObjektStranaAInfoGridModel()
            {
                ID = data.StavebniObjekt.ID,
                Nazev = data.StavebniObjekt.Nazev,
                Rada = data.StavebniObjekt.Rada.Nazev,
                NazevSdruzeniZhotovitelu = data.NazevSdruzeniZhotovitelu,
                TypFidic = data.StavebniObjekt.TypFidic.Nazev,
                Doklady = data.Doklady.Count.ToString(),
                Dokumentace = data.Dokumentace.Count.ToString(),
                UcastniciVystavby = string.Join(Environment.NewLine, data.UcastniciVystavby.Select(u => u.Typ.Nazev + " - " + u.Firma.Nazev))
            };
        }
    }
}
