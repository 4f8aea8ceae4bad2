/*
 * Turns the ČKAIT authorization data read from a certificate into an OpravneniInsertDTO for the
 * logged-in user. It loads the permission types, takes the one with ID 1, and loads that type's
 * fields. Each field on the certificate is then matched by Kod, and the authorization number is
 * checked against the type's regex. The first unknown field or wrongly formatted number shows an
 * error and returns null. Otherwise it returns a DTO with only the user, number, field IDs and
 * type filled in.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob.In;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Selnotor.Certificates.UI.Models;
using Selnotor.Core.Models;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Certifikaty.UIServices
{
    public class ExtractAutorizaceCkaitUIService
    {
        private readonly AuthState authState;
        private readonly RestApiClient client;
        public ExtractAutorizaceCkaitUIService(AuthState authState, RestApiClient client)
        {
            this.authState = authState;
            this.client = client;
        }

        public async Task<OpravneniInsertDTO> TryExtractAutorizaceCkait(CertificateGridModel certificate)
        {
            int userID = authState.User.ID;

            var typyOpravneni = await client.GetTypyOpravneniAsync();
            // Single throws unless exactly one type has ID 1, so a missing type ends in an
            // exception rather than in null.
            var autorizaceCkaitTyp = typyOpravneni.Where(typ => typ.ID == 1).Single();
            var oboryAutorizaceCkaitApi = await client.GetOboryOpravneniAsync(autorizaceCkaitTyp.ID);

            List<OborOpravneni> oboryAutorizaceCkaitInput = new List<OborOpravneni>();
            foreach (var certifikatOborAutorizace in certificate.OboryAutorizaceCkait)
            {
                // An unknown code gives null and aborts the whole extraction. SingleOrDefault
                // throws if the API lists the same code twice.
                var autorizacniObor = oboryAutorizaceCkaitApi.Where(obor => obor.Kod == certifikatOborAutorizace.Kod).SingleOrDefault();
                if (autorizacniObor is null)
                {
                    XtraUserControlWithDesignModeFlag.ShowError($"Neznámý obor autorizace '{certifikatOborAutorizace}' v elektronickém autorizačním razítku.");
                    return null;
                }
                oboryAutorizaceCkaitInput.Add(autorizacniObor);
            }

            string cisloOpravneni = certificate.CisloAutorizaceCkait;
            // Regex.IsMatch succeeds on a match anywhere in the string, so how strict this check
            // is depends entirely on how the type's pattern is anchored.
            bool spravyFormatCisla = Regex.IsMatch(cisloOpravneni, autorizaceCkaitTyp.RegexProValidaciCislaOpravneni);
            if (!spravyFormatCisla)
            {
                XtraUserControlWithDesignModeFlag.ShowError($"Číslo autorizace {cisloOpravneni} v elektronickém autorizačním razítku nemá očekávaný formát. Očekávaný formát je: {autorizaceCkaitTyp.VysvetleniFormatuCislaOpravneni}.");
                return null;
            }

            // The document, validity dates and note are left null, and only the IDs of the matched
            // fields are sent.
            var opravneni = new OpravneniInsertDTO()
            {
                UserID = userID,
                Cislo = cisloOpravneni,
                OboryIDs = oboryAutorizaceCkaitInput.GetIDs(),
                PdfDoklad = null,
                PlatnostOd = null,
                PlatnostDo = null,
                Poznamka = null,
                TypOpravneniID = autorizaceCkaitTyp.ID
            };
            return opravneni;
        }
    }
}
