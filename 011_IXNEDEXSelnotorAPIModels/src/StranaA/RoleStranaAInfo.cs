/*
 * Role description for strana A. It ties the role to a communication side, adds help text, and
 * lists the allowed TypFidic values and participant types as full lookup objects.
 */
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Shared;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA
{
    public class RoleStranaAInfo : NamedEntity
    {
        public override int ID { get; set; }

        public override string Nazev { get; set; }

        public KomunikacniStrana KomunikacniStrana { get; set; }

        public string NapovedaProStranuA { get; set; }

        public List<TypFidic> PovoleneTypyFidic { get; set; }

        public List<TypUcastnikaVystavby> PovoleneTypyUcastnikuVystavby { get; set; }
    }
}
