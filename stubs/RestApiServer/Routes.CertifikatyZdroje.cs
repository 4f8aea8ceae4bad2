// Stand-in for the real REST API server: sources of qualified timestamps (TSA accounts) of the logged-in user.
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.Certifikaty.In;

namespace RestApiServer;

public partial class Server
{
    void CertifikatyZdrojeRoutes()
    {
        routes["GetAllZdrojeKvalifikovanychCasovychRazitek"] = (c, a) => s.ZdrojeRazitek.Where(z => z.UserID == c.Me).Select(z => new ZdrojKvalifikovanychCasovychRazitekFull
        {
            ID = z.ID, UserID = z.UserID, ZdrojCasovychRazitekUrl = z.ZdrojCasovychRazitekUrl, Login = z.Login, Password = z.Password, PocetRazitekURL = z.PocetRazitekURL,
            PridanoDoSystemu = z.PridanoDoSystemu, PrirazeneCertifikaty = s.Certifikaty.Where(x => x.ZdrojKvalifikovanychCasovychRazitek?.ID == z.ID).Select(CertifikatSimple).ToList(),
        }).ToList();
        routes["InsertZdrojKvalifikovanychCasovychRazitek"] = (c, a) =>
        {
            var d = a.A<ZdrojKvalifikovanychCasovychRazitekInsertDTO>(0) ?? throw Invalid("Chybí údaje zdroje časových razítek.");
            if (d.UserID != c.Me) throw Forbidden("Zdroj časových razítek lze vložit jen sobě.");
            var z = new ZdrojKvalifikovanychCasovychRazitek { ID = s.ZdrojeRazitek.NextID(), UserID = c.Me, PridanoDoSystemu = DateTime.Now };
            SetZdroj(z, d.ZdrojCasovychRazitekUrl, d.Login, d.Password, d.PocetRazitekURL);
            s.ZdrojeRazitek.Add(z);
            return NoContent;
        };
        routes["UpdateZdrojKvalifikovanychCasovychRazitek"] = (c, a) =>
        {
            var (z, d) = (ZdrojFor(c, a.A<int>(0)), a.A<ZdrojKvalifikovanychCasovychRazitekUpdateDTO>(1) ?? throw Invalid("Chybí údaje zdroje časových razítek."));
            SetZdroj(z, d.ZdrojCasovychRazitekUrl, d.Login, d.Password, d.PocetRazitekURL);
            return NoContent;
        };
        routes["DeleteZdrojKvalifikovanychCasovychRazitek"] = (c, a) =>
        {
            var z = ZdrojFor(c, a.A<int>(0));
            if (s.Certifikaty.Any(x => x.ZdrojKvalifikovanychCasovychRazitek?.ID == z.ID)) throw Invalid("Zdroj časových razítek používají certifikáty, nelze ho smazat.");
            s.ZdrojeRazitek.Remove(z);
            return NoContent;
        };
    }

    ZdrojKvalifikovanychCasovychRazitek ZdrojFor(Ctx c, int id)
    {
        var z = s.ZdrojeRazitek.Get(id, "Zdroj časových razítek");
        return z.UserID == c.Me ? z : throw Forbidden("Zdroj časových razítek patří jinému uživateli.");
    }

    // Certificates hold the same object, so a change shows in their source too.
    static void SetZdroj(ZdrojKvalifikovanychCasovychRazitek z, string url, string login, string password, string pocetUrl)
    {
        if (string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(login) || string.IsNullOrWhiteSpace(password))
            throw Invalid("Vyplňte adresu, přihlašovací jméno a heslo zdroje časových razítek.");
        (z.ZdrojCasovychRazitekUrl, z.Login, z.Password, z.PocetRazitekURL) = (url.Trim(), login.Trim(), password, string.IsNullOrWhiteSpace(pocetUrl) ? null : pocetUrl.Trim());
    }
}
