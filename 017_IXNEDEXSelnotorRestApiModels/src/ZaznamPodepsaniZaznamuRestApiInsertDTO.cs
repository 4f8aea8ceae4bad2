/*
 * Insert payload holding a DatumPodpisu timestamp, ZaznamID and CertifikatID references, raw Data
 * bytes and the PoruseniOboruAutorizaceCkait flag.
 */
using System;

namespace IXNEDEX.Selnotor.RestApi.Models
{
    public class ZaznamPodepsaniZaznamuRestApiInsertDTO
    {
        public DateTime DatumPodpisu { get; set; }

        public int ZaznamID { get; set; }

        public int CertifikatID { get; set; }

        public byte[] Data { get; set; }

        public bool PoruseniOboruAutorizaceCkait { get; set; }
    }
}
