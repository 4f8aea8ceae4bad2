// Stand-in for the real REST API server: an HttpListener on 127.0.0.1 that answers the routes RestApiClient calls
// (POST /api/<Method>, body = JSON array of the arguments), with data in memory seeded from seed.json.
using System.Net;
using IXNEDEX.Selnotor.API.Models.Authentication.Applications;
using IXNEDEX.Selnotor.API.Models.Authentication.Sessions;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Users;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace RestApiServer;

public partial class Server
{
    // Entities equal by ID, so loops are checked by reference (a category's path holds a copy of the category).
    public static readonly JsonSerializerSettings Settings = new() { Converters = { new VersionConverter() }, EqualityComparer = ReferenceEqualityComparer.Instance };
    public static readonly JsonSerializer Json = JsonSerializer.Create(Settings);
    static readonly object NoContent = new();
    static readonly HashSet<string> Anonymous = ["LogIn", "LogInSession", "GetMyApplicationVersion", "GetCurrentApplicationVersion", "GetTrustedDateTime", "SendEmail"];
    readonly Dictionary<string, Func<Ctx, JArray, object>> routes = [];
    // Other addresses the program fetches (ČKAIT pages, ČÚZK/KOO/PREV sheets, TSA) go here as "GET /path" → handler.
    readonly Dictionary<string, Action<HttpListenerContext>> paths = [];
    readonly Dictionary<string, Session> sessions = [];
    readonly Store s;

    public class Ctx
    {
        public ApplicationVersionAuthDTO Version;
        public User User;
        public int Me => User.ID;
    }

    public class ApiError(int status, string className, string detail) : Exception(detail)
    {
        public int Status = status;
        public string ClassName = className;
    }

    public class TrustedDateTimeDTO
    {
        public DateTime DateTime { get; set; }
    }

    static void Main(string[] args)
    {
        var port = args.LastOrDefault(a => int.TryParse(a, out _)) ?? "5080";
        var baseUrl = $"http://127.0.0.1:{port}/";
        var server = new Server(Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"), baseUrl));
        var listener = new HttpListener();
        listener.Prefixes.Add(baseUrl);
        listener.Start();
        Console.WriteLine($"RestApiServer listening on {baseUrl}");
        while (true)
        {
            var hc = listener.GetContext();
            Task.Run(() => server.Handle(hc));
        }
    }

    Server(Store store)
    {
        s = store;
        AuthRoutes();
        ZaznamyRoutes();
        CertifikatyRoutes();
        StavbyRoutes();
        ImportRoutes();
        StranaARoutes();
        PrilohyRoutes();
        TsaPaths();
        CertifikatyZdrojeRoutes();
        RegistryPaths();
        PracovniSkupinyRoutes();
        StitkyRoutes();
        FirmyRoutes();
        RoleRoutes();
        // Seeded inserts run through the routes as their users; then the seeded signed records get their signatures.
        foreach (var call in s.Calls) routes[call.Route](new Ctx { User = s.User(call.User), Version = s.Versions[0] }, call.Args);
        foreach (var z in s.Zaznamy.Where(z => z.DatumPodpisu != null))
            Sign(z, s.Certifikaty.First(x => x.User.ID == z.AutorID), ZaznamPdf(new Ctx { User = s.User(z.AutorID) }, z.ID), z.DatumPodpisu.Value, z.PoruseniOboruAutorizaceCkait);
        foreach (var cert in s.Certifikaty)
            s.InfoStranky.TryAdd(cert.ID, new() { Data = Store.Pdf("Informacni stranka certifikatu", cert.Subject, "SHA-1: " + cert.Sha1Hash), Vytvoreno = cert.DatumVlozeni });
    }

    void Handle(HttpListenerContext hc)
    {
        var req = hc.Request;
        var path = req.Url.AbsolutePath;
        try
        {
            if (paths.TryGetValue(req.HttpMethod + " " + path, out var handler)) { handler(hc); return; }
            var name = path.StartsWith("/api/") ? path[5..] : "";
            if (req.HttpMethod != "POST" || !routes.TryGetValue(name, out var route))
                throw new ApiError(404, "NotFoundException", $"Adresa {req.HttpMethod} {path} neexistuje.");
            var c = new Ctx { Version = s.Versions.FirstOrDefault(v => v.ApiKey == req.Headers["X-Api-Key"]) };
            if (c.Version == null) throw new ApiError(401, "UnauthorizedException", "Chybějící nebo neplatný API klíč aplikace.");
            var auth = req.Headers["Authorization"] ?? "";
            lock (s)
            {
                if (auth.StartsWith("SessionID ") && sessions.TryGetValue(auth[10..].Trim(), out var ses) && ses.Expires > DateTime.Now)
                    c.User = s.User(ses.UserID);
                else if (!Anonymous.Contains(name))
                    throw new ApiError(401, "InvalidSessionException", "Nejste přihlášeni nebo vypršela platnost přihlášení. Přihlaste se znovu.");
                var body = new StreamReader(req.InputStream).ReadToEnd();
                object result;
                try { result = route(c, string.IsNullOrWhiteSpace(body) ? [] : JArray.Parse(body)); }
                catch (JsonException e) { throw new ApiError(400, "ValidationException", "Neplatná data požadavku: " + e.Message); }
                if (result == NoContent) hc.Response.StatusCode = 204;
                else Write(hc, 200, "application/json", JsonConvert.SerializeObject(result, Settings));
            }
            Console.WriteLine($"{req.HttpMethod} {path} → {hc.Response.StatusCode}");
        }
        catch (Exception e)
        {
            var err = e as ApiError ?? new ApiError(500, e.GetType().Name, e.Message);
            Console.WriteLine($"{req.HttpMethod} {path} → {err.Status} {err.ClassName}: {err.Message}");
            Write(hc, err.Status, "application/problem+json", JsonConvert.SerializeObject(new Dictionary<string, object>
            {
                ["type"] = $"https://tools.ietf.org/html/rfc9110#section-15.{(err.Status < 500 ? 5 : 6)}.{err.Status % 100 + 1}",
                ["title"] = ((HttpStatusCode)err.Status).ToString(),
                ["status"] = err.Status,
                ["detail"] = err.Message,
                ["ExceptionClassName"] = err.ClassName,
            }));
        }
        finally { hc.Response.Close(); }
    }

    static void Write(HttpListenerContext hc, int status, string type, string text)
    {
        var bytes = System.Text.Encoding.UTF8.GetBytes(text);
        hc.Response.StatusCode = status;
        hc.Response.ContentType = type + "; charset=utf-8";
        hc.Response.OutputStream.Write(bytes);
    }

    static ApiError Invalid(string detail) => new(400, "ValidationException", detail);

    static ApiError Forbidden(string detail = "K této akci nemáte oprávnění.") => new(403, "UnauthorizedException", detail);

    bool Has(Ctx c, GlobalUserRightEnum right) => s.GlobalRights(c.Me).Contains(right);

    void Need(Ctx c, params GlobalUserRightEnum[] any)
    {
        if (!any.Any(r => Has(c, r))) throw Forbidden($"K této akci potřebujete globální právo {string.Join(" nebo ", any)}.");
    }

    // The user's own data, or anybody's with one of the given global rights.
    void Own(Ctx c, int userID, params GlobalUserRightEnum[] any)
    {
        if (userID != c.Me) Need(c, any);
    }
}
