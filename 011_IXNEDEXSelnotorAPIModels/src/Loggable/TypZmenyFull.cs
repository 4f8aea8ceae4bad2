/*
 * TypZmeny plus a TypLoggable reference, with an empty constructor.
 */
namespace IXNEDEX.Selnotor.API.Models.Loggable
{
    public class TypZmenyFull : TypZmeny
    {
        #region Properites

        public TypLoggable TypLoggable { get; set; }

        #endregion

        #region Methods

        public TypZmenyFull() { }

        #endregion
    }
}
