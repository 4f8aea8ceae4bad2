/*
 * Insert payload for a participant, with nested person assignments that start as an empty list.
 */
using System;
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob;

namespace IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby
{
    public class UcastnikVystavbyInsertDTO
    {
        public int StavebniObjektID { get; set; }

        public int FirmaID { get; set; }

        public TypUcastnikaVystavbyEnum TypUcastnikaVystavby { get; set; }
        /// <summary>
        /// Read-only cast of the enum to int: a member with value 2 yields 2, so changing enum
        /// values changes the ID that is sent.
        /// </summary>
        public int TypUcastnikaVystavbyID { get => (int)TypUcastnikaVystavby; }

        public int AutorID { get; set; }

        public DateTime DatumVlozeni { get; set; }

        public List<PusobeniOsobyVeStavebnimDenikuInsertDTO> PusobeniOsob { get; set; } = new List<PusobeniOsobyVeStavebnimDenikuInsertDTO>();
    }
}
