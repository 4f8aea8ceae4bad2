/*
 * Uzivatel extends UserBase with one extra string property, Firma.
 */
using Selnotor.Users.API.Models;

namespace IXNEDEX.API.Models
{
  public class Uzivatel:UserBase
  {
    public string Firma { get; set; }
  }
}
