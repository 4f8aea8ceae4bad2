/*
 * Lists the full scope records that a user may act on with a given set of rights.
 * ScopedAuthorizationServiceBase first works out which scopes the user holds all the required
 * rights for, using only scope IDs. A delegate supplied at construction then loads the full
 * records. The records are kept where their ID is among the authorized IDs, so the delegate's
 * records supply the data and the scoped service decides which ones are allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selnotor.Authorization.API.Models.Base;
using Selnotor.Authorization.API.Models.Interfaces;
using Selnotor.Authorization.Helpers.Scoped;
using Selnotor.Core.Models.Interfaces;

namespace Selnotor.Authorization.Helpers;

public class AuthorizedScopesFullRetrievalServiceBase<TAuthorizationScopeFull, TAuthorizationScope, TRole, TUserRight, TUserRightEnum>
    where TAuthorizationScope : class, IAuthorizationScope
    where TAuthorizationScopeFull : IEntity
    where TRole : RoleBase<TUserRight, TUserRightEnum>
    where TUserRight : UserRightBase<TUserRightEnum>
    where TUserRightEnum : Enum
{
    private readonly ScopedAuthorizationServiceBase<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> scopedAuthorizationService;
    /// <summary>
    /// Supplied by the caller and awaited once per GetAuthorizedScopesFull call; it is expected to
    /// return every candidate full scope, authorized or not.
    /// </summary>
    private readonly Func<Task<List<TAuthorizationScopeFull>>> fullAccessibleScopesRetrievalFunction;

    public AuthorizedScopesFullRetrievalServiceBase(ScopedAuthorizationServiceBase<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> scopedAuthorizationService,
        Func<Task<List<TAuthorizationScopeFull>>> fullScopesRetrievalFunction)
    {
        this.scopedAuthorizationService = scopedAuthorizationService;
        this.fullAccessibleScopesRetrievalFunction = fullScopesRetrievalFunction;
    }

    public async Task<List<TAuthorizationScopeFull>> GetAuthorizedScopesFull(
        IScopedAuthorizationInfo<TAuthorizationScope, TRole, TUserRight, TUserRightEnum> rightsForScopes, List<TUserRightEnum> requiredRights)
    {
        // This overload includes a scope only when requiredRights is non-empty, so an empty list
        // here yields an empty result.
        List<TAuthorizationScope> authorizedScopes = scopedAuthorizationService.GetAccessibleAuthorizationScopes(rightsForScopes, requiredRights);
        List<TAuthorizationScopeFull> allScopes = await fullAccessibleScopesRetrievalFunction.Invoke();

        // ToDictionary throws ArgumentException if two returned records share an ID, so the
        // retrieval function must return unique IDs.
        var allScopesDictionary = allScopes.ToDictionary(item => item.ID, item => item);
        List<int> authorizedScopesIDs = authorizedScopes.Select(scope => scope.ID).ToList();

        // The result keeps the retrieval function's order. Example: authorized IDs {2, 5} and full
        // records with IDs 1, 2, 3, 5 give records 2 and 5. An authorized scope with no matching
        // full record is dropped.
        return allScopes.Where(scope => authorizedScopesIDs.Contains(scope.ID)).ToList();
    }
}
