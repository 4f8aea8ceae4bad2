/*
 * Adds three strings and two nullable doubles, Lon and Lat, to StavebniObjekt, so Rada and Stavba
 * are inherited as well.
 */
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;

namespace IXNEDEX.API.Models
{
  public class StavebniObjektWithDetails:StavebniObjekt
  {
    public string Region { get; set; }
    public string Misto { get; set; }
    public string Obec { get; set; }
    public double? Lon { get; set; }
    public double? Lat { get; set; }
  }
}
