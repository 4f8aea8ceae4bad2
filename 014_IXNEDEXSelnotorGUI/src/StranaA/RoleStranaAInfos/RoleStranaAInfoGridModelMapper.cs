/*
 * Turns a RoleStranaAInfo into its grid row. Scalar values are copied, the contract side becomes
 * its name, both allowed-type collections are flattened by GetNamesMultiline, and the source
 * record is kept in Original.
 */
using IXNEDEX.Selnotor.API.Models.StranaA;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos
{
    public class RoleStranaAInfoGridModelMapper
    {
        public static RoleStranaAInfoGridModel Map(RoleStranaAInfo data)
        {
            return new RoleStranaAInfoGridModel
            {
                ID = data.ID,
                Nazev = data.Nazev,
                StranaSmlouvyText = data.KomunikacniStrana.Nazev,
                NapovedaProStranuA = data.NapovedaProStranuA,
                PovoleneTypyFidicText = data.PovoleneTypyFidic.GetNamesMultiline(),
                PovoleneTypyUcastnikuVystavbyText = data.PovoleneTypyUcastnikuVystavby.GetNamesMultiline(),
                Original = data
            };
        }
    }
}
