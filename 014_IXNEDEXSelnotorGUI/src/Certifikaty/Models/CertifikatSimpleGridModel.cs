/*
 * Grid row for a certificate in its short form, as listed under a timestamp source. Every visible
 * column reads through to Original, and Original's own validity date and issuer fields are shown
 * under the same captions that the full certificate grid uses. For this reason Original must be
 * set before the grid reads any property.
 */
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Users;
using System;
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.Models
{
    public class CertifikatSimpleGridModel
    {
        [Display(AutoGenerateField = false)]
        public CertifikatSimple Original { get; set; }
        [Display(AutoGenerateField = false)]
        public int ID => Original.ID;


        [Display(Name = "Typ certifikátu")]
        public string TypNazev => Original.Typ.Nazev;

        [Display(Name = "Hash (otisk)")]
        public string Sha1Hash => Original.Sha1Hash;

        [Display(Name = "Vystavitel")]
        public string Vystavitel => Original.Vystavitel;

        [Display(Name = "Vystaveno pro")]
        public string VystavenoPro => Original.VystavenoPro;

        [Display(Name = "Platnost od")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime PlatnostOd => Original.ZacatekPlatnosti;

        [Display(Name = "Platnost do")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime PlatnostDo => Original.KonecPlatnosti;
    }
}
