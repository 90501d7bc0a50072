/*
 * Answers configuration reads on the client by querying stored value rows for the current session
 * and letting CommonCS pick the applicable one. The indexer and the session-flag overloads all
 * delegate to the single-argument GetValue and SetValue.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Resources;
using SELTENIX.Core.Interfaces;
using System.Transactions;

namespace SELTENIX.ERP.Konfiguracje.BO.Infrastructure
{
    class SyncClientCS : IConfigurations
    {
        static TestableFormattedQueryString WartosciQuery = new TestableFormattedQueryString { Format = "select [w].Wartosc from konfWartoscKonfiguracji [w] join konfStrukturaKonfiguracji [s] on [s].IdKonfiguracji = [w].IdKonfiguracji where [s].Klucz='{0}' and (IdUzytkownika==' ", TestArgsValues = new List<object[]> { } };
        static TestableFormattedQueryString DomyslnaWartoscQuery = new TestableFormattedQueryString { Format = "select [w].Wartosc from konfStrukturaKonfiguracji [s] where [s].Klucz='{0}'", TestArgsValues = new List<object[]> { } };

        public object GetValue(string configurationKey)
        {
            // Suppressing any ambient transaction keeps this read out of a caller's transaction,
            // so the query neither enlists in it nor depends on its outcome.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                var s = Sessions.Current;

                var ckd = Ops.ConfigurationsStructure[configurationKey];

                // Narrows rows to the key and to the current or general user (null or 0) and the
                // current or general device (null or empty). For user 7 on device PC'1 the filter
                // reads IdUzytkownika in (0,7) and NazwaMaszyny in ('', 'PC''1'). CommonCS then
                // decides which of these rows applies.
                var Wartosci = konfWartoscKonfiguracjis.Get(new SqlQueryCriteria(String.Format(@"(IdUzytkownika = null or IdUzytkownika in (0,{0})) and ( NazwaMaszyny=null or NazwaMaszyny in ('', '{1}') ) and Klucz = '{2}'", s.UserId, EscapeSqlText(s.DeviceName), EscapeSqlText(ckd.Key))));

                return CommonCS.GetKeyValue(s, ckd, Wartosci, Ops.MakeParamOperator(configurationKey));
            }
        }

        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the text stays inside a SQL string literal, e.g. O'Neil
            // becomes O''Neil; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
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
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                throw new NotImplementedException();
            }
        }

        public void Init()
        {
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
            get
            {
                return GetValue(key);
            }
            set
            {
                SetValue(key, value);
            }
        }

        public IEnumerable<IConfigurationElement> FindKeys(string p)
        {
            throw new NotImplementedException();
        }

        public object GetValue(string configurationKey, bool session)
        {
            return GetValue(configurationKey);
        }

        public void SetValue(string configurationKey, bool session, object value)
        {
            SetValue(configurationKey, value);
        }
    }
}
