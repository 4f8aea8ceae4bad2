/*
 * Defines a label read model and its insert and update payloads. The read model resolves author,
 * construction and type, lists the IDs of tagged records, and derives its effective colour from an
 * optional own colour or the type's colour.
 */
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
using System;
using Selnotor.Core.Models;
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky
{
    public class Stitek : NamedEntity
    {
        public override string Nazev { get; set; }

        public string Popis { get; set; }

        public DateTime Vytvoreno { get; set; }

        public User Autor { get; set; }

        public StavbaSimple Stavba { get; set; }

        public List<int> ZaznamIDs { get; set; }

        public int? VlastniBarvaArgb { get; set; }

        public TypStitku Typ { get; set; }

        /// <summary>
        /// The label's own colour wins; otherwise the type's colour is used. For example,
        /// VlastniBarvaArgb null and Typ.BarvaArgb 255 give 255. Typ must be set whenever
        /// VlastniBarvaArgb is null.
        /// </summary>
        public int BarvaArgb => VlastniBarvaArgb ?? Typ.BarvaArgb;

        public bool UkoncenoSledovani { get; set; }
    }

    public class StitekInsertDTO
    {
        public string Nazev { get; set; }

        public string Popis { get; set; }

        public int TypID { get; set; }

        public int UserID { get; set; }

        public int StavbaID { get; set; }

        public int? VlastniBarvaArgb { get; set; }

        public DateTime Vytvoreno { get; set; }

        /// <summary>
        /// Always false, so a new label starts with tracking not ended; only the update DTO can set
        /// this flag.
        /// </summary>
        public bool UkoncenoSledovani => false;
    }

    public class StitekUpdateDTO
    {
        public string Nazev { get; set; }

        public string Popis { get; set; }

        public int? VlastniBarvaArgb { get; set; }

        public int TypID { get; set; }

        public bool UkoncenoSledovani { get; set; }
    }
}
