/*
 * Shows signature records of entries as rows of a data grid. The mapper copies the IDs, the date,
 * the authorization flag and the user, building object and certificate objects from the API record
 * into the row model. Display attributes hide those objects and expose their text fields as named
 * read-only columns, computed each time the grid reads them.
 */
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.Podpisy.Out;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.Podpisy
{
    public class ZaznamPodepsaniZaznamuGridUIModel
    {
        /// <summary>
        /// AutoGenerateField = false keeps a property out of the generated columns, as for the
        /// hidden objects below.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int ID { get; set; }

        [Display(Name = "ID záznamu")]
        public int ZaznamID { get; set; }

        [Display(AutoGenerateField = false)]
        public User User { get; set; }
        /// <summary>
        /// These columns read through User, so User must be set before the grid reads the row.
        /// </summary>
        [Display(Name = "Uživatel")]
        public string UserName { get { return this.User.FullName; } }
        [Display(Name = "Firma")]
        public string Firma { get { return this.User.Firma; } }
        [Display(Name = "Email")]
        public string Email { get { return this.User.Email; } }
        [Display(Name = "Datum podpisu")]
        [DisplayFormat(DataFormatString = "d. M. yyyy H:mm:ss")]
        public DateTime DatumPodpisu { get; set; }

        [Display(AutoGenerateField = false)]
        public StavebniObjekt StavebniObjekt { get; set; }
        [Display(Name = "Stavba")]
        public string Stavba
        {
            get
            {
                // Goes two levels deep, so both StavebniObjekt and its Stavba must be set.
                return this.StavebniObjekt.Stavba.Nazev;
            }
        }
        [Display(Name = "Stavební objekt")]
        public string StavebniObjektNazev
        {
            get
            {
                return this.StavebniObjekt.Nazev;
            }
        }
        [Display(Name = "Řada SO")]
        public string RadaSO
        {
            get
            {
                // Reads Rada through a cast to StavebniObjektSimple and turns it into text with
                // ToString.
                return ((StavebniObjektSimple)this.StavebniObjekt).Rada.ToString();
            }
        }

        [Display(AutoGenerateField = false)]
        public CertifikatSimple Certifikat { get; set; }

        /// <summary>
        /// These columns need Certifikat set, and TypCertifikatu also needs its Typ.
        /// </summary>
        [Display(Name = "Typ certifikátu")]
        public string TypCertifikatu { get { return this.Certifikat.Typ.Nazev; } }        
        [Display(Name = "Hash (otisk) certifikátu")]
        public string Sha1Hash { get { return this.Certifikat.Sha1Hash; } }
        [Display(Name = "Vystavitel certifikátu (issuer)")]
        public string Vystavitel { get { return this.Certifikat.Vystavitel; } }
        [Display(Name = "Vystaveno pro (certifikát) (subject)")]
        public string VystavenoPro { get { return this.Certifikat.VystavenoPro; } }

        [Display(Name = "Porušení oboru autorizace čkait")]
        [Description("Zda byla v době podpisu porušen rozsah autorizace ČKAIT vzhledem k roli, a řadě SO daného záznamu")]
        public bool PoruseniOboruAutorizaceCkait { get; set; }
    }
    public class ZaznamPodepsaniZaznamuGridUIModelMapper
    {
        /// <summary>
        /// Sets only the stored properties, and the display columns come from the copied objects
        /// when read.
        /// </summary>
        public static ZaznamPodepsaniZaznamuGridUIModel Map(ZaznamPodepsaniZaznamu data)
        {
            return new ZaznamPodepsaniZaznamuGridUIModel()
            {
                ID = data.ID,
                ZaznamID = data.ZaznamID,
                User = data.User,
                StavebniObjekt = data.StavebniObjekt,
                PoruseniOboruAutorizaceCkait = data.PoruseniOboruAutorizaceCkait,
                Certifikat = data.Certifikat,
                DatumPodpisu = data.DatumPodpisu,
            };
        }
    }
}
