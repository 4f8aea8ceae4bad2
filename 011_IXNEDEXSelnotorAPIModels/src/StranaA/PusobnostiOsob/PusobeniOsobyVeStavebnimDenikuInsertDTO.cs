/*
 * Insert payload for a person's role assignment. User, role and participant are given by ID, and
 * special properties by an ID list that has no initializer, so it may be null.
 */
using System;
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Loggable.In;

namespace IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob
{
    public class PusobeniOsobyVeStavebnimDenikuInsertDTO : ILoggableInsertDTO
    {
        public int UserID { get; set; }

        public int RoleID { get; set; }

        public int UcastnikVystavbyID { get; set; }

        public DateTime Od { get; set; }

        public DateTime? Do { get; set; }

        public int? Poradi { get; set; }

        public List<int> SpecialniVlastnostiIDs { get; set; }

        public int VlozilID { get; set; }

        public DateTime DatumVlozeni { get; set; }
        /// <summary>
        /// The same constant as TypLoggable on the update DTO.
        /// </summary>
        public TypLoggableEnum TypLoggable => TypLoggableEnum.Pusobeni_Osoby_Ve_Stavebnim_Deniku;
    }
}
