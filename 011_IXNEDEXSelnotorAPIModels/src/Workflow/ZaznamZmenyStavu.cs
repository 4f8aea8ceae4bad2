/*
 * Log entry for a state change: the author, the date, a description, and the transition taken.
 */
using IXNEDEX.Selnotor.API.Models.Users;
using System;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.Workflow
{
    public class ZaznamZmenyStavu : Entity
    {
        public User Autor { get; set; }

        public string Popis { get; set; }

        public DateTime Datum { get; set; }

        public Prechod Prechod { get; set; }
    }
}
