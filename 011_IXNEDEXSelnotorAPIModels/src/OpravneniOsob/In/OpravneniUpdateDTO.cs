/*
 * Update input for an Opravneni; StupenID and PlatnostDo are nullable, so each may be left null.
 */
using System;
using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.OpravneniOsob.In
{
    public class OpravneniUpdateDTO
    {
        #region Properties

        public int TypOpravneniID { get; set; }

        public int? StupenID { get; set; }

        public DateTime PlatnostOd { get; set; }

        public DateTime? PlatnostDo { get; set; }

        public byte[] PdfDoklad { get; set; }

        /// <summary>
        /// Both ID lists start empty rather than null when they are not assigned.
        /// </summary>
        public List<int> OboryIDs { get; set; } = new List<int>();

        public List<int> DodatecneUdajeIDs { get; set; } = new List<int>();

        #endregion
    }
}
