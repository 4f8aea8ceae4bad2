/*
 * Cadastral area that adds its simple municipality and region and overrides ID, Nazev and CuzkKod
 * again.
 */
namespace IXNEDEX.Selnotor.API.Models.Shared.Cuzk
{
    public class KatastralniUzemi : KatastralniUzemiSimple
    {
        public override int ID { get; set; }
        public override string Nazev { get; set; }

        public override int CuzkKod { get; set; }

        public ObecSimple Obec { get; set; }

        public KrajSimple Kraj { get; set; }
    }
}
