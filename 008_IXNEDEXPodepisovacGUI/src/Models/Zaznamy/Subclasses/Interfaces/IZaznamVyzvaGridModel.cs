/*
 * Declares a grid model's linked Odpoved both as a settable single model and as a read-only
 * OdpovedList carrying the Display label.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses.Interfaces;

public interface IZaznamVyzvaGridModel
{
    /// <summary>
    /// Odpověď
    /// </summary>
    [Display(Name = "Odpověď")]
    public List<ZaznamOdpovedNaVyzvuGridModel> OdpovedList { get; }

    public ZaznamOdpovedNaVyzvuGridModel Odpoved { get; set; }
}
