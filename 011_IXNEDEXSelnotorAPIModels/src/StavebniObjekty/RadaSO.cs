/*
 * Named series with a code; ToString joins Kod and Nazev with one space, and a null part becomes
 * empty.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StavebniObjekty
{
    public class RadaSO : NamedEntity
    {
        public string Kod { get; set; }

        public override string ToString()
        {
            return Kod + " " + Nazev;
        }
    }
}
