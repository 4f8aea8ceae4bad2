/*
 * Decides which exceptions get a Czech message box instead of other handling. Handle returns true
 * after showing a message for a file in use, a socket failure at the top or anywhere in the chain,
 * or a server ApiException at the top or nested. It returns false for anything else.
 */
using System;
using System.IO;
using System.Net.Sockets;
using DevExpress.XtraEditors;
using Microsoft.AspNetCore.Mvc;
using Selnotor.Exceptions.Extensions;
using Selnotor.RestApi.Client.Exceptions;
using WinForms.FileHelpers;
using static ProblemDetailsHelperEx.ProblemDetailsParserEx;

namespace IXNEDEX.Podepisovac.Launcher.GlobalExceptionHandling;

internal class IxnedexPodepisovacGlobalExceptionHandler
{
    public static bool Handle(Exception ex)
    {
        if(ex is IOException ioException && IOExceptionDecrypter.IsFileAlreadyBeingUsed(ioException))
        {
            XtraMessageBox.Show("Soubor už je používán. Zavřete aplikace, které soubor používají." +
                                  Environment.NewLine + "Detail chyby: " + ioException.Message);
            return true;
        }

        // This check comes before the ApiException cases, so an exception whose chain holds both a
        // socket error and an API error is reported as a connection problem.
        if (ex is SocketException || ContainsInnerSocketException(ex))
        {
            XtraMessageBox.Show("Nepodařilo se spojit se serverem, prosím, zkontrolujte internetové připojení.");
            return true;
        }

        if(ex is ApiException apiEx)
        {
            XtraMessageBox.Show(GetProblemDetailsFormattedMessage(apiEx) ?? "", "Chyba ze serveru");
            return true;
        }

        // A wrapped ApiException shows the outer exception's message followed by the server's
        // detail text.
        var apiException = TryGetInnerApiException(ex);
        if (apiException != null)
        {
            XtraMessageBox.Show(ex.Message + Environment.NewLine + "Chyba ze serveru:" + Environment.NewLine +
                GetProblemDetailsFormattedMessage(apiException),
                "Chyba");
            return true;
        }

        return false;
    }

    /// <summary>
    /// Parses the ApiException body as ProblemDetails and returns only its Detail text.
    /// </summary>
    private static string GetProblemDetailsFormattedMessage(ApiException ex)
    {
        return ParseProblemDetails<ProblemDetails>(ex, null).Detail;
    }

    private static bool ContainsInnerSocketException(Exception ex)
    {
        return ex.GetInnerException<SocketException>() != null;
    }

    private static ApiException TryGetInnerApiException(Exception ex)
    {
        return ex.GetInnerException<ApiException>();
    }
}
