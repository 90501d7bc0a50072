/*
 * Reads and writes configuration values for the current user and device. It first checks
 * per-session overrides held in the Csla client context, and otherwise queries stored values
 * through a data context. Values pass through a parameter operator from Ops.MakeParamOperator,
 * which converts between the stored string form and the typed value in both directions. The
 * one-argument GetValue, SetValue and the indexer all route to the session-aware overloads with
 * the session flag set to true. Database work runs inside a suppressing TransactionScope, so it is
 * never enlisted in a caller's ambient transaction.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.DAL;
using System.Linq;
using System.Transactions;

namespace SELTENIX.ERP.Konfiguracje.BO.Infrastructure
{
    public class ServerCS : IConfigurations
    {
        public object GetValue(string configurationKey)
        {

            return GetValue(configurationKey, true);
        }

        public IConfigurationElement GetConfigurationElement(string key)
        {
            throw new NotImplementedException();
        }

        public void SetTemporaryValue(string configurationKey, object value)
        {
            throw new NotImplementedException();
        }

        public void SetValue(string configurationKey, object value)
        {
            SetValue(configurationKey, true, value);
        }

        public void Init()
        {
            return;
        }

        public bool HasKey(string configurationKey)
        {
            throw new NotImplementedException();
        }

        public IParamOperator GetOperator(string configurationKey)
        {

            throw new NotImplementedException();
        }
 
        public object this[string key]
        {
            get { return GetValue(key); }
            set { SetValue(key, value); }
        }


        public IEnumerable<IConfigurationElement> FindKeys(string p)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// With forSession true, a string stored in ClientContext under "SessionConfigPar." plus
        /// the key wins over the database. For key "Lang" the entry looked up is
        /// "SessionConfigPar.Lang".
        /// </summary>
        public object GetValue(string configurationKey, bool forSession)
        {
            if (forSession)
            {
                string key = "SessionConfigPar." + configurationKey;
                if (Csla.ApplicationContext.ClientContext.Contains(key))
                {
                    string s = (string)Csla.ApplicationContext.ClientContext[key];
                    var op = Ops.MakeParamOperator(configurationKey);
                    op.DeserializeValue(s);
                    return op.Value;
                }
            }

            using (var cs = new TransactionScope(TransactionScopeOption.Suppress))
            {
                ISession ses = Ops.CurrentSession;
                var configurationKeyDefinition = Ops.ConfigurationsStructure[configurationKey];

                using (var o = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // The filter accepts rows whose user is null, 0 or the current user, and whose
                    // machine is null, empty or the current device name, for the definition's Key.
                    // CommonCS.GetKeyValue then derives the returned value from that result and
                    // the definition.
                    konfWartoscKonfiguracjis v = konfWartoscKonfiguracjis.Get(
                        new SqlQueryCriteria(string.Format(
                            "(IdUzytkownika = null or IdUzytkownika in (0,{0})) and ( NazwaMaszyny=null or NazwaMaszyny in ('', '{1}') ) and Klucz = '{2}'",
                            ses.UserId, EscapeSqlText(ses.DeviceName), EscapeSqlText(configurationKeyDefinition.Key))),
                        o);
                    return CommonCS.GetKeyValue(ses,
                        configurationKeyDefinition,
                        v, Ops.MakeParamOperator(configurationKey));
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        static string EscapeSqlText(object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            return text.Replace("'", "''");
        }

        public void SetValue(string configurationKey, bool session, object value)
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                
                var configurationKeyDefinition = Ops.ConfigurationsStructure[configurationKey];
                var po= Ops.MakeParamOperator(configurationKey);
                po.Value = value;
                string s = po.SerializeValue();
                using (var context = ConstantsBusinessEntities.NewLinqDataContext())
                {
                    // LINQ to SQL turns the {0}..{6} placeholders into command parameters. The
                    // stored procedure receives the key, the user id, the definition's user and
                    // device context flags, the device name, the local current time and the
                    // serialized value.
                    context.ExecuteCommand("konfPrUstawWartoscKonfiguracji {0}, {1}, {2}, {3},{4},{5},{6}", configurationKey, Ops.CurrentSession.UserIdInt, configurationKeyDefinition.UserContext, configurationKeyDefinition.DeviceContext, Ops.CurrentSession.DeviceName, DateTime.Now, s);

                }
            }
        }

    }
}
