using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici;
using IXNEDEX.Selnotor.API.Models.Shared;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny
{
    /// <summary>
    /// Work group on a building with its people and machinery.
    /// </summary>
    public class PracovniSkupina : NamedEntity
    {
        public override string Nazev { get; set; }
        
        public StavbaSimple Stavba { get; set; }

        public TypPracovniSkupiny Typ { get; set; }

        public List<OsobaVPracovniSkupine> Osoby { get; set; }

        public List<TypStrojeVPracovniSkupine> Mechanizace { get; set; }

        /// <summary>
        /// Firma, ke které je skupina jednoznačně svázána (platí pro typy skupin komunikační strany <see cref="KomunikacniStranaEnum.Zhotovitel"/>.
        /// U ostatních komunikačních stran může pole nabývat hodnot <c>null</c>.
        /// </summary>
        public Firma Firma { get; set; }

        public override string ToString()
        {
            // Firma may be null, giving an empty company; null Osoby or Mechanizace make
            // string.Join throw. The parenthesis is never closed and machinery follows the last
            // person without a line break.
            return Nazev + " (" + Firma?.Nazev + Environment.NewLine + "Osoby:" + Environment.NewLine + string.Join(Environment.NewLine, Osoby) +
                "Mechanizace:" + Environment.NewLine + string.Join(Environment.NewLine, Mechanizace);
        }
    }
}
