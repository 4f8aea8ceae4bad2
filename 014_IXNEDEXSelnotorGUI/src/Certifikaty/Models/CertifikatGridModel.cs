/*
 * Grid row for a full certificate. The Display attributes decide which properties become columns
 * and what their captions say, and AutoGenerateField = false hides the raw objects behind them.
 * Stored values are filled by CertifikatGridModelUIMapper. The computed columns read Original,
 * User, Typ and Opravneni on every access, so those must be set before the grid reads the row.
 */
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Users;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.Models
{
    public class CertifikatGridModel
    {
        [Display(AutoGenerateField = false)]
        public Certifikat Original { get; set; }

        [Display(AutoGenerateField = false)]
        public int ID { get; set; }
        [Display(AutoGenerateField = false)]
        public User User { get; set; }

        [Display(AutoGenerateField = false)]
        public TypCertifikatu Typ { get; set; }

        [Display(Name = "Typ certifikátu")]
        public string TypNazev => Typ.Nazev;

        [Display(Name = "Hash (otisk)")]
        public string Sha1Hash { get; set; }

        [Display(Name = "Vystavitel")]
        public string Vystavitel { get; set; }

        [Display(Name = "Vystaveno pro")]
        public string VystavenoPro { get; set; }

        [Display(Name = "Platnost od")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime PlatnostOd { get; set; }

        [Display(Name = "Platnost do")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime PlatnostDo { get; set; }

        [Display(Name = "Zbývající dny platnosti")]
        public int ZbyvajiciDnyPlatnosti => (int)(PlatnostDo - DateTime.Now).TotalDays;

        [Display(Name = "Ukončená platnost", Description = "S takovýmto certifikátem nelze vytvářet platné elektronické podpisy")]
        public bool UkoncenaPlatnost => Original.Expired;

        [Display(AutoGenerateField = false)]
        public byte[] Image { get; set; }

        [Display(Name = "Obrázek podpisu/razítka")]
        public byte[] DisplayedImage => Image ?? ImageUtils.OnePixelTransparentPngImage;

        [Display(AutoGenerateField = false)]
        public OpravneniSimple Opravneni { get; set; }

        [Display(Name = "Obory autorizace ČKAIT")]
        public string OboryString => Opravneni is null ? string.Empty : string.Join(Environment.NewLine, Opravneni.Obory.Select(obor => GetOborDisplayString(obor)));

        /// <summary>
        /// This is null when there is no Opravneni, through the null-conditional access.
        /// </summary>
        [Display(Name = "Číslo autorizace ČKAIT")]
        public string CisloOpravneni => Opravneni?.Cislo;

        private static string GetOborDisplayString(OborOpravneni obor) => $"{obor.Kod} - {obor.Nazev}";

        [Display(Name = "Přiřazen zdroj kvalifikovaných časových razítek")]
        public bool PrirazenZdrojKvalifikovanychCasovychRazitek => Original.ZdrojKvalifikovanychCasovychRazitek is not null;

        [Display(Name = "Zbývající časová razítka")]
        public int? ZbyvajiciKvalifikovanaCasovaRazitka { get; set; } = null;

        /// <summary>
        /// UserName, Firma and Email read User directly, so User must be assigned before these
        /// columns are shown.
        /// </summary>
        [Display(Name = "Uživatel")]
        public string UserName => User.FullName;

        [Display(Name = "Firma")]
        public string Firma => User.Firma;

        [Display(Name = "Email")]
        public string Email => User.Email;

        [Display(Name = "Datum vložení do systému")]
        public DateTime DatumVlozeni => Original.DatumVlozeni;
    }
}
