/*
 * Adds separate lists for items whose soft-delete flag was set or cleared.
 */
using System.Collections.Generic;

namespace DorsaLin.API.Models.Base
{
    public abstract class ImportResultWithDeletedFlag<T> : ImportResult<T>
        where T : class
    {
        public List<T> SoftDeleted { get; set; }
        public List<T> UnSoftDeleted { get; set; }
    }
}
