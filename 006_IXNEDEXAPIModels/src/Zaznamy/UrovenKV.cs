/*
 * UrovenKV adds no members, and KonstrukcniVrstva uses it as the type of its Uroven property.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.API.Models.Zaznamy
{
  public class UrovenKV : NamedEntity
  {
  }
}
