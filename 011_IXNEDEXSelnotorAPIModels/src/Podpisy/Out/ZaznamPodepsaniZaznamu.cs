/*
 * Stored signature record as returned. The insert DTO's IDs become User, CertifikatSimple and
 * StavebniObjekt objects, while ZaznamID stays a plain ID. Reference properties have no
 * initializer, so they start as null.
 */
namespace IXNEDEX.Selnotor.API.Models.Podpisy.Out;

using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.API.Models.Users;
public class ZaznamPodepsaniZaznamu
{
    public int ID { get; set; }

    public User User { get; set; }

    public DateTime DatumPodpisu { get; set; }

    public int ZaznamID { get; set; }

    public CertifikatSimple Certifikat { get; set; }

    public StavebniObjekt StavebniObjekt { get; set; }

    public bool PoruseniOboruAutorizaceCkait { get; set; }
}
