namespace Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models
{
    /// <summary>
    /// Each new member needs a case in GetKod and GetNazev, or those methods throw for it.
    /// </summary>
    public enum StupenAutorizaceCkait
    {
        Inzenyr,
        Stavitel,
        Technik,
        // Names of the grades by their field codes (I.., S.., T..) as the catalogue of fields uses them.
        Zakladní = Inzenyr,
        ProTestovaniMaterialuKonstrukciAProvadeni = Stavitel,
        ProPosuzovaniPripravyAProvadeni = Technik
    }
}
