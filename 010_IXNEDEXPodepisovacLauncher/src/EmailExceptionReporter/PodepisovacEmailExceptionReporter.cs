/*
 * Wraps the generic reporter so each error email says who was logged in and which build failed. It
 * passes the exception on together with the current user from the shared AuthState and the
 * assembly's semantic version string, which goes in as the thread description.
 */
using EmailExceptionReporter;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.Client.Auth;
using System;
using System.Threading.Tasks;
using Selnotor.Core.Extensions;
using Selnotor.Core.Utils;

namespace IXNEDEX.Podepisovac.Launcher.EmailExceptionReporter;

internal class PodepisovacEmailExceptionReporter
{
    private readonly AuthState authState;
    private readonly EmailExceptionReporterBase emailErrorReporter;

    public PodepisovacEmailExceptionReporter(AuthState authState, EmailExceptionReporterBase emailErrorReporter)
    {
        this.authState = authState;
        this.emailErrorReporter = emailErrorReporter;
    }

    public async Task SendErrorReportEmail(Exception ex)
    {
        string? userText = GetUserText(authState.User);
        string? threadID = AssemblyInfoHelper.GetVersion().GetSemanticVersionString();

        await this.emailErrorReporter.SendErrorReportEmail(ex, userInfo: userText, threadDescription: threadID);
    }

    /// <summary>
    /// Returns null as the user info when nobody is logged in. Otherwise it puts the name, ID and
    /// email on one line.
    /// </summary>
    private string? GetUserText(User? user)
    {
        if (user == null)
        {
            return null;
        }

        return $"{user.FullName} (ID: {user.ID}, email: {user.Email})";
    }
}
