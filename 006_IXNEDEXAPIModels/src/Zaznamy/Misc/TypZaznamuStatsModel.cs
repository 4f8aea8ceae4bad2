/*
 * Pairs a TypZaznamu with an integer Count, both as plain settable properties.
 */
namespace IXNEDEX.API.Models.Zaznamy.Misc
{
  public class TypZaznamuStatsModel
  {
    public TypZaznamu Typ { get; set; }
    public int Count { get; set; }
  }
}
