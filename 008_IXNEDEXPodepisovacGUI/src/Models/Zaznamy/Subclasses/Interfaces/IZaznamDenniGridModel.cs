/*
 * Declares a grid model's settable list of a daily record's sub-records, labelled for display by a
 * Display attribute.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Subclasses.Interfaces;

public interface IZaznamDenniGridModel
{
    /// <summary>
    /// Dílčí záznamy
    /// </summary>
    [Display(Name = "Dílčí záznamy")]
    public List<ZaznamDenniDilciGridModel> DilciZaznamy { get; set; }
}
