/*
 * Combo box row for an additional data item: the IEntity identity in ID is hidden from generated
 * columns, while Kod and Popis are shown under Czech captions.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models
{

    public class DodatecnyUdajOpravneniComboBoxModel : IEntity
    {
        [Display(AutoGenerateField = false)]
        public Int32 ID
        { get; set; }

        [Display(Name = "Kód")]
        public String Kod
        { get; set; }

        [Display(Name = "Popis")]
        public String Popis
        { get; set; }

    }

}
