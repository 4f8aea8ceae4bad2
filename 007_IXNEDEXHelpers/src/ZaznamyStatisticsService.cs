/*
 * Computes statistics over a list of records: a count per record type, and a filter that keeps
 * only records linked to other records. Both methods read the input list and return a new list.
 */
using IXNEDEX.API.Models;
using IXNEDEX.API.Models.Zaznamy;
using IXNEDEX.API.Models.Zaznamy.Base;
using IXNEDEX.API.Models.Zaznamy.Misc;
using IXNEDEX.API.Models.Zaznamy.Subclasses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXNEDEX.Helpers
{
    public class ZaznamyStatisticsService
    {
        /// <summary>
        /// Each distinct Typ value gets one entry, in order of first appearance, so input types A,
        /// B, A gives A=2 and B=1; empty input gives an empty list.
        /// </summary>
        public List<TypZaznamuStatsModel> GetCountByTypZaznamu(List<ZaznamBase> items) => items
            .GroupBy(z => z.Typ)
            .Select(g => new TypZaznamuStatsModel { Typ = g.Key, Count = g.Count() })
            .ToList();

        public List<ZaznamBase> GetZaznamyWithRelatedZaznamy(List<ZaznamBase> items)
        {
            var list = new List<ZaznamBase>();
            foreach (var item in items)
            {
                // Items that are Zaznam, including any subtype of it, are skipped before the type
                // checks below.
                if (!(item is Zaznam))
                {
                    if (item is DenniZaznam dz)
                    {
                        // A DenniZaznam is kept only when it has at least one DilciZaznamy entry.
                        if (dz.DilciZaznamy.Any())
                            list.Add(item);
                    }
                    if (item is ZaznamVyzva zv)
                    {
                        if (zv.Odpoved != null)
                            list.Add(item);
                    }
                    if (item is ZaznamOdpovedNaVyzvu zor)
                    {
                        if (zor.Vyzva != null)
                            list.Add(item);
                    }
                }
            }
            return list;
        }
    }
}
