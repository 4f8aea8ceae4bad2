/*
 * Attachment read model that also carries the file content bytes.
 */
namespace IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku
{
    public class PrilohaKeStavebnimuDenikuWithData : PrilohaKeStavebnimuDeniku
    {
        public byte[] Data { get; set; }
    }
}
