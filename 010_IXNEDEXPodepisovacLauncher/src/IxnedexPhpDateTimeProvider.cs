/*
 * Supplies the current time from the REST API server rather than the local clock. Each call is a
 * server round trip, and any exception from it reaches the caller unchanged.
 */
using IXNEDEX.Selnotor.RestApi.Client;
using Selnotor.Pdf.Signatures.API.Services;

namespace IXNEDEX.Podepisovac.Launcher;

public class IxnedexPhpDateTimeProvider:IDateTimeProvider
{
   private readonly RestApiClient client;

   public IxnedexPhpDateTimeProvider(RestApiClient client)
   {
      this.client = client;
   }

   public async Task<DateTime> GetCurrentDateTime()
   {
      var trustedDateTimeDTO = await client.GetTrustedDateTimeAsync();

      return trustedDateTimeDTO.DateTime;
   }
}
