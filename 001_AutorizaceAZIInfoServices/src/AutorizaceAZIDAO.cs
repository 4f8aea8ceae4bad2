/*
 * Downloads an Excel workbook over HTTP and turns its first worksheet into a list of AutorizaceAZI
 * records. GetAll fetches the bytes, then ParseExcel maps each header text to its column index,
 * checks that the four required headers exist, and reads every later row through GetCellText. Any
 * failure in a row is rethrown with that row's number and contents, so one bad row stops the whole
 * load and no partial list is returned.
 */
using AutorizaceAZIInfo.API;
using DevExpress.Spreadsheet;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
namespace AutorizaceAZIInfo.Services
{
    public class AutorizaceAZIDAO
    {
        /// <summary>
        /// These are the exact trimmed header texts that ParseExcel looks up. The constants are
        /// declared below this field, but they are compile-time values, so the list is filled
        /// correctly.
        /// </summary>
        public readonly List<string> RequiredColumnHeaders = new List<string>()
        {
            PrijmeniColumnHeader,
            JmenoColumnHeader,
            CisloOpravneniColumnHeader,
            OboryOpravneniColumnHeader
        };
        public const string JmenoColumnHeader = "Jméno";
        public const string PrijmeniColumnHeader = "Příjmení";
        public const string CisloOpravneniColumnHeader = "Č. ÚO";
        public const string OboryOpravneniColumnHeader = "Rozsah oprávnění *";
        /// <summary>
        /// One to four digits only, so int.Parse on a match cannot overflow. For example "42"
        /// passes, while "12345" or "42.5" fail.
        /// </summary>
        public const string CisloOpravneniRegex = @"^\d{1,4}$";

        public const string URL = "https://services.cuzk.cz/sestavy/cis/SC_GEODETI.xlsx";
        private readonly string url;

        public AutorizaceAZIDAO(IConfiguration configuration = null)
        {
            // The configuration key wins when it is present; with no configuration or no key, the
            // URL constant is used.
            url = configuration?["AutorizaceAzi:Url"] ?? URL;
        }

        public async Task<List<AutorizaceAZI>> GetAll()
        {
            var excel = await GetExcel();
            var items = ParseExcel(excel);
            return items;
        }

        private async Task<byte[]> GetExcel()
        {
            using var httpClient = new System.Net.Http.HttpClient();

            // A non-success HTTP status makes this throw instead of returning a body.
            var data = await httpClient.GetByteArrayAsync(url);

            return data;
        }

        private List<AutorizaceAZI> ParseExcel(byte[] excel)
        {
            List<AutorizaceAZI> autorizaceAZIList = new List<AutorizaceAZI>();

            using var workbook = new Workbook();
            workbook.LoadDocument(excel);
            var workSheet = workbook.Worksheets[0];

            Dictionary<string, int> columnHeaderIndexes = new Dictionary<string, int>();

            // Headers come from row 0. If two columns share a header text, the later column
            // overwrites the earlier one.
            for (int i = 0; i <= workSheet.Columns.LastUsedIndex; i++)
            {
                var headerValue = GetCellText(workSheet[0, i]);
                columnHeaderIndexes[headerValue] = i;
            }

            ValidateRequiredColumnHeaders(columnHeaderIndexes);

            // LastUsedIndex is inclusive, so the last used row is read; starting at 1 skips the
            // header row.
            for (int i = 1; i <= workSheet.Rows.LastUsedIndex; i++)
            {
                try
                {
                    var prijmeni = GetCellText(workSheet[i, columnHeaderIndexes[PrijmeniColumnHeader]]);
                    var jmeno = GetCellText(workSheet[i, columnHeaderIndexes[JmenoColumnHeader]]);
                    var obory = GetCellText(workSheet[i, columnHeaderIndexes[OboryOpravneniColumnHeader]]);
                    var cisloOpravneniText = GetCellText(workSheet[i, columnHeaderIndexes[CisloOpravneniColumnHeader]]);

                    // Only a row with a surname and the other three cells blank is skipped. A
                    // fully blank row is not skipped: its empty number fails the regex and aborts
                    // parsing.
                    if (!string.IsNullOrWhiteSpace(prijmeni) && string.IsNullOrWhiteSpace(jmeno) && string.IsNullOrWhiteSpace(obory) && string.IsNullOrWhiteSpace(cisloOpravneniText))
                    {
                        // Ignore transition lines
                        continue;
                    }

                    if (!Regex.IsMatch(cisloOpravneniText, CisloOpravneniRegex))
                    {
                        throw new ArgumentException($"Column {CisloOpravneniColumnHeader} value '{cisloOpravneniText}' in row #{i + 1} " +
                            $"did not match regex.");
                    }
                    // The regex guarantees this parse succeeds; "0042" becomes 42.
                    var cisloOpravneni = int.Parse(cisloOpravneniText);

                    // Split on whitespace and commas keeps only the standalone letters a, b and c;
                    // other tokens are dropped, so "a, b" yields a and b.
                    var oborList = Regex.Split(obory, @"[\s,]+").Where(x => x == "a" || x == "b" || x == "c").ToList();

                    autorizaceAZIList.Add(new AutorizaceAZI()
                    {
                        Prijmeni = prijmeni,
                        Jmeno = jmeno,
                        CisloOpravneni = cisloOpravneni,
                        OboryOpravneni = oborList
                    });
                }
                catch (Exception ex)
                {
                    // The regex failure above is also caught here, so its message ends up nested
                    // inside this one. Only the inner exception's type name and message are kept.
                    var rowContent = string.Join(", ", workSheet.Rows[i].Select(cell => cell.Value.TextValue));
                    throw new ArgumentException($"Error processing row #{i + 1} with content: {rowContent}" + Environment.NewLine +
                        $"{ex.GetType().Name}: {ex.Message}");
                }
            }

            return autorizaceAZIList;
        }

        /// <summary>
        /// Numeric cells are printed with invariant culture, so 42 becomes "42" and not a
        /// culture-specific form. Null text becomes empty, and the result is always trimmed.
        /// </summary>
        private static string GetCellText(Cell cell)
        {
            var value = cell.Value;
            var text = value.IsNumeric ? value.NumericValue.ToString(CultureInfo.InvariantCulture) : value.TextValue;
            return (text ?? string.Empty).Trim();
        }

        /// <summary>
        /// Checks headers in list order and throws on the first missing one.
        /// </summary>
        private void ValidateRequiredColumnHeaders(Dictionary<string, int> columnHeaderIndexes)
        {
            foreach (var requiredColumnHeader in RequiredColumnHeaders)
            {
                if (!columnHeaderIndexes.ContainsKey(requiredColumnHeader))
                {
                    throw new ArgumentException($"Column '{requiredColumnHeader}' is missing.");
                }
            }
        }
    }
}
