/*
 * Resolves the effective value of one configuration key from candidate stored rows. The key
 * definition's user and device context flags decide which row matches the current session. The
 * first matching row is decoded through the parameter operator, and the definition's default value
 * is decoded when no row matches.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;

namespace SELTENIX.ERP.Konfiguracje.BO.Infrastructure
{
    public static class CommonCS
    {
        public static object GetKeyValue(ISession session, ConfigurationKeyDefinition ckd,  IEnumerable<konfWartoscKonfiguracji> Wartosci, IParamOperator Operator)
        {
            //przygotowanie wartosci podstawowych
            var s = session;
            var userContext = ckd.UserContext;
            var deviceContext = ckd.DeviceContext;
            // Throws if the session user id is not a numeric string; the parsed id is compared
            // with each row's user id.
            var uid = long.Parse(s.UserId);

            // Rows are scanned in the given order and the first match wins, so when several rows
            // match, the caller's ordering decides. A matching row whose stored value is null
            // yields null rather than the default.
            foreach (var item in Wartosci)
            {
                if (userContext && deviceContext)
                {
                    if (item.IdUzytkownika == uid && ( item.NazwaMaszyny == s.DeviceName))
                    {
                        if (item.Wartosc == null) return null;
                        // The operator is stateful: DeserializeValue must run before Value is
                        // read, or the previous decode's result would be returned.
                        Operator.DeserializeValue( item.Wartosc);
                        return Operator.Value;
                    }
                }
                else if (userContext)
                {
                    if (item.IdUzytkownika == uid)
                    {
                        if (item.Wartosc == null) return null;
                        Operator.DeserializeValue( item.Wartosc);
                        return Operator.Value;
                    }
                }
                else if (deviceContext)
                {
                    if (item.NazwaMaszyny == s.DeviceName)
                    {
                        if (item.Wartosc == null) return null;
                        Operator.DeserializeValue( item.Wartosc);
                        return Operator.Value;
                    }
                }
                else
                {
                    // With neither context flag set, the very first row is taken whatever its user
                    // or device.
                    if (item.Wartosc == null) return null;
                    Operator.DeserializeValue( item.Wartosc);
                    return Operator.Value;
                }
            }

            // nie ma - wiec daj domyslna wartosc
            if (ckd.DefaultValue == null) return null;
            Operator.DeserializeValue( ckd.DefaultValue);
            return Operator.Value;
        }
    }
}
