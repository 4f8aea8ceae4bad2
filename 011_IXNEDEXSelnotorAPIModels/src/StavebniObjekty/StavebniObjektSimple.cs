using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.API.Models.StavebniObjekty
{
    /// <summary>
    /// Building object with series, FIDIC type, diary lock and delete flag.
    /// </summary>
    public class StavebniObjektSimple : NamedEntity
    {
        public RadaSO Rada { get; set; }

        public TypFidic TypFidic { get; set; }

        /// <summary>
        /// Pokud je true, stavbyvedoucí nemůže provádět žádné změny ve stavebním deníku. Pouze Technický dozor investora nebo Zhotovitel.
        /// </summary>
        public bool DenikUzamcen { get; set; }

        /// <summary>
        /// Soft delete flag; the record stays stored.
        /// </summary>
        public bool Deleted { get; set; }
    }
}
