using System;
using System.Linq;
using System.Linq.Expressions;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    public abstract partial class BusinessController<T>
    {
        protected void ChangeBusinessEnabled(Expression<Func<T, object>> p1, bool enabled)
        {
            ChangeBusinessEnabled(Names(p1), enabled);
        }

        protected void ChangeBusinessEnabled(Expression<Func<T, object>> p1, Expression<Func<T, object>> p2, bool enabled)
        {
            ChangeBusinessEnabled(Names(p1, p2), enabled);
        }

        protected void ChangeBusinessEnabled(Expression<Func<T, object>> p1, Expression<Func<T, object>> p2, Expression<Func<T, object>> p3,
            Expression<Func<T, object>> p4, Expression<Func<T, object>> p5, Expression<Func<T, object>> p6, Expression<Func<T, object>> p7,
            Expression<Func<T, object>> p8, Expression<Func<T, object>> p9, Expression<Func<T, object>> p10, Expression<Func<T, object>> p11,
            Expression<Func<T, object>> p12, Expression<Func<T, object>> p13, Expression<Func<T, object>> p14, Expression<Func<T, object>> p15,
            Expression<Func<T, object>> p16, Expression<Func<T, object>> p17, Expression<Func<T, object>> p18, bool enabled)
        {
            ChangeBusinessEnabled(Names(p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18), enabled);
        }

        /// <summary>Nazwy właściwości wskazanych wyrażeniami x =&gt; x.Właściwość.</summary>
        private static string[] Names(params Expression<Func<T, object>>[] properties)
        {
            return properties.Select(p =>
            {
                var body = p.Body is UnaryExpression ? ((UnaryExpression)p.Body).Operand : p.Body;
                return ((MemberExpression)body).Member.Name;
            }).ToArray();
        }
    }
}
