/*
 * One change entry with the Autor as a full User, a Datum and a TypZmeny object, where the insert
 * DTO carries IDs and an enum instead.
 */
using IXNEDEX.Selnotor.API.Models.Users;
using System;

namespace IXNEDEX.Selnotor.API.Models.Loggable
{
    public class ZaznamOZmene
    {
        #region Properties

        public User Autor { get; set; }
        public DateTime Datum { get; set; }
        public TypZmeny TypZmeny { get; set; }

        #endregion

        #region Methods

        public ZaznamOZmene() { }

        #endregion
    }
}
