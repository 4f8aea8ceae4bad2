/*
 * Extends UserBase with overridden contact fields, a company name as plain text, a Pracovnik flag,
 * and per-construction assignments.
 */
using System.Collections.Generic;
using Selnotor.Users.API.Models;

namespace IXNEDEX.Selnotor.API.Models.Users
{
    public class User : UserBase
    {
        public override string Telefon { get; set; }

        public override string Email { get; set; }

        public virtual string Firma { get; set; }

        public virtual bool Pracovnik { get; set; }

        public List<PusobnostOsobyNaStavbe> PusobnostiNaStavbach { get; set; }
    }
}
