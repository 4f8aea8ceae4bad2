/*
 * A NamedEntity implementing ILoggableSimple, with ID and Nazev overridden as auto-properties,
 * ICO, data-box and address text, a TypFirmy reference and a LoggableID.
 */
using IXNEDEX.Selnotor.API.Models.Loggable;
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;


namespace IXNEDEX.Selnotor.API.Models.Firmy
{
    public class Firma : NamedEntity ,ILoggableSimple
    {
        #region Properties

        public override int ID { get; set; }
        public override string Nazev { get; set; }
        public string ICO { get; set; }
        public string CisloDatoveSchranky { get; set; }
        public string UliceACisloPopisne { get; set; }
        public string Obec { get; set; }
        public string PSC { get; set; }
        public TypFirmy TypFirmy { get; set; }
        public int LoggableID { get; set; }
        #endregion




    }
}
