/*
 * Returns the member name a lambda selects, e.g. x => x.Title gives "Title".
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;

namespace JALDETRO.UIFramework.FxExtension
{
    public static class ObjectExtensions
    {
        public static string GetPropertyName<T, R>(this T obj, Expression<Func<T, R>> expr) where T : INotifyPropertyChanged
        {
            // The body must be a direct member access; a computed or boxed body such as x =>
            // x.Count + 1 makes this cast throw.
            return ((MemberExpression)expr.Body).Member.Name;
        }
    }
}
