/*
 * Holds one authorization field: the grade it falls under, its code and its display name.
 */
namespace Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models
{
    public class OborAutorizaceCkait
    {
        public StupenAutorizaceCkait Stupen { get; set; }

        public string Kod { get; set; }

        public string Nazev { get; set; }
    }
}
