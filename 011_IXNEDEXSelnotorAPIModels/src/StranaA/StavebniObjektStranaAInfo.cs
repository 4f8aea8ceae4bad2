/*
 * Aggregates the strana A data of one building object. It holds the object itself, the contractor
 * association name, the place of construction, and lists of participants, documentation and
 * documents, all as read models.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.StranaA.Doklady;
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA
{
    public class StavebniObjektStranaAInfo : Entity
    {
        public override int ID { get; set; }

        public StavebniObjekt StavebniObjekt { get; set; }

        public string NazevSdruzeniZhotovitelu { get; set; }

        public StavebniDenikMistoStavby MistoStavby { get; set; }

        public List<UcastnikVystavby> UcastniciVystavby { get; set; }

        public List<DokumentaceStavby> Dokumentace { get; set; }

        public List<DokladKeStavbe> Doklady { get; set; }
    }
}
