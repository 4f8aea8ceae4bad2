namespace Selnotor.Core
{
    /// <summary>
    /// Stringy, které jsou použity v projektu.
    /// Vznikly z potřeby mít v kódu toto nastavení na jednom místě. Pokud by se 
    /// v budoucnu chtělo něco změnit, mohl by se toto provést jen zde.
    /// </summary>
    public class FormatStrings
    {
        public const string TimeFormatString = "H:mm:ss";
        public const string NumericDateFormatString = "d. M. yyyy";
        /// <summary>
        /// Composed from the two constants above, so a change to either one also changes this
        /// combined format.
        /// </summary>
        public const string DateTimeFormatString = $"{NumericDateFormatString} {TimeFormatString}";
    }
}
