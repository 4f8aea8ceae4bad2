/*
 * SkupinaTypuZaznamu adds no members of its own beyond NamedEntity.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.API.Models.Zaznamy
{
  public class SkupinaTypuZaznamu:NamedEntity
  {
  }
}
