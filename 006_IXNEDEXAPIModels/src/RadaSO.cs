/*
 * Plain data class that pairs an integer ID with a Nazev string.
 */
namespace IXNEDEX.API.Models
{
  public class RadaSO
  {
    public int ID { get; set; }
    public string Nazev { get; set; }
  }
}
