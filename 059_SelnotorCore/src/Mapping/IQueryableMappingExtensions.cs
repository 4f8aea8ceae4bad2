/*
 * Projects each item of a query through a mapper delegate, which the Select expression holds only
 * as a method call.
 */
using System.Linq;
using System.Linq.Expressions;

namespace Selnotor.Core.Mapping
{
    public static class IQueryableMappingExtensions
    {

        public static IQueryable<TOutput> Map<TInput, TOutput>(
            this IQueryable<TInput> query,
            System.Func<TInput, TOutput> mapper)
        {

            return query.Select(item => mapper(item));

        }

    }
}
