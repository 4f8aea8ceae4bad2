using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Podepisovac.GUI.Models.UzivateleNaStavbe
{
    /// <summary>
    /// Model používaný do UI pro zobrazení informací o konkrétním uživateli, jenž má vazbu na konkrétní stavbu. Tj. jde o vazbu Uzivatel <=> Stavba
    /// </summary>
    public class UzivatelNaStavbeUIModel
    {
        /// <summary>
        /// ID uživatele.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Jméno uživatele.
        /// </summary>
        [Display(Name = "Jméno")]
        public string Jmeno { get; set; }

        /// <summary>
        /// Příjmení uživatele.
        /// </summary>
        [Display(Name = "Příjmení")]
        public string Prijmeni { get; set; }

        /// <summary>
        /// Email uživatele.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Firma uživatele.
        /// </summary>
        public string Firma { get; set; }

        /// <summary>
        /// Zkratka stavebního objektu s dodavatelem jenž je v systému nastavený pro sledovaného uživatele.
        /// </summary>
        [Display(Name = "Stavební objekt", ShortName = "SO")]
        public string SO { get; set; }

        /// <summary>
        /// Jména rolí (seznam stringů) jenž má uživatel přidělený.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public List<string> RoleInternal { get; set; }

        /// <summary>
        /// Jména rolí (jeden string oddělen čárkou) jenž má uživatel přidělený.
        /// </summary>
        public string Role => string.Join(", ", this.RoleInternal);
    }
}
