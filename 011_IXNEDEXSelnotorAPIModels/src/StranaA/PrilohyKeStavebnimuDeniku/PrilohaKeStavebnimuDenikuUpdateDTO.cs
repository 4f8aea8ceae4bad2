/*
 * Update payload covering only name, description and type; the file bytes are not part of it.
 */
namespace IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku
{
    public class PrilohaKeStavebnimuDenikuUpdateDTO
    {
        public string Nazev { get; set; }

        public string Popis { get; set; }

        public int TypID { get; set; }
    }
}
