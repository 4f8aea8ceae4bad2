/*
 * Holds one person's contact strings plus a map from key to role-name list, with SO derived from
 * that map's keys.
 */
using System.Collections.Generic;
using System.Linq;

namespace IXNEDEX.API.Models.UzivateleNaStavbe
{
  public class UzivatelNaStavbe
  {
    public int ID { get; set; }
    public string Jmeno { get; set; }
    public string Prijmeni { get; set; }
    public string Email { get; set; }
    public string Firma { get; set; }
    public Dictionary<string, List<string>> RolesForSOs { get; set; } = new Dictionary<string, List<string>>();
    /// <summary>
    /// Builds a new list on every read, so changes to it never reach RolesForSOs, and it throws if
    /// RolesForSOs was set to null.
    /// </summary>
    public List<string> SO { get { return RolesForSOs.Keys.ToList(); } }
  }
}
