// Stand-in for the real REST API server: application versions, time, e-mail, login and sessions, users, roles and rights.
using System.Security.Cryptography;
using EmailExceptionReporter.RestApi.Models;
using IXNEDEX.Selnotor.API.Models.Authentication.Combined;
using IXNEDEX.Selnotor.API.Models.Authentication.Sessions;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal.In;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.GeodetickaEvidence;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.Info;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.PravaNaStavby;
using IXNEDEX.Selnotor.RestApi.Models.Extensions;

namespace RestApiServer;

public partial class Server
{
    void AuthRoutes()
    {
        routes["GetMyApplicationVersion"] = (c, a) => c.Version;
        routes["GetCurrentApplicationVersion"] = (c, a) => s.Versions.First(v => v.IsCurrentVersion && v.Application.ID == c.Version.Application.ID);
        routes["GetTrustedDateTime"] = (c, a) => new TrustedDateTimeDTO { DateTime = DateTime.Now };
        routes["SendEmail"] = (c, a) =>
        {
            var e = a.A<EmailRequest>(0);
            if (e?.IsValid() != true) throw Invalid("E-mail nemá předmět, adresáty nebo nastavení SMTP.");
            s.Emails.Add(e);
            Console.WriteLine($"--- E-mail #{s.Emails.Count}\nKomu: {string.Join(", ", e.DestinationEmails)}\nKopie: {string.Join(", ", e.CcToAddresses)}\nPředmět: {e.Subject}\n{e.MessageText}\n---");
            return NoContent;
        };
        routes["LogIn"] = (c, a) =>
        {
            var cred = a.A<LoginRequest>(0)?.Credentials;
            var login = s.Logins.FirstOrDefault(l => l.Username == cred?.Username && l.Password == cred?.Password);
            var user = login == null ? null : s.User(login.UserID);
            if (user == null || user.Disabled) throw new ApiError(401, "InvalidCredentialsException", "Neznámá kombinace uživatelského jména a hesla.");
            var ses = new Session
            {
                ID = sessions.Count + 1, SessionID = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)), UserID = user.ID,
                Created = DateTime.Now, Expires = DateTime.Now.AddHours(12), ApplicationVersion = c.Version,
            };
            sessions[ses.SessionID] = ses;
            return new SessionLoginResponse { AuthenticationToken = ses, User = user };
        };
        routes["LogInSession"] = (c, a) =>
            sessions.TryGetValue(a.A<string>(0) ?? "", out var ses) && ses.Expires > DateTime.Now && !s.User(ses.UserID).Disabled
                ? new SessionLoginResponse { AuthenticationToken = ses, User = s.User(ses.UserID) }
                : throw new ApiError(401, "InvalidSessionException", "Uložené přihlášení vypršelo nebo neexistuje. Přihlaste se jménem a heslem.");
        routes["GetAuthorizationInfo"] = (c, a) => AuthorizationInfo(c.Me);
        routes["GetAuthorizationInfoForUser"] = (c, a) =>
        {
            var id = a.A<int>(0);
            Own(c, id, GlobalUserRightEnum.User_Global_Rights_SELECT, GlobalUserRightEnum.Certifikaty_Uzivatelu_SELECT);
            return AuthorizationInfo(s.User(id).ID);
        };
        routes["GetAuthorizationInfoAllUsers"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.User_Global_Rights_SELECT, GlobalUserRightEnum.Certifikaty_Uzivatelu_SELECT);
            return s.Users.Select(u => AuthorizationInfo(u.ID)).ToList();
        };

        routes["GetAllUsers"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Users_SELECT);
            return s.Users;
        };
        routes["GetUsersWithRight"] = (c, a) =>
        {
            var (right, so, pracovnici) = (a.A<UserRightEnum>(0), a.A<int>(1), a.A<bool?>(2) != false);
            s.SO(so);
            // Workers (Pracovnik: no login, no roles) come too unless the third argument is false.
            return s.Users.Where(u => !u.Disabled && (s.RightsOn(u.ID, so).Contains(right) || pracovnici && u.Pracovnik))
                .Select(u => new UserWithRoles { User = u, Roles = s.RolesOn(u.ID, so) }).ToList();
        };
        routes["GetAllGlobalRoles"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Global_Roles_SELECT);
            return s.GlobalRoles;
        };
        routes["SetUserGlobalRoles"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.User_Global_Rights_UPDATE);
            var (user, ids) = (s.User(a.A<int>(0)), a.A<List<int>>(1) ?? []);
            ids.ForEach(id => s.GlobalRoles.Get(id, "Globální role"));
            s.UserGlobalRoles[user.ID] = ids.Distinct().ToList();
            return NoContent;
        };
        routes["GetAllRoles"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Roles_SELECT);
            return s.Roles;
        };
        routes["GetAllUserRights"] = (c, a) => Enum.GetValues<UserRightEnum>().Select(r => Store.Right((int)r)).ToList();
        routes["UpdateRole"] = (c, a) =>
        {
            Need(c, GlobalUserRightEnum.Roles_UPDATE);
            var (role, dto) = (s.Role(a.A<int>(0)), a.A<RoleUpdateDTO>(1));
            if (string.IsNullOrWhiteSpace(dto?.Nazev)) throw Invalid("Role musí mít název.");
            role.Nazev = dto.Nazev;
            role.Rights = (dto.UserRights ?? []).Distinct().Select(r => Store.Right((int)r)).ToList();
            return NoContent;
        };
        routes["GetAllRoleSimpleSTypyOpravneni"] = (c, a) => s.Roles.Select(r => RoleSTypy(r.ID)).ToList();
        routes["GetPravaNaStavby"] = (c, a) =>
            s.Stavby.Where(st => !st.Disabled).Select(st => (st, rights: st.StavebniObjekty.SelectMany(so => s.RightsOn(c.Me, so.ID)).Distinct().ToList()))
                .Where(x => x.rights.Count > 0).ToDictionary(x => x.st, x => x.rights.Select(r => Store.Right((int)r)).ToList())
                .ToRestApiModel<PravaNaStavbyRestApiModel, Stavba, UserRight>();
        routes["GetFullAuthorizedScopesForUserRight"] = (c, a) => s.SOsOf(c.Me, a.A<UserRightEnum>(0)).Select(s.SOFull).ToList();
        routes["GetAccessibleTypyGeodetickeEvidenceProStavby"] = (c, a) =>
            s.Stavby.Where(st => !st.Disabled)
                .Select(st => (st, typy: s.TypyGeodetickeEvidence.Where(t => st.StavebniObjekty.Any(so => s.RightsOn(c.Me, so.ID).Contains(GeoRight(t.ID, 0)))).ToList()))
                .Where(x => x.typy.Count > 0).ToDictionary(x => x.st, x => x.typy)
                .ToRestApiModel<TypyGeodetickeEvidenceProStavbyRestApiModel, Stavba, TypGeodetickeEvidence>();
    }

    AuthorizationInfoRestApiModel AuthorizationInfo(int userID)
    {
        var info = s.SOsOf(userID).ToDictionary(so => new AuthorizationScope { ID = so, Nazev = s.SO(so).Nazev }, so => s.RolesOn(userID, so))
            .ToRestApiModel<AuthorizationInfoRestApiModel, AuthorizationScope, Role>();
        info.UserID = userID;
        info.GlobalRoles = s.UserGlobalRoles.GetValueOrDefault(userID, []).Select(id => s.GlobalRoles.Get(id, "Globální role")).ToList();
        return info;
    }

    RoleSimpleSTypyOpravneni RoleSTypy(int roleID)
    {
        var r = s.Role(roleID);
        return new()
        {
            ID = r.ID, Nazev = r.Nazev, KomunikacniStrana = r.KomunikacniStrana, Profese = r.Profese, SkupinaRole = r.SkupinaRole,
            PovinneTypyOpraveni = s.RolePovinneTypyOpravneni.GetValueOrDefault(r.ID, []).Select(t => TypOpravneniSimple(t)).ToList(),
        };
    }

    // Geodetic evidence rights of a type (Zhotovitel 1, SpravceStavby 2, Objednatel 3): offset 0 SELECT, 1 INSERT, 3 DELETE.
    static UserRightEnum GeoRight(int typ, int offset) => (UserRightEnum)(1 + 5 * (typ - 1) + offset);
}
