/*
 * Adds one call of the partial REST API client, which hands the whole request to the shared
 * PostAsync helper.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    // Copying Strana A of a diary to other diaries of the construction
    public partial class RestApiClient
    {
        /// <summary>
        /// Passes the arguments to PostAsync in declared order under the action name
        /// "KopirovatStranuA" and returns its task without awaiting it.
        /// </summary>
        public Task KopirovatStranuAAsync(int zdrojStavebniObjektID, List<int> cilStavebniObjektIDs, List<int> ucastnikVystavbyIDs, bool mistoStavby,
            bool nazevSdruzeniZhotovitelu, bool dokumentace, bool doklady, bool pusobnostiOsob) =>
            PostAsync("KopirovatStranuA", zdrojStavebniObjektID, cilStavebniObjektIDs, ucastnikVystavbyIDs, mistoStavby, nazevSdruzeniZhotovitelu, dokumentace, doklady, pusobnostiOsob);
    }
}
