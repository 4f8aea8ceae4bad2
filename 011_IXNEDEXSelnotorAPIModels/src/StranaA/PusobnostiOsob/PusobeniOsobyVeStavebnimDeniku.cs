/*
 * Read model of a person's role in the construction diary over a period. The user and role are
 * resolved objects, the end date Do and the order Poradi are nullable, and a list of special
 * properties is attached.
 */
using System;
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob
{
    public class PusobeniOsobyVeStavebnimDeniku : Entity
    {
        public override int ID { get; set; }

        public Users.User Osoba { get; set; }

        public RoleSimple Role { get; set; }

        public int? Poradi { get; set; }

        public DateTime Od { get; set; }

        public DateTime? Do { get; set; }

        public List<SpecialniVlastnostOsoby> SpecialniVlastnosti { get; set; }
    }
}
