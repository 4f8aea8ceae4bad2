/*
 * Input for recording that a record was signed: when, with which certificate, on which building
 * object, and the PoruseniOboruAutorizaceCkait flag.
 */
namespace IXNEDEX.Selnotor.API.Models.Podpisy.In;

public class ZaznamPodepsaniZaznamuInsertDTO 
{
    public DateTime DatumPodpisu { get; set; }

    public int ZaznamID { get; set; }

    public int CertifikatID { get; set; }

    public int StavebniObjektID { get; set; }

    public bool PoruseniOboruAutorizaceCkait { get; set; }
}
