/*
 * Holds the changes planned before an import runs, as insert, update and delete lists of entities.
 * GetString joins the three counts, each labelled with the plural entity name passed in, into one
 * string, and it needs all three lists set.
 */
using System.Collections.Generic;
using Selnotor.Core.Models.Interfaces;

namespace DorsaLin.API.Models.Base
{
    public class StatsForImport<T>
        where T : IEntity
    {
        public List<T> ToBeInserted { get; set; }
        public List<T> ToBeUpdated { get; set; }
        public List<T> ToBeDeleted { get; set; }

        public string GetString(string entityNamePlural) =>
            $"New {entityNamePlural} from external system - will be inserted: {ToBeInserted.Count}" +
            $"Modified {entityNamePlural} in external system - will be updated: {ToBeUpdated.Count}" +
            $"{entityNamePlural} non-existing in external system (deleted or they never existed) - will be deleted: {ToBeDeleted.Count}";

    }
}
