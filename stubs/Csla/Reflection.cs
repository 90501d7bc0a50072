// Stand-in for CSLA .NET 3.8: Csla.Reflection.MethodCaller and Csla.Utilities.CallByName (late-bound calls).
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Csla.Reflection
{
    /// <summary>Calls methods by name, public or not, choosing the overload that fits the arguments best.</summary>
    public static partial class MethodCaller
    {
        private const BindingFlags AllInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Calls the named method of obj with the given arguments. A null argument list counts as one
        /// null argument. Exceptions thrown by the method come out unwrapped.
        /// </summary>
        public static object CallMethod(object obj, string method, params object[] parameters)
        {
            if (parameters == null)
                parameters = new object[] { null };
            MethodInfo info = FindMethod(obj.GetType(), method, parameters);
            // As CSLA's method handles, which read from the argument array only the parameters the
            // method declares: with no method taking all the arguments, the method of that name
            // taking the most of the leading ones is called with those.
            for (int n = parameters.Length - 1; info == null && n >= 0; n--)
            {
                var leading = new object[n];
                Array.Copy(parameters, leading, n);
                info = FindMethod(obj.GetType(), method, leading);
                if (info != null)
                    parameters = leading;
            }
            if (info == null)
                throw new MissingMethodException(obj.GetType().FullName, method);
            return Invoke(obj, info, parameters);
        }

        internal static object Invoke(object obj, MethodInfo info, object[] parameters)
        {
            try
            {
                return info.Invoke(obj, parameters);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Finds the instance method with this name whose parameters accept the arguments, preferring the
        /// closest parameter types, then the most derived declaring type. Null when none fits.
        /// </summary>
        internal static MethodInfo FindMethod(Type type, string name, object[] args)
        {
            MethodInfo best = null;
            int bestScore = int.MaxValue;
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(AllInstance))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition)
                        continue;
                    ParameterInfo[] ps = m.GetParameters();
                    int score = Score(ps, args);
                    if (score >= 0 && score < bestScore)
                    {
                        best = m;
                        bestScore = score;
                    }
                }
            }
            return best;
        }

        private static int Score(ParameterInfo[] ps, object[] args)
        {
            if (ps.Length == 1 && ps[0].ParameterType == typeof(object[]) && ps[0].IsDefined(typeof(ParamArrayAttribute), false))
                return 1000;
            if (ps.Length != args.Length)
                return -1;
            int score = 0;
            for (int i = 0; i < ps.Length; i++)
            {
                Type p = ps[i].ParameterType;
                if (args[i] == null)
                {
                    if (p.IsValueType && Nullable.GetUnderlyingType(p) == null)
                        return -1;
                    score += p == typeof(object) ? 100 : 1;
                    continue;
                }
                Type a = args[i].GetType();
                if (!p.IsAssignableFrom(a))
                    return -1;
                score += Distance(a, p);
            }
            return score;
        }

        private static int Distance(Type from, Type to)
        {
            if (to == typeof(object))
                return 100;
            if (to.IsInterface)
                return 50;
            int d = 0;
            for (Type t = from; t != null && t != to; t = t.BaseType)
                d++;
            return d;
        }
    }
}

namespace Csla
{
    public enum CallType { Get, Let, Method, Set }

    public static partial class Utilities
    {
        /// <summary>Reads or writes a property, or calls a method, by name.</summary>
        public static object CallByName(object target, string methodName, CallType callType, params object[] args)
        {
            switch (callType)
            {
                case CallType.Get:
                    return target.GetType().GetProperty(methodName).GetValue(target, null);
                case CallType.Let:
                case CallType.Set:
                    target.GetType().GetProperty(methodName).SetValue(target, args[0], null);
                    return null;
                default:
                    return Csla.Reflection.MethodCaller.CallMethod(target, methodName, args);
            }
        }
    }
}
