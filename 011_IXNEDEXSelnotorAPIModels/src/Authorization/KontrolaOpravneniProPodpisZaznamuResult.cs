using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Authorization
{
    /// <summary>
    /// Result of checking that the user holds every authorization type that the record requires.
    /// </summary>
    public class KontrolaOpravneniProPodpisZaznamuResult
    {
        public int ZaznamID { get; set; }
        public StavebniObjektSimple StavebniObjekt { get; set; }
        public List<TypOpravneniSimple> VyzadovanaOpravneni { get; set; }
        public List<Role> Role { get; set; }
        public List<TypOpravneniSimple> ChybejiciTypyOpravneni { get; set; }
        /// <summary>
        /// Pokud má hodnotu True, pak obsahuje v a je ukázána odpověď "Máte" (tj. opodepíše se) jinak je ukázáno "Nemáte"
        /// </summary>
        public bool OpravnenPodepsat
        {
            get
            {
                // ChybejiciTypyOpravneni must not be null. An empty list means nothing is missing,
                // so signing is allowed.
                return (ChybejiciTypyOpravneni.Count == 0);
            }
        }
        public bool IsGodMode { get; set; }
        public KontrolaOpravneniProPodpisZaznamuResult() { }
    }
}
