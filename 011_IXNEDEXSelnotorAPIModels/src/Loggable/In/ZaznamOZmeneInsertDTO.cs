/*
 * Input for one ZaznamOZmene: the target LoggableID, a TypZmenyEnum kind, a UserID and a Datum.
 */
using System;

namespace IXNEDEX.Selnotor.API.Models.Loggable.In
{
    public class ZaznamOZmeneInsertDTO
    {
        #region Properties

        public int LoggableID { get; set; }
        public TypZmenyEnum TypZmeny { get; set; }
        public int UserID { get; set; }
        public DateTime Datum { get; set; }

        #endregion
    }
}
