/*
 * Grid row for a qualified timestamp source. URL, Login and the date it was added read through to
 * Original. PocetRazitekURL, the list of assigned certificates and the remaining-stamp count are
 * settable, and of these the mapper fills only the list.
 */
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Users;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.Models
{
    public class ZdrojKvalifikovanychCasovychRazitekGridModel
    {
        [Display(AutoGenerateField = false)]
        public ZdrojKvalifikovanychCasovychRazitekFull Original { get; set; }

        [Display(Name = "Adresa pro čerpání časových razítek")]
        public string URL => Original.ZdrojCasovychRazitekUrl;

        [Display(Name = "Adresa pro zjištění stavu počtu zbývajících časových razítek")]
        public string PocetRazitekURL { get; set; }

        [Display(Name = "Login")]
        public string Login => Original.Login;

        [Display(Name = "Počet přiřazených certifikátů")]
        public int PocetPrirazenychCertifikatu => PrirazeneCertifikaty.Count;
        [Display(Name = "Přiřazené certifikáty")]
        public List<CertifikatSimpleGridModel> PrirazeneCertifikaty { get; set; }

        [Display(Name = "Přidáno do systému")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime PridanoDoSystemu => Original.PridanoDoSystemu;

        [Display(Name = "Zbývající časová razítka")]
        public int? ZbyvajiciKvalifikovanaCasovaRazitka { get; set; } = null;
    }
}
