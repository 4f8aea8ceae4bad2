/*
 * Flattens users on a construction into UI rows, one row per entry of each user's RolesForSOs map.
 * Each row gets a copy of the user's identity fields plus that entry's key and role list. Rows
 * keep input order, and an empty input list gives an empty result.
 */
using System.Collections.Generic;
using IXNEDEX.API.Models.UzivateleNaStavbe;
using IXNEDEX.Podepisovac.GUI.Models.UzivateleNaStavbe;

namespace IXNEDEX.Podepisovac.GUI.ModelMappers.UzivateleNaStavbe;

internal class UzivatelNaStavbeUIModelMapper
{
    public static List<UzivatelNaStavbeUIModel> Map(List<UzivatelNaStavbe> inputUsers)
    {
        List<UzivatelNaStavbeUIModel> resultList = new List<UzivatelNaStavbeUIModel>();

        foreach (UzivatelNaStavbe inputUser in inputUsers)
        {
            // Create a UzivatelNaStavbeUIModel for each SO with its roles

            foreach (KeyValuePair<string, List<string>> soAndRole in inputUser.RolesForSOs)
            {
                var uiUser = new UzivatelNaStavbeUIModel()
                {
                    ID = inputUser.ID,
                    Jmeno = inputUser.Jmeno,
                    Prijmeni = inputUser.Prijmeni,
                    Email = inputUser.Email,
                    Firma = inputUser.Firma,

                    SO = soAndRole.Key,
                    RoleInternal = soAndRole.Value
                };

                resultList.Add(uiUser);
            }
        }

        return resultList;
    }
}
