/*
 * Declares a grid model's linked Vyzva both as a settable single model and as a read-only
 * VyzvaList carrying the Display label.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses.Interfaces;

public interface IZaznamOdpovedNaVyzvuGridModel
{
    /// <summary>
    /// Výzva
    /// </summary>
    [Display(Name = "Výzva")]
    public List<ZaznamVyzvaGridModel> VyzvaList { get; }

    public ZaznamVyzvaGridModel Vyzva { get; set; }
}
