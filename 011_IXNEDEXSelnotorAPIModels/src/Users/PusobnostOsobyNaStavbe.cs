/*
 * A person's presence on a construction: start date, construction, company, and the email and
 * phone used there.
 */
using System;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Firmy;

namespace IXNEDEX.Selnotor.API.Models.Users
{
    public class PusobnostOsobyNaStavbe
    {
        public DateTime ZacatekPlatnosti { get; set; }

        public Stavba Stavba { get; set; }

        public Firma Firma { get; set; }

        public string Email { get; set; }

        public string Telefon { get; set; }
    }
}
