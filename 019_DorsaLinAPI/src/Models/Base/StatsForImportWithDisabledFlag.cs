/*
 * Adds two planned-change lists, for entities whose disabled flag will be set or cleared.
 */
using System.Collections.Generic;
using Selnotor.Core.Models.Interfaces;

namespace DorsaLin.API.Models.Base
{
    public class StatsForImportWithDisabledFlag<T> : StatsForImport<T>
        where T : IEntity
    {
        public List<T> ToBeMarkedAsDisabled { get; set; }
        public List<T> ToBeUnmarkedAsDisabled { get; set; }
    }
}
