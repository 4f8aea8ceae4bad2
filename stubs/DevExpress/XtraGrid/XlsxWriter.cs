// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace DevExpress.XtraGrid
{
    // Writes one sheet of plain values (text, numbers, dates) as a minimal SpreadsheetML package.
    internal static class XlsxWriter
    {
        const string Ns = "http://schemas.openxmlformats.org/", Rel = Ns + "officeDocument/2006/relationships";

        public static void Write(string path, List<object[]> rows)
        {
            File.Delete(path);
            using (var file = File.Create(path))
                Write(file, rows);
        }

        // Also linked into the server replacement, which serves its register spreadsheets with it.
        public static void Write(Stream stream, List<object[]> rows)
        {
            // Every value becomes a bare cell with no column widths, fonts or number formats other
            // than the date style, unlike the DevExpress grid export, which keeps the grid's
            // appearance.
            var sheet = new StringBuilder("<worksheet xmlns=\"" + Ns + "spreadsheetml/2006/main\"><sheetData>");
            foreach (var row in rows)
            {
                sheet.Append("<row>");
                foreach (var v in row)
                {
                    if (v == null) sheet.Append("<c/>");
                    else if (v is int || v is long || v is short || v is double || v is float || v is decimal)
                        sheet.Append("<c><v>").Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append("</v></c>");
                    else if (v is DateTime d)
                        sheet.Append("<c s=\"1\"><v>").Append(d.ToOADate().ToString(CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(SecurityElement.Escape(v.ToString())).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                Add(zip, "[Content_Types].xml", "<Types xmlns=\"" + Ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"
                    + "<Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/></Types>");
                Add(zip, "_rels/.rels", Rels("officeDocument", "xl/workbook.xml"));
                Add(zip, "xl/workbook.xml", "<workbook xmlns=\"" + Ns + "spreadsheetml/2006/main\" xmlns:r=\"" + Rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels", Rels("worksheet", "worksheets/sheet1.xml").Replace("</Relationships>",
                    "<Relationship Id=\"rId2\" Type=\"" + Rel + "/styles\" Target=\"styles.xml\"/></Relationships>"));
                // Style 1 is the built-in short date format (14), so date cells read back as dates.
                Add(zip, "xl/styles.xml", "<styleSheet xmlns=\"" + Ns + "spreadsheetml/2006/main\"><fonts count=\"1\"><font/></fonts><fills count=\"1\"><fill/></fills>"
                    + "<borders count=\"1\"><border/></borders><cellStyleXfs count=\"1\"><xf/></cellStyleXfs><cellXfs count=\"2\"><xf/><xf numFmtId=\"14\" applyNumberFormat=\"1\"/></cellXfs></styleSheet>");
                Add(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        static string Rels(string type, string target) =>
            "<Relationships xmlns=\"" + Ns + "package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"" + Rel + "/" + type + "\" Target=\"" + target + "\"/></Relationships>";

        static void Add(ZipArchive zip, string name, string xml)
        {
            using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
        }
    }
}
