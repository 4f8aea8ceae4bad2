// Stand-in for the outside registers the program reads: the ČKAIT member pages (HTML), the ČÚZK list of surveyors
// with official authorisation (AZI) and the KOO/PREV spreadsheets (.xlsx), made from the seed data.
using System.Net;
using System.Security;

namespace RestApiServer;

public partial class Server
{
    void RegistryPaths()
    {
        foreach (var page in new[] { "autorizovane-osoby", "autorizovane-osoby-hostujici", "autorizovane-osoby-usazene", "autorizovane-osoby-ukoncene-aktivni-ao" })
            paths["GET /ckait/" + page] = hc =>
            {
                var o = s.Registry.Ckait.FirstOrDefault(x => x.Typ == page && x.Cislo == hc.Request.QueryString["title"]);
                Write(hc, 200, "text/html", "<html><body><h1>Autorizované osoby</h1>" + (o == null ? "<p>Nebyly nalezeny žádné záznamy.</p>" :
                    "<table class=\"views-table cols-3\"><thead><tr><th>Jméno</th><th>Číslo autorizace</th><th>Obory</th></tr></thead><tbody><tr>" +
                    $"<td class=\"views-field views-field-field-firstname\">{SecurityElement.Escape(o.Jmeno)}</td><td class=\"views-field views-field-title\">{o.Cislo}</td>" +
                    $"<td class=\"views-field views-field-field-spec\">{o.Obory}</td></tr></tbody></table>") + "</body></html>");
            };
        paths["GET /cuzk/azi.xlsx"] = hc => Xlsx(hc, ["Příjmení", "Jméno", "Č. ÚO", "Rozsah oprávnění *"], s.Registry.Azi.Select(o => new object[] { o.Prijmeni, o.Jmeno, int.Parse(o.Cislo), o.Obory }));
        paths["GET /sheets/koo.xlsx"] = hc => Xlsx(hc, ["Příjmení", "Jméno", "Číslo osvědčení", "Datum skončení platnosti"], s.Registry.Koo.Select(o => new object[] { o.Prijmeni, o.Jmeno, o.Cislo, DateTime.Parse(o.Konec) }));
        paths["GET /sheets/prev.xlsx"] = hc => Xlsx(hc, ["Příjmení", "Jméno", "Číslo osvědčení", "Datum skončení platnosti"], s.Registry.Prev.Select(o => new object[] { o.Prijmeni, o.Jmeno, o.Cislo, DateTime.Parse(o.Konec) }));
    }

    // One sheet as exported registers hold it (numbers and dates as such), written by the DevExpress stand-in's
    // spreadsheet writer (linked).
    static void Xlsx(HttpListenerContext hc, string[] header, IEnumerable<object[]> rows)
    {
        var ms = new MemoryStream();
        DevExpress.XtraGrid.XlsxWriter.Write(ms, rows.Prepend(header).ToList());
        hc.Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        hc.Response.OutputStream.Write(ms.ToArray());
    }
}
