/*
 * Adds a SkupinaTypuZaznamu reference, Skupina, on top of NamedEntity.
 */
using Selnotor.Core.Models;

namespace IXNEDEX.API.Models.Zaznamy
{
  public class TypZaznamu:NamedEntity
  {
    public SkupinaTypuZaznamu Skupina { get; set; }
  }
}
