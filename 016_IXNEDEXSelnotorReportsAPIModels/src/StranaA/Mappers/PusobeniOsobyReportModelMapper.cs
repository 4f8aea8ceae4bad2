/*
 * Copies one person's assignment from the construction log into the report model field by field.
 * The participant mapper applies it to each assignment of a participant.
 */
using IXNEDEX.Selnotor.API.Models.StranaA.PusobnostiOsob;

namespace IXNEDEX.Selnotor.Reports.API.Models.StranaA.Mappers
{
    public class PusobeniOsobyReportModelMapper
    {
        public static PusobeniOsobyReportModel Map(PusobeniOsobyVeStavebnimDeniku data)
        {
            // Certificates, signature images and permissions stay null here, so whatever reads
            // them must fill them or check for null first.
            var result = new PusobeniOsobyReportModel()
            {
                ID = data.ID,
                Od = data.Od,
                Do = data.Do,
                Osoba = data.Osoba,
                Role = data.Role,
                Poradi = data.Poradi,
                SpecialniVlastnosti = data.SpecialniVlastnosti,
                Certifikaty = null,
                CertifikatyObrazkyPodpisu = null,
                Opravneni = null
            };

            return result;
        }
    }
}
