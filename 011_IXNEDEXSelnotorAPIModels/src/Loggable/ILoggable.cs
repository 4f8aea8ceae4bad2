using System.Collections.Generic;

namespace IXNEDEX.Selnotor.API.Models.Loggable {
    //===========================================================
    // Interface ILoggable
    //===========================================================

    /// <summary>
    /// Interface ILoggable
    /// </summary>
    public interface ILoggable : ILoggableSimple {

        /// <summary>
        /// Property - Seznam zaznamu o zmene
        /// </summary>
        List<ZaznamOZmene> ZaznamyOZmene { get; set; }
    }

    //===========================================================
    // Interface ILoggableSimple
    //===========================================================

    /// <summary>
    /// Interface ILoggableSimple
    /// </summary>
    public interface ILoggableSimple {

        /// <summary>
        /// Property - ID logovane entity
        /// </summary>
        int LoggableID { get; set; }
    }
}
