/*
 * Read model of a person's use on a daily record. Unlike the machine insert DTO, it carries
 * resolved objects: user, building object, simple work group and roles.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
using System.Collections.Generic;
using Selnotor.Core.Models;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;

namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.ZaznamyOPouziti
{
    public class ZaznamOPouzitiOsoby : Entity
    {
        public User Osoba { get; set; }

        /// <summary>
        /// ZaznamID is the only reference here left as a plain integer.
        /// </summary>
        public int ZaznamID { get; set; }

        public StavebniObjektSimple StavebniObjekt { get; set; }

        public System.DateTime DatumDennihoZaznamu { get; set; }

        public PracovniSkupinaSimple PracovniSkupina { get; set; }

        public List<RoleSimple> Role { get; set; }
    }
}
