/*
 * Builds boolean expression trees step by step, starting from a constant True or False and joining
 * predicates with short-circuit AND or OR.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Selnotor.Core.Utils.Expressions
{
    public static class PredicateBuilder
    {
        /// <summary>
        /// Seed And chains with True and Or chains with False, so the seed does not change the
        /// result.
        /// </summary>
        public static Expression<Func<T, bool>> True<T>()
        {
            return f => true;
        }
        public static Expression<Func<T, bool>> False<T>()
        {
            return f => false;
        }

        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> expr1,
                                                            Expression<Func<T, bool>> expr2)
        {
            // expr2 is invoked with expr1's parameter, so both sides read the same input without
            // rewriting expr2's body.
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (Expression.OrElse(expr1.Body, invokedExpr), expr1.Parameters);
        }
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> expr1,
                                                            Expression<Func<T, bool>> expr2)
        {
            var invokedExpr = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, bool>>
                  (Expression.AndAlso(expr1.Body, invokedExpr), expr1.Parameters);
        }
    }
}
