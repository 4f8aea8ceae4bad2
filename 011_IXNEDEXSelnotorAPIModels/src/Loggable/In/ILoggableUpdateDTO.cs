namespace IXNEDEX.Selnotor.API.Models.Loggable.In {
    //===========================================================
    // ILoggableUpdateDTO
    //===========================================================

    /// <summary>
    /// Interface ILoggableUpdateDTO
    /// </summary>
    public interface ILoggableUpdateDTO {

        /// <summary>
        /// Property - Typ Loggable entity
        /// </summary>
        TypLoggableEnum TypLoggable { get; }
    }
}
