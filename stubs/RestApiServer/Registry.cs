// Stand-in for the outside registers the program reads: the ČKAIT member pages (HTML), the ČÚZK list of surveyors
// with official authorisation (AZI) and the KOO/PREV spreadsheets (.xlsx), made from the seed data.
using System.IO.Compression;
using System.Net;
using System.Security;
using System.Text;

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
        paths["GET /cuzk/azi.xlsx"] = hc => Xlsx(hc, ["Příjmení", "Jméno", "Č. ÚO", "Rozsah oprávnění *"], s.Registry.Azi.Select(o => new[] { o.Prijmeni, o.Jmeno, o.Cislo, o.Obory }));
        paths["GET /sheets/koo.xlsx"] = hc => Xlsx(hc, ["Příjmení", "Jméno", "Číslo osvědčení", "Datum skončení platnosti"], s.Registry.Koo.Select(o => new[] { o.Prijmeni, o.Jmeno, o.Cislo, o.Konec }));
        paths["GET /sheets/prev.xlsx"] = hc => Xlsx(hc, ["Příjmení", "Jméno", "Číslo osvědčení", "Datum skončení platnosti"], s.Registry.Prev.Select(o => new[] { o.Prijmeni, o.Jmeno, o.Cislo, o.Konec }));
    }

    // One sheet of text cells as a minimal SpreadsheetML package.
    static void Xlsx(HttpListenerContext hc, string[] header, IEnumerable<string[]> rows)
    {
        const string Ns = "http://schemas.openxmlformats.org/", Rel = Ns + "officeDocument/2006/relationships";
        static string Rels(string type, string target) => $"<Relationships xmlns=\"{Ns}package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"{Rel}/{type}\" Target=\"{target}\"/></Relationships>";
        var sheet = string.Concat(rows.Prepend(header).Select(r => "<row>" + string.Concat(r.Select(v => $"<c t=\"inlineStr\"><is><t>{SecurityElement.Escape(v)}</t></is></c>")) + "</row>"));
        var ms = new MemoryStream();
        using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            foreach (var (name, xml) in new[]
            {
                ("[Content_Types].xml", $"<Types xmlns=\"{Ns}package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>"),
                ("_rels/.rels", Rels("officeDocument", "xl/workbook.xml")),
                ("xl/workbook.xml", $"<workbook xmlns=\"{Ns}spreadsheetml/2006/main\" xmlns:r=\"{Rel}\"><sheets><sheet name=\"List1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>"),
                ("xl/_rels/workbook.xml.rels", Rels("worksheet", "worksheets/sheet1.xml")),
                ("xl/worksheets/sheet1.xml", $"<worksheet xmlns=\"{Ns}spreadsheetml/2006/main\"><sheetData>{sheet}</sheetData></worksheet>"),
            })
                using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(xml);
        hc.Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        hc.Response.OutputStream.Write(ms.ToArray());
    }
}
