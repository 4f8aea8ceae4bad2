/*
 * Read-only grid row for one authorization. The raw API objects (user, type, fields, degree, extra
 * data, PDF) are hidden from generated columns and shown through computed string and flag
 * properties with Czech captions. Each computed getter reads the stored objects on every access,
 * nothing is cached, so later changes to those objects show up on the next read. A null User, Typ,
 * Obory or DodatecneUdaje throws when the column that reads it is evaluated; only a null Stupen is
 * handled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Users;

using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models
{
    public class OpravneniGridModel
    {
        [Display(Name = "ID")]
        public Int32 ID
        { get; set; }

        [Display(AutoGenerateField = false)]
        public User User
        { get; set; }




        [Display(AutoGenerateField = false)]
        public TypOpravneni Typ
        { get; set; }

        [Display(Name = "Typ")]
        public String TypNazev
        {
            // The Typ column shows the type's abbreviation, not its name; a null Typ throws here.
            get => Typ.Zkratka;
        }



        [Display(Name = "Číslo oprávnění")]
        public String Cislo
        { get; set; }


        [Display(AutoGenerateField = false)]
        public List<OborOpravneni> Obory
        { get; set; }


        [Display(Name = "Rozsah oprávnění")]
        public String OboryStr
        {
            get
            {
                // Each field becomes its own line, so a row with three fields shows three lines;
                // an empty list gives an empty string.
                return String.Join(Environment.NewLine, Obory.Select(GetOborDisplayString));
            }
        }

        private string GetOborDisplayString(OborOpravneni data)
        {
            // Unlike the field combo box model, only a null or empty Kod is skipped here and
            // nothing is trimmed.
            if (String.IsNullOrEmpty(data.Kod))
            {
                return data.Nazev;
            }
            return data.Kod + " " + data.Nazev;
        }

        [Display(AutoGenerateField = false)]
        public StupenOpravneni Stupen
        { get; set; }

        [Display(Name = "Stupeň")]
        public String StupenNazev
        {
            get => GetStupenDisplayString(Stupen);
        }

        private string GetStupenDisplayString(StupenOpravneni data)
        {
            // A missing degree shows as an empty cell; Oznaceni "II" with Popis "B" gives "II
            // (B)", and an empty Popis gives just "II".
            if (data == null)
            {
                return String.Empty;
            }
            if (String.IsNullOrEmpty(data.Popis))
            {
                return data.Oznaceni;
            }
            return data.Oznaceni + " ("+ data.Popis + ")";
        }

        [Display(AutoGenerateField = false)]
        public List<DodatecnyUdajOpravneni> DodatecneUdaje
        { get; set; }

        private String GetDodatecneUdajeDisplayString(List<DodatecnyUdajOpravneni> data)
        {
            // An empty list returns before Typ is touched, so Typ may be null in that case only; a
            // null list throws on Count.
            if (0 == data.Count)
            {
                return String.Empty;
            }
            // Items follow the type's label with no separator, e.g. label "L" and items "a" and
            // "b" give "L:ab"; a null item adds nothing.
            String strResult = Typ.NazevDodatecnychUdaju + ":";
            foreach (DodatecnyUdajOpravneni dataItem in data)
            {
                strResult += dataItem?.ToString();
            }
            return strResult;
        }

        [Display(Name = "Dodatečné údaje")]
        public String DodatecneUdajeStr
        {
            get => GetDodatecneUdajeDisplayString(DodatecneUdaje);
        }

        [Display(Name = "Začátek platnosti")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime? PlatnostOd
        { get; set; }

        [Display(Name = "Konec platnosti")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime? PlatnostDo
        { get; set; }

        [Display(Name = "Datum vložení do systému")]
        [DisplayFormat(DataFormatString = "d. M. yyyy")]
        public DateTime Vytvoreno
        { get; set; }

        [Display(AutoGenerateField = false)]
        public Byte[] PdfDoklad
        { get; set; }




        [Display(Name = "Po konci platnosti")]
        public Boolean UkoncenaDobaPlatnosti
        {
            // Compared with local DateTime.Now on every read, so the flag can turn true while the
            // grid is open; no end date means the validity never ends.
            get => PlatnostDo.HasValue && PlatnostDo.Value < DateTime.Now;
        }

        [Display(Name = "Uživatel")]
        public String UserName
        {
            // This and the next two getters throw when User is null.
            get => User.FullName;
        }

        [Display(Name = "Firma")]
        public String Firma
        {
            get => User.Firma;
        }

        [Display(Name = "Email")]
        public String Email
        {
            get => User.Email;
        }
    }
}
