/*
 * Pairs PDF bytes with an entity ID; PoruseniOboruAutorizaceCkait is false unless set.
 */
using Selnotor.Core.Models.Interfaces;

namespace IXNEDEX.Podepisovac.GUI.Models
{
    public class PdfWithID : IEntity
    {
        public int ID { get; set; }
        public byte[] Data { get; set; }
        public bool PoruseniOboruAutorizaceCkait { get; set; } = false;
    }
}
