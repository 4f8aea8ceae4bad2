namespace IXNEDEX.Selnotor.API.Models.Loggable.In {
    //===========================================================
    // ILoggableInsertDTO
    //===========================================================

    /// <summary>
    /// Interface ILoggableInsertDTO
    /// </summary>
    public interface ILoggableInsertDTO {

        /// <summary>
        /// Property - Typ Loggable entity
        /// </summary>
        TypLoggableEnum TypLoggable { get; }
    }
}
