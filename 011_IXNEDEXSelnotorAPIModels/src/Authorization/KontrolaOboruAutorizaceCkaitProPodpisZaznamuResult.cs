/*
 * Holds the result of one signing check for one record (ZaznamID) and builds Czech message text
 * from it. GetString is the entry point and calls the four instance Get...String helpers. It takes
 * the authorization and authorized-series sections from the first result only, then adds a "may
 * sign" line and a role line for every result. The helpers expect StavebniObjekt with its Rada,
 * AutorizovaneRady and a non-empty Role list to be set, since none of them checks for null.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXNEDEX.Selnotor.API.Models.Authorization
{
    public class KontrolaOboruAutorizaceCkaitProPodpisZaznamuResult
    {
        #region Properties

        public int ZaznamID { get; set; }
        /// <summary>
        /// When true, GetOpravnenPodepsatString starts with "Nejste"; when false, it starts with
        /// "jste".
        /// </summary>
        public bool PoruseniOboruAutorizaceCkait { get; set; }
        public List<RadaSO> AutorizovaneRady { get; set; }
        public StavebniObjektSimple StavebniObjekt { get; set; }
        /// <summary>
        /// GetRoleNaSoString reads only Role[0], so an empty list throws
        /// ArgumentOutOfRangeException and any later roles are not shown.
        /// </summary>
        public List<Role> Role { get; set; }
        public List<RoleSimple> RoleVyzadujiciAutorizaciCkait { get; set; }
        /// <summary>
        /// When this is null, GetAutorizaceString returns the single "nemáte zadanou žádnou
        /// autorizaci" sentence.
        /// </summary>
        public OpravneniSimpleWithRadySO AutorizaceCkait { get; set; }

        public bool IsGodMode { get; set; }

        #endregion

        public string GetOpravnenPodepsatString()
        {
            string tmp = PoruseniOboruAutorizaceCkait ? "Nejste" : "jste";
            // For example, ZaznamID 5 on an SO named "Most" with Rada.Kod "100" and no violation
            // gives "jste oprávněni podepsat záznam ID 5 na SO Most (řada 100)".
            return $"{tmp} oprávněni podepsat záznam ID {ZaznamID} na SO {StavebniObjekt.Nazev} (řada {StavebniObjekt.Rada.Kod})";
        }
        public string GetAutorizovaneRadyString()
        {
            // An empty list returns one sentence. Otherwise the result is a header plus one "Kod -
            // Nazev" line per series, each ending in Environment.NewLine.
            if (AutorizovaneRady.Count == 0)
            {
                return "Nejste oprávněni podepisovat záznamy v žádné řadě SO.";
            }

            string tmp = "Jste oprávněni podepisovat záznamy na SO těchto řad:" + Environment.NewLine;
            foreach (RadaSO rada in AutorizovaneRady)
            {
                tmp += rada.Kod + " - " + rada.Nazev + Environment.NewLine;
            }

            return tmp;
        }
        public string GetRoleNaSoString()
        {
            return "Vzhledem k Vaší roli na SO (" + Role[0].Nazev + ") je vyžadována autorizace ČKAIT v příslušném rozsahu.";
        }
        public string GetAutorizaceString()
        {
            if (AutorizaceCkait == null)
            {
                return "V systému nemáte zadanou žádnou autorizaci ČKAIT";
            }

            string tmp = "V systému máte zadanou autorizaci ČKAIT v rozsahu oborů:" + Environment.NewLine;

            // No newline is added between obory, so the entries run on after the header. For
            // example, two obory give "K1 N1 (autorizované řady SO: A,B)K2 N2 (autorizované řady
            // SO: žádné)".
            foreach (OborOpravneniWithRadaSO obor in AutorizaceCkait.Obory)
            {
                tmp += obor.Kod + " " + obor.Nazev + " (autorizované řady SO: ";
                if (obor.PovoleneRadySO.Count == 0)
                {
                    tmp += "žádné";
                }
                else
                {
                    // The codes are joined with a bare comma and no space.
                    tmp += string.Join(",", obor.PovoleneRadySO.Select(rada => rada.Kod));
                }
                tmp += ")";
            }

            return tmp;
        }

        /// <summary>
        /// Právě tato metoda zkonstruuje vracený text
        /// </summary>
        /// <param name="results"></param>
        /// <returns></returns>
        public static string GetString(List<KontrolaOboruAutorizaceCkaitProPodpisZaznamuResult> results)
        {
            // Returning here on an empty list avoids the results[0] access below.
            if (results.Count == 0)
            {
                return string.Empty;
            }

            string result = string.Empty;

            // The authorization and series sections come from this first item only, so a later
            // item whose values differ does not change them.
            KontrolaOboruAutorizaceCkaitProPodpisZaznamuResult oneResult = results[0];
            result += oneResult.GetAutorizaceString() + Environment.NewLine;
            result += oneResult.GetAutorizovaneRadyString() + Environment.NewLine;
            result += Environment.NewLine;

            // The loop also covers the first item, so every result, including results[0], gets its
            // own pair of lines.
            foreach (KontrolaOboruAutorizaceCkaitProPodpisZaznamuResult item in results)
            {

                result += item.GetOpravnenPodepsatString() + Environment.NewLine;
                result += item.GetRoleNaSoString() + Environment.NewLine;
            }

            return result;
        }
    }

}
