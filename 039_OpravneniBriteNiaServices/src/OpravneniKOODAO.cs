/*
 * Downloads a spreadsheet workbook as bytes and turns its first sheet into a list of OpravneniKOO
 * records. GetAll fetches fresh bytes and hands them to ParseExcel. ParseExcel maps header text to
 * column indexes from row 0, checks the required headers, then reads each later row. A non-blank
 * row that fails the number regex or the date parse aborts the whole call with an
 * ArgumentException naming the row.
 */
using DevExpress.Spreadsheet;
using Microsoft.Extensions.Configuration;
using OpravneniBriteNia.API;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace OpravneniBriteNia.Services;

public class OpravneniKOODAO
{
    public readonly List<string> RequiredColumnHeaders = new()
    {
        "Příjmení",
        "Jméno",
        "Číslo osvědčení",
        "Datum skončení platnosti"
    };
    public const string JmenoColumnHeader = "Jméno";
    public const string PrijmeniColumnHeader = "Příjmení";
    public const string CisloOpravneniColumnHeader = "Číslo osvědčení";
    public const string KonecPlatnostiColumnHeader = "Datum skončení platnosti";
    /// <summary>
    /// The value needs three or more letters, a slash, digits, /KOO/ and a year from 2000 to 2099:
    /// Abc/12/KOO/2023 matches, while Ab/12/KOO/2023 fails on its two-letter prefix.
    /// </summary>
    public const string CisloOpravneniRegex = @"^[\p{L}]{3,}/\d+/KOO/20\d{2}$";
    public const string SpreadSheetID = "YOUR_SPREADSHEET_ID";
    public const string URL = $"https://docs.google.com/spreadsheets/d/{SpreadSheetID}/export?format=xlsx";
    private readonly string url;

    public OpravneniKOODAO(IConfiguration configuration = null)
    {
        // A configured value under this key wins. With no configuration or no key, the built-in
        // export URL is used.
        url = configuration?["OpravneniKoo:Url"] ?? URL;
    }

    /// <summary>
    /// Nothing is cached, so every call downloads and parses the full sheet again.
    /// </summary>
    public async Task<List<OpravneniKOO>> GetAll()
    {
        var excel = await GetExcel();
        var oos = ParseExcel(excel);
        return oos;
    }

    private async Task<byte[]> GetExcel()
    {
        using var httpClient = new HttpClient();
        return await httpClient.GetByteArrayAsync(url);
    }

    private List<OpravneniKOO> ParseExcel(byte[] excel)
    {
        var oos = new List<OpravneniKOO>();

        using var workbook = new Workbook();
        workbook.LoadDocument(excel);
        var sheet = workbook.Worksheets[0];

        var columnHeaderIndexes = new Dictionary<string, int>();
        for (int column = 0; column <= sheet.Columns.LastUsedIndex; column++)
        {
            var header = sheet[0, column].Value.TextValue?.Trim() ?? "";
            // Headers are trimmed before use as keys. If two columns share a header, the rightmost
            // one wins. Empty header cells all map to the empty string.
            columnHeaderIndexes[header] = column;
        }
        ValidateRequiredColumnHeaders(columnHeaderIndexes);

        // Row 0 holds the headers, so data starts at row 1 and runs through the last used row
        // inclusive.
        for (int row = 1; row <= sheet.Rows.LastUsedIndex; row++)
        {
            try
            {
                string jmeno = sheet[row, columnHeaderIndexes[JmenoColumnHeader]].Value.TextValue?.Trim() ?? "";
                string prijmeni = sheet[row, columnHeaderIndexes[PrijmeniColumnHeader]].Value.TextValue?.Trim() ?? "";
                string oopIdentifikace = sheet[row, columnHeaderIndexes[CisloOpravneniColumnHeader]].Value.TextValue?.Trim() ?? "";
                var konecCell = sheet[row, columnHeaderIndexes[KonecPlatnostiColumnHeader]].Value;
                // Date-typed cells are turned into round-trip text so that one TryParse below
                // handles both cell kinds. Text cells are parsed by the current culture's rules.
                string konecOpravneni = konecCell.IsDateTime
                    ? konecCell.DateTimeValue.ToString("o")
                    : konecCell.TextValue?.Trim() ?? "";

                // A row is skipped only when surname, name and number are all blank; a date alone
                // does not keep it.
                if (String.IsNullOrWhiteSpace(prijmeni)
                    && String.IsNullOrWhiteSpace(jmeno)
                    && String.IsNullOrWhiteSpace(oopIdentifikace))
                {
                    continue;
                }
                if (!Regex.IsMatch(oopIdentifikace, CisloOpravneniRegex))
                {
                    throw new ArgumentException(
                        $"Column {CisloOpravneniColumnHeader} value '{oopIdentifikace}' in row #{row + 1} " +
                        $"did not match regex.");
                }
                if (!DateTime.TryParse(konecOpravneni, out DateTime konecOpravneniParsed))
                {
                    throw new ArgumentException(
                        $"Column {KonecPlatnostiColumnHeader} value '{konecOpravneni}' in row #{row + 1} " +
                        $"could not be parsed as {nameof(DateTime)}.");
                }
                oos.Add(new OpravneniKOO
                {
                    Jmeno = jmeno,
                    Prijmeni = prijmeni,
                    CisloOpravneni = oopIdentifikace,
                    KonecPlatnosti = konecOpravneniParsed
                });
            }
            catch (Exception ex)
            {
                // Any failure in the row, including the two ArgumentExceptions above, is rethrown
                // with all the row's cells joined by commas. Row numbers are 1-based, so index 1
                // is reported as row #2.
                string content = String.Join(
                    ", ",
                    from cell in sheet.Rows[row] select cell.Value.TextValue);
                throw new ArgumentException(
                    $"Error processing row #{row + 1} with content: {content}" +
                    $"{Environment.NewLine}{ex.GetType().Name}: {ex.Message}");
            }
        }
        return oos;
    }

    private void ValidateRequiredColumnHeaders(Dictionary<string, int> columnHeaderIndexes)
    {
        // Only the presence of each header is checked; column order and extra columns do not
        // matter.
        foreach (var requiredHeader in RequiredColumnHeaders)
        {
            if (!columnHeaderIndexes.ContainsKey(requiredHeader))
            {
                throw new ArgumentException($"Column '{requiredHeader}' is missing.");
            }
        }
    }

}
