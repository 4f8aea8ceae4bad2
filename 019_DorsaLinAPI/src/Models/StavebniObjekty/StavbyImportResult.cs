/*
 * Collects the outcome of a combined import of buildings and their building objects, and renders
 * it as a multi-line text report. Buildings come in three lists and building objects in five, so
 * objects added or deleted along with a whole building are reported apart from changes to existing
 * buildings. GetString needs every list set, because it reads each list's Count, even when the
 * list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DorsaLin.API.Models.StavebniObjekty
{
    public class StavbyImportResult
    {
        /// <summary>
        /// Building lists; in the report each building is shown only by its Nazev.
        /// </summary>
        public List<StavbaImportDTO> AddedStavby { get; set; }
        public List<StavbaImportDTO> UpdatedStavby { get; set; }
        public List<StavbaImportDTO> DeletedStavby { get; set; }
        /// <summary>
        /// Objects added to buildings that already existed, as opposed to the next list.
        /// </summary>
        public List<StavebniObjektImportDTO> AddedStavebniObjekty { get; set; }
        /// <summary>
        /// Objects that arrived together with a newly added building.
        /// </summary>
        public List<StavebniObjektImportDTO> AddedStavebniObjektyWhenAddedStavby { get; set; }
        public List<StavebniObjektImportDTO> UpdatedStavebniObjekty { get; set; }
        /// <summary>
        /// Objects removed because their whole building was deleted; DeletedStavebniObjekty holds
        /// removals from buildings that remain.
        /// </summary>
        public List<StavebniObjektImportDTO> DeletedStavebniObjektyWhenDeletedStavby { get; set; }
        public List<StavebniObjektImportDTO> DeletedStavebniObjekty { get; set; }

        /// <summary>
        /// The report has two section headings, which always appear; each sub-heading and its items
        /// appear only when that list is non-empty. With all lists empty, the result is just the
        /// two section headings.
        /// </summary>
        public string GetString()
        {
            var importString = new StringBuilder();
            importString.Append($"Změny ve stavbách:{Environment.NewLine}");
            if (AddedStavby.Count > 0)
            {
                importString.Append($"Přidané stavby:{Environment.NewLine}");
                foreach (var stavba in AddedStavby)
                {
                    importString.Append($"{stavba.Nazev}{Environment.NewLine}");
                }
            }
            if (UpdatedStavby.Count > 0)
            {
                importString.Append($"Stavby s upravenými údaji:{Environment.NewLine}");
                foreach (var stavba in UpdatedStavby)
                {
                    importString.Append($"{stavba.Nazev}{Environment.NewLine}");
                }
            }
            if (DeletedStavby.Count > 0)
            {
                importString.Append($"Smazané stavby:{Environment.NewLine}");
                foreach (var stavba in DeletedStavby)
                {
                    importString.Append($"{stavba.Nazev}{Environment.NewLine}");
                }
            }

            importString.Append($"{Environment.NewLine}Změny ve stavebních objektech:{Environment.NewLine}");
            if (AddedStavebniObjekty.Count > 0)
            {
                importString.Append($"{Environment.NewLine}Přidané stavební objekty v existujících stavbách:{Environment.NewLine}");
                // Objects are sorted by building ID, then RadaID, then name, so each building's
                // objects stay grouped. Each object is printed as "Stavba ID {StavbaID}: {Nazev}".
                foreach (var so in AddedStavebniObjekty.OrderBy(so => so.StavbaID).ThenBy(so => so.RadaID).ThenBy(so => so.Nazev).ToList())
                {
                    importString.Append($"Stavba ID {so.StavbaID}: " + so.Nazev + Environment.NewLine);
                }
            }
            if (AddedStavebniObjektyWhenAddedStavby.Count > 0)
            {
                importString.Append($"{Environment.NewLine}Přidané stavební objekty v nových stavbách:{Environment.NewLine}");
                foreach (var so in AddedStavebniObjektyWhenAddedStavby.OrderBy(so => so.StavbaID).ThenBy(so => so.RadaID).ThenBy(so => so.Nazev).ToList())
                {
                    importString.Append($"Stavba ID {so.StavbaID}: " + so.Nazev + Environment.NewLine);
                }
            }
            if (UpdatedStavebniObjekty.Count > 0)
            {
                importString.Append($"{Environment.NewLine}Stavební objekty s upravenými údaji:{Environment.NewLine}");
                // The last OrderBy is the primary key here. LINQ's OrderBy is a stable sort, so
                // the earlier orderings survive as tie-breakers. For (S1,R2,"B"), (S1,R1,"C") and
                // (S0,R5,"A"), the order is A, then C, then B, the same as the ThenBy chains
                // elsewhere.
                foreach (var so in UpdatedStavebniObjekty.OrderBy(so => so.Nazev).OrderBy(so => so.RadaID).OrderBy(so => so.StavbaID).ToList())
                {
                    importString.Append($"Stavba ID {so.StavbaID}: " + so.Nazev + Environment.NewLine);
                }
            }
            if (DeletedStavebniObjekty.Count > 0)
            {
                importString.Append($"{Environment.NewLine}Smazané stavební objekty v existujících stavbách:{Environment.NewLine}");
                foreach (var so in DeletedStavebniObjekty.OrderBy(so => so.StavbaID).ThenBy(so => so.RadaID).ThenBy(so => so.Nazev).ToList())
                {
                    importString.Append($"Stavba ID {so.StavbaID}: " + so.Nazev + Environment.NewLine);
                }
            }
            if (DeletedStavebniObjektyWhenDeletedStavby.Count > 0)
            {
                importString.Append($"{Environment.NewLine}Smazané stavební objekty ve smazaných stavbách:{Environment.NewLine}");
                foreach (var so in DeletedStavebniObjektyWhenDeletedStavby.OrderBy(so => so.StavbaID).ThenBy(so => so.RadaID).ThenBy(so => so.Nazev).ToList())
                {
                    importString.Append($"Stavba ID {so.StavbaID}: " + so.Nazev + Environment.NewLine);
                }
            }

            return importString.ToString();
        }
    }
}
