using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny
{
    /// <summary>
    /// Work group without member lists, for use in references.
    /// </summary>
    public class PracovniSkupinaSimple : NamedEntity
    {
        public TypPracovniSkupinySimple Typ { get; set; }

        public StavbaSimple Stavba { get; set; }

        /// <summary>
        /// Firma, ke které je skupina jednoznačně svázána (platí pro typy skupin komunikační strany <see cref="KomunikacniStranaEnum.Zhotovitel"/>.
        /// U ostatních komunikačních stran může pole nabývat hodnot <c>null</c>.
        /// </summary>
        public FirmaSimple Firma { get; set; }
    }
}
