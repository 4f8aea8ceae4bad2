/*
 * Copies an OborAutorizaceCkait into its UI model. CertificateGridModelMapper calls it once for
 * each element of its list.
 */
using Selnotor.Certificates.API;
using Selnotor.Certificates.API.Models;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;
using Selnotor.Certificates.UI.Models;

namespace Selnotor.Certificates.UI.Mappers
{
    public class OborAutorizaceCkaitUIModelMapper
    {
        public static OborAutorizaceCkaitUIModel Map(OborAutorizaceCkait data)
        {
            return new OborAutorizaceCkaitUIModel
            {
                Typ = data.Stupen,
                Kod = data.Kod,
                Nazev = data.Nazev,
            };

        }
    }
}
