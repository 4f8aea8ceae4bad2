/*
 * Full construction: the simple model plus its building objects and a Disabled flag, implementing
 * ISoftDeletable.
 */
using System.Collections.Generic;
using Selnotor.Core;

namespace IXNEDEX.Selnotor.API.Models.StavebniObjekty
{
    public class Stavba : StavbaSimple, ISoftDeletable
    {
        public List<StavebniObjektSimple> StavebniObjekty { get; set; }

        public bool Disabled { get; set; }
    }
}
