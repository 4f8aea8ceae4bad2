/*
 * Concrete full-retrieval service for StavebniObjekt scopes that binds the generic base to
 * AuthorizationScope, Role, UserRight and UserRightEnum.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selnotor.Authorization.Helpers;
using Selnotor.Authorization.Helpers.Scoped;

namespace IXNEDEX.Selnotor.Authorization.Helpers.Scoped
{
    public class AuthorizedStavebniObjektyFullRetrievalService : AuthorizedScopesFullRetrievalServiceBase<StavebniObjekt, AuthorizationScope, Role, UserRight, UserRightEnum>
    {
        /// <summary>
        /// Both arguments go unchanged to the base: the scoped authorization service and the async
        /// function that loads the full StavebniObjekt list.
        /// </summary>
        public AuthorizedStavebniObjektyFullRetrievalService(ScopedAuthorizationServiceBase<AuthorizationScope, Role, UserRight, UserRightEnum> scopedAuthorizationService, Func<Task<List<StavebniObjekt>>> fullAccessibleScopesRetrievalFunction) : base(scopedAuthorizationService, fullAccessibleScopesRetrievalFunction)
        {

        }
    }
}
