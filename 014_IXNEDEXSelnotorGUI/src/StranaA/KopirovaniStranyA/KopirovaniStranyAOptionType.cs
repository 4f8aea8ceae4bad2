/*
 * Option kinds for KopirovaniStranyA. The members have implicit values 0 to 8 in declaration
 * order, so reordering them changes their numbers.
 */
namespace IXNEDEX.Selnotor.GUI.StranaA.KopirovaniStranyA
{
    public enum KopirovaniStranyAOptionType
    {
        KopirovatZalozkuMistoStavby,
        KopirovatNazevSdruzeniZhotovitelu,
        UcastnikVystavby,
        KopirovatVsechnyPusobnostiOsobVybranychUcastniku,
        PusobnostOsoby,
        KopirovatDoklady,
        Doklad,
        KopirovatDokumentaci,
        Dokument,
    }
}
