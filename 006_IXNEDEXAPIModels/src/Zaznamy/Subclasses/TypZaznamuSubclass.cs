/*
 * Enumeration of five kinds, numbered 0 to 4 in declaration order.
 */
namespace IXNEDEX.API.Models.Zaznamy.Subclasses
{
  public enum TypZaznamuSubclass
  {
    Zaznam,
    DilciZaznam,
    DenniZaznam,
    Vyzva,
    Odpoved
  }
}
