/*
 * Lets queries be sorted by a property named at run time: each public method passes its Queryable
 * method name to InternalOrder, which builds the key selector p => p.Property as an expression
 * tree and invokes that Queryable method by reflection. For example, OrderBy("Price") on an
 * IQueryable<Good> becomes Queryable.OrderBy<Good, int>(source, p => p.Price).
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Shopee.Data.LinqExtended
{
    public static class QueryableExtensions
    {
        public static IOrderedQueryable<T> OrderBy<T>(this IQueryable<T> source, string propertyName)
        {
            return InternalOrder(source, propertyName, "OrderBy");
        }

        public static IOrderedQueryable<T> OrderByDescending<T>(this IQueryable<T> source, string propertyName)
        {
            return InternalOrder(source, propertyName, "OrderByDescending");
        }

        public static IOrderedQueryable<T> ThenBy<T>(this IOrderedQueryable<T> source, string propertyName)
        {
            return InternalOrder<T>(source, propertyName, "ThenBy");
        }

        public static IOrderedQueryable<T> ThenByDescending<T>(this IOrderedQueryable<T> source, string propertyName)
        {
            return InternalOrder<T>(source, propertyName, "ThenByDescending");
        }

        private static IOrderedQueryable<T> InternalOrder<T>(IQueryable<T> source, string propertyName, string methodName)
        {
            var param = typeof(T);
            var exParam = Expression.Parameter(param, "p");
            // GetProperty matches public properties case-sensitively; an unknown name yields null
            // and the next line throws.
            var propertyInfo = param.GetProperty(propertyName);
            Expression propertyAccessExpr = Expression.Property(exParam, propertyInfo);
            var delegateType = typeof(Func<,>).MakeGenericType(typeof(T), propertyInfo.PropertyType);
            var orderByExpression = Expression.Lambda(delegateType, propertyAccessExpr, new[] { exParam });

            //IQueryable<T>.OrderBy
            var orderByGeneric = typeof(Queryable).GetMethods()
                .Single(p => string.Equals(p.Name, methodName, StringComparison.Ordinal) &&
                             p.IsGenericMethodDefinition &&
                             p.GetGenericArguments().Length == 2 &&
                             p.GetParameters().Length == 2)
                .MakeGenericMethod(typeof(T), propertyInfo.PropertyType);
            // The method is static, so the target is null; the cast is needed because Invoke
            // returns object.
            return (IOrderedQueryable<T>)orderByGeneric.Invoke(null, new object[] { source, orderByExpression });
        }
    }
}
