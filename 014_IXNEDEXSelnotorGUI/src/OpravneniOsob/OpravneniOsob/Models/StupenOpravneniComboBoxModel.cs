/*
 * Plain combo box row for a degree: ID is hidden from generated columns, Kod and Popis are shown,
 * and unlike the field and extra data rows it does not implement IEntity.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models
{
    public class StupenOpravneniComboBoxModel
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
