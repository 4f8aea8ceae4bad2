using IXNEDEX.API.Models.Zaznamy;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Podepisovac.GUI.Models.Zaznamy.Base
{
    /// <summary>
    /// Model pro grid s podrobnostmi o záznamu.
    /// </summary>
    public class ZaznamGridModelBase : IEntity
    {
        /// <summary>
        /// Used by the display format attributes below, for example a date shows as "5. 3. 2024
        /// 9:07:02" and a day as "5. 3. 2024".
        /// </summary>
        protected const string DateTimeFormatString = "d. M. yyyy H:mm:ss";
        protected const string DateFormatString = "d. M. yyyy";

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ZaznamGridModelBase(int ID, TypZaznamu typ, IXNEDEX.API.Models.Uzivatel autor, KonstrukcniVrstva konstrukcniVrstva, string text, Stavba stavba, StavebniObjektSimple stavebniObjekt, float? staniceniOd, float? staniceniDo, DateTime datumVytvoreni, DateTime? vztahujeSeKeDni, DateTime? datumPodpisu)
        {
            this.ID = ID;
            this.Typ = typ;
            this.Autor = autor;
            this.KonstrukcniVrstva = konstrukcniVrstva;
            Text = text;
            this.Stavba = stavba;
            this.StavebniObjekt = stavebniObjekt;
            this.StaniceniOd = staniceniOd;
            this.StaniceniDo = staniceniDo;
            this.DatumVytvoreni = datumVytvoreni;
            this.VztahujeSeKeDni = vztahujeSeKeDni;
            this.DatumPodpisu = datumPodpisu;
        }

        /// <summary>
        /// ID záznamu.
        /// </summary>
        [Display(Name = "ID")]
        public int ID { get; set; }

        /// <summary>
        /// Typ záznamu.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public TypZaznamu Typ { get; set; }

        /// <summary>
        /// Typ záznamu v UI.
        /// </summary>
        [Display(Name = "Typ záznamu")]
        public string TypZaznamu
        {
            // Reads through to the type, so a null type throws when the grid reads this column.
            get
            {
                return Typ.Nazev;
            }
        }

        /// <summary>
        /// Autor.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public IXNEDEX.API.Models.Uzivatel Autor { get; set; }

        /// <summary>
        /// Celé jméno autora pro zobrazení v UI.
        /// </summary>
        [Display(Name = "Autor/připravil")]
        public string AutorJmeno
        {
            // Reads through to the author, so a null author throws when the grid reads this
            // column.
            get
            {
                return Autor.FullName;
            }
        }

        /// <summary>
        /// Konstrukční vrstva.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public KonstrukcniVrstva KonstrukcniVrstva { get; set; }

        /// <summary>
        /// Text v záznamu.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Konstrukční členění pro zobrazení v seznamu.
        /// </summary>
        [Display(Name = "Konstrukční členění")]
        public string KonstrukcniCleneni
        {
            get
            {
                return this.GetKVString(this.KonstrukcniVrstva);
            }
        }

        /// <summary>
        /// Metoda pro zobrazení konstrukčního členění v uživatelském rozhraní.
        /// </summary>
        /// <param name="kv">Konstrukční členění.</param>
        /// <returns>Textový řetězec s cestou konstrukčního členění od kořene, nebo null.</returns>
        private string? GetKVString(KonstrukcniVrstva kv)
        {
            // A record with no construction layer shows an empty cell instead of throwing.
            if (kv == null)
            {
                return null;
            }
            // Each level of the path from the root becomes one line "level name", for example two
            // levels give two lines joined by a new line.
            List<string> kvStrings = kv.PathFromRoot.Cast<KonstrukcniVrstva>().Select(item => item.Uroven.Nazev + " " + item.Nazev).ToList();
            return string.Join(Environment.NewLine, kvStrings);
        }

        /// <summary>
        /// Stavba.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Stavba Stavba { get; set; }

        /// <summary>
        /// Stavební objekt.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public StavebniObjektSimple? StavebniObjekt { get; set; }


        /// <summary>
        /// Stavební objekt pro zobrazení v gridu.
        /// </summary>
        [Display(Name = "Stavební objekt")]
        public string StavebniObjektStr
        {
            // The object is declared nullable, so a row without an object shows an empty cell in
            // this column.
            get
            {
                return StavebniObjekt?.Nazev;
            }
        }

        /// <summary>
        /// Staničení od.
        /// </summary>
        [Display(Name = "Staničení od")]
        public float? StaniceniOd { get; set; }

        /// <summary>
        /// Staničení do.
        /// </summary>
        [Display(Name = "Staničení do")]
        public float? StaniceniDo { get; set; }

        /// <summary>
        /// Datum a čas vytvoření záznamu.
        /// </summary>
        [Display(Name = "Vytvořeno")]
        [DisplayFormat(DataFormatString = DateTimeFormatString)]
        public DateTime DatumVytvoreni { get; set; }

        /// <summary>
        /// Datum ke kerému se záznam vztahuje.
        /// </summary>
        [Display(Name = "Vztahuje se ke dni")]
        [DisplayFormat(DataFormatString = DateFormatString)]
        public DateTime? VztahujeSeKeDni { get; set; }

        /// <summary>
        /// Datum a čas podpisu záznamu.
        /// </summary>
        [Display(Name = "Datum a čas podpisu")]
        [DisplayFormat(DataFormatString = DateTimeFormatString)]
        public DateTime? DatumPodpisu { get; set; }

        /// <summary>
        /// Rows are equal by ID only, so two models of different types with the same ID count as
        /// the same row.
        /// </summary>
        public override bool Equals(object? obj)
        {
            return obj is ZaznamGridModelBase @base &&
                   this.ID == @base.ID;
        }

        public override int GetHashCode()
        {
            // The hash depends only on the ID, matching equality.
            return 1213502048 + this.ID.GetHashCode();
        }
    }
}
