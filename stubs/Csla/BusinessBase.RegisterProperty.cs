// Stand-in for CSLA .NET 3.8: Csla.BusinessBase<T>.RegisterProperty<P>(Expression<Func<T, object>>), the property named by a lambda.
using System;
using System.Linq.Expressions;

namespace Csla
{
    public abstract partial class BusinessBase<T>
    {
        /// <summary>Registers a managed property of T named by the member the lambda reads (c => c.Name).</summary>
        protected static PropertyInfo<P> RegisterProperty<P>(Expression<Func<T, object>> propertyLambdaExpression)
        {
            Expression body = propertyLambdaExpression.Body;
            var convert = body as UnaryExpression;
            if (convert != null)
                body = convert.Operand;
            return RegisterProperty<P>(typeof(T), new PropertyInfo<P>(((MemberExpression)body).Member.Name));
        }
    }
}
