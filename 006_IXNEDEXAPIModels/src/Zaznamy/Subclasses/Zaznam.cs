/*
 * Concrete record type that adds no members to ZaznamBase; because it declares only the full
 * constructor, it gets no parameterless one, so every Zaznam must be built with all twelve values.
 */
using IXNEDEX.API.Models.Zaznamy.Base;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using System;

namespace IXNEDEX.API.Models.Zaznamy.Subclasses
{
  /// <summary>
  /// Stavba resolves through the using directive because IXNEDEX.API.Models has no Stavba, but
  /// StavebniObjektSimple must stay fully qualified, since an unqualified name would resolve first
  /// to IXNEDEX.API.Models.StavebniObjektSimple in an enclosing namespace.
  /// </summary>
  public class Zaznam:ZaznamBase
  {
    /// <summary>
    /// Passes all arguments to ZaznamBase unchanged; stavba is the Stavba type from
    /// IXNEDEX.Selnotor.API.Models.StavebniObjekty.
    /// </summary>
    public Zaznam(int ID
      , TypZaznamu typ
      , Uzivatel autor
      , KonstrukcniVrstva konstrukcniVrstva
      , IXNEDEX.Selnotor.API.Models.StavebniObjekty.StavebniObjektSimple stavebniObjekt
      , Stavba stavba
      , string text
      , float? staniceniOd
      , float? staniceniDo
      , DateTime datumVytvoreni
      , DateTime? vztahujeSeKeDni
      , DateTime? datumPodpisu) : base(  ID
                                      , typ
                                      , autor
                                      , konstrukcniVrstva
                                      , stavebniObjekt
                                      , stavba
                                      , text
                                      , staniceniOd
                                      , staniceniDo
                                      , datumVytvoreni
                                      , vztahujeSeKeDni
                                      , datumPodpisu)
    {}
  }
}
