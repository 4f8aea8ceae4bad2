/*
 * Imported building record: a named entity that carries its own list of building objects and a
 * Disabled flag, and implements ISoftDeletable.
 */
using System.Collections.Generic;
using Selnotor.Core;
using Selnotor.Core.Models;

namespace DorsaLin.API.Models.StavebniObjekty
{
    public class StavbaImportDTO : NamedEntity, ISoftDeletable
    {
        public List<StavebniObjektImportDTO> StavebniObjekty { get; set; }
        public bool Disabled { get; set; }
    }
}
