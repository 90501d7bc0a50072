using System;
using System.Linq.Expressions;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Nazwy właściwości do wiązań danych wzięte z wyrażeń (zmiana nazwy nie psuje wiązania po cichu).</summary>
    public static class BindingHelper
    {
        /// <summary>Nazwa właściwości wskazanej wyrażeniem, np. <c>x =&gt; x.Nazwa</c> daje "Nazwa".</summary>
        public static string SafePropertyName<T>(Expression<Func<T, object>> property)
        {
            Expression body = property.Body;
            // A value-type property comes boxed in a Convert node.
            var unary = body as UnaryExpression;
            if (unary != null && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
                body = unary.Operand;
            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("Expression does not name a property: " + property, "property");
            return member.Member.Name;
        }
    }
}
