/*
 * Update payload implementing ILoggableUpdateDTO. It has no user or participant field, so only
 * role, period, order and special properties can change.
 */
using System;
using System.Collections.Generic;
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Loggable.In;

namespace IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob
{
    public class PusobeniOsobyVeStavebnimDenikuUpdateDTO : ILoggableUpdateDTO
    {
        public int RoleID { get; set; }

        public DateTime Od { get; set; }

        public DateTime? Do { get; set; }

        public int? Poradi { get; set; }

        public List<int> SpecialniVlastnostiIDs { get; set; }
        /// <summary>
        /// The same constant as TypLoggable on the insert DTO.
        /// </summary>
        public TypLoggableEnum TypLoggable => TypLoggableEnum.Pusobeni_Osoby_Ve_Stavebnim_Deniku;
    }
}
