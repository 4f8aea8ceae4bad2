/*
 * Looks up a chamber authorization number by scraping public member-list pages. Get tries each
 * member type in turn, GetInternal downloads the search page for one type, and ParseData reads
 * name, number and fields from the first data row of the results table. The first type whose page
 * yields a row wins and is recorded on the returned model; null means no list matched.
 */
using AutorizaceCKAITInfo.API;
using HtmlAgilityPack;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace AutorizaceCKAITInfo.Data {
    public class AutorizaceCKAITInfoDAO {
        /// <summary>
        /// Prefix to which a list path from URLs is appended directly, so it must end with a slash.
        /// </summary>
        private readonly string baseUrl;

        public AutorizaceCKAITInfoDAO(IConfiguration configuration = null) {
            // Falls back to the built-in address when no configuration is given or the key is
            // missing.
            baseUrl = configuration?["AutorizaceCkait:Url"] ?? "https://www.ckait.cz/";
        }

        public async Task<AutorizaceCKAITInfoDAOModel> Get(string cisloAutorizaceCKAIT, CancellationToken cancellationToken = default) {
            // Requests run one after another in enum value order; a later type is queried only if
            // every earlier one returned null.
            foreach (TypClenaKomoryCKAITEnum typ in Enum.GetValues(typeof(TypClenaKomoryCKAITEnum))) {
                AutorizaceCKAITInfoDAOModel model = await GetInternal(cisloAutorizaceCKAIT, typ, cancellationToken);
                if (model != null) {
                    return model;
                }
            }

            return null;
        }

        public async Task<AutorizaceCKAITInfoDAOModel> GetInternal(string cisloAutorizaceCKAIT, TypClenaKomoryCKAITEnum typ, CancellationToken cancellationToken = default) {
            using HttpClient httpClient = new HttpClient();
            // The number goes into the title query parameter as given, e.g. base + list path +
            // "?title=1234567".
            Uri uri = new Uri(baseUrl + URLs[typ] + "?title=" + cisloAutorizaceCKAIT);  // Nahrani HTML stranky, kde jsou vsichni ClenoveKomory
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, uri);
            HttpResponseMessage response = null;
            try {
                // Only HttpRequestException is wrapped below; cancellation and other exceptions
                // propagate unchanged.
                response = await httpClient.SendAsync(request, cancellationToken);
            } catch (HttpRequestException ex) {  // Nemame pripojeni k internetu
                throw new Exception("Internet connection error (probably) during ČKAIT web scraping", ex);
            }
            string responseContent = await response.Content.ReadAsStringAsync();

            AutorizaceCKAITInfoDAOModel model = ParseData(responseContent);
            if (model == null) {
                return null;
            }
            // Records which list the match came from, since ParseData only sees the HTML and
            // cannot know it.
            model.Typ = typ;
            return model;
        }

        private AutorizaceCKAITInfoDAOModel ParseData(string html) {
            HtmlDocument doc = new HtmlDocument();  // Parsovani HTML stranky
            doc.LoadHtml(html);

            // A page without the results table yields null, so Get moves on to the next type.
            HtmlNode tableContainerNode = doc.DocumentNode.SelectSingleNode("//table[starts-with(@class, 'views-table')]");  // Cela tabulka s clenama
            if (tableContainerNode == null) {
                return null;
            }
            // Header rows made only of th cells are skipped; no data row means the number is not
            // on this list.
            HtmlNode tableRowNode = tableContainerNode.SelectSingleNode("//tr[td]");  // Je mozne, ze c.autorizace je neplatne
            if (tableRowNode == null) {
                return null;
            }

            string jmeno = tableRowNode.SelectSingleNode("//td[@class='views-field views-field-field-firstname']").InnerText.Trim();
            string cisloAutorizace = tableRowNode.SelectSingleNode("//td[@class='views-field views-field-title']").InnerText.Trim();
            // Unlike the name and number, the fields text is kept untrimmed.
            string obory = tableRowNode.SelectSingleNode("//td[@class='views-field views-field-field-spec']").InnerText;

            return new AutorizaceCKAITInfoDAOModel() {
                Jmeno = jmeno,
                CisloAutorizace = cisloAutorizace,
                Obory = obory
            };
        }


        /// <summary>
        /// Path segment of the member list for each type; GetInternal looks the type up here to
        /// build the request address.
        /// </summary>
        private readonly Dictionary<TypClenaKomoryCKAITEnum, string> URLs = new Dictionary<TypClenaKomoryCKAITEnum, string>() {
            { TypClenaKomoryCKAITEnum.AutorizovanaOsoba, "autorizovane-osoby" },
            { TypClenaKomoryCKAITEnum.HostujiciOsoba, "autorizovane-osoby-hostujici" },
            { TypClenaKomoryCKAITEnum.UsazenaOsoba, "autorizovane-osoby-usazene" },
            { TypClenaKomoryCKAITEnum.Autorizace_S_UkoncenouPlatnosti, "autorizovane-osoby-ukoncene-aktivni-ao" }
        };
    }
}
