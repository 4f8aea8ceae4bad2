/*
 * Read model of a construction participant: its type and company, the person assignments under it,
 * and who inserted it and when.
 */
using System;
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob;
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby
{
    public class UcastnikVystavby : Entity
    {
        public override int ID { get; set; }

        public TypUcastnikaVystavby Typ { get; set; }

        public Firma Firma { get; set; }

        /// <summary>
        /// Each entry is one person's role over a period within this participant.
        /// </summary>
        public List<PusobeniOsobyVeStavebnimDeniku> PusobnostiOsob { get; set; }

        public User Vlozil { get; set; }

        public DateTime DatumVlozeni { get; set; }
    }
}
