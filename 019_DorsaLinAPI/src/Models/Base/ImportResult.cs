/*
 * Base for import outcomes, holding the added, updated and deleted items of one entity type;
 * GetString prints their three counts, one per line, so all three lists must be set first.
 */
using System;
using System.Collections.Generic;

namespace DorsaLin.API.Models.Base
{
    public abstract class ImportResult<T>
        where T : class
    {
        public List<T> Added { get; set; }
        public List<T> Updated { get; set; }
        public List<T> Deleted { get; set; }

        public virtual string GetString() => $"{string.Empty + $"Nové: {Added.Count}"}{Environment.NewLine}" +
                                             $"{$"Upraveno: {Updated.Count}"}{Environment.NewLine}" +
                                             $"{$"Odstraněno: {Deleted.Count}"}{Environment.NewLine}";
    }
}
