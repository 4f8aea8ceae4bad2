/*
 * Member categories used by ClenKomoryCKAIT.TypClenaKomory, implicitly numbered 0 to 3 in
 * declaration order.
 */
namespace AutorizaceCKAITInfo.API
{
    public enum TypClenaKomoryCKAITEnum
    {
        AutorizovanaOsoba,
        HostujiciOsoba,
        UsazenaOsoba,
        Autorizace_S_UkoncenouPlatnosti
    }
}
