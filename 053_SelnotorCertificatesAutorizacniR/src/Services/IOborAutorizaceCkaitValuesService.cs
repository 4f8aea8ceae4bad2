/*
 * Declares a source that returns the whole catalogue of authorization fields as one list.
 */
using System.Collections.Generic;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Models;

namespace Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Services
{
    public interface IOborAutorizaceCkaitValuesService
    {
        List<OborAutorizaceCkait> GetAll();
    }
}
