/*
 * Attachment metadata for the construction diary, without file content; the WithData subclass adds
 * the bytes. It implements ILoggableSimple and carries a LoggableID.
 */
using System;
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku
{
    public class PrilohaKeStavebnimuDeniku : NamedEntity, ILoggableSimple
    {
        public override int ID { get; set; }

        public override string Nazev { get; set; }

        public string Popis { get; set; }

        public TypPrilohyKeStavebnimuDeniku Typ { get; set; }

        public User Vlozil { get; set; }

        public DateTime DatumVlozeni { get; set; }

        public int LoggableID { get; set; }
    }
}
