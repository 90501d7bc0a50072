using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.BO.Infrastructure;

namespace SELTENIX.ERP.Konfiguracje.Client.Configuration
{
    /// <summary>
    /// The client's configuration service: the stored values (konfWartoscKonfiguracji) of this user
    /// and machine are read once, after the repository has given the key definitions; values are read
    /// from that local copy (CommonCS rules, the definition's default otherwise), changes are kept
    /// locally and go to the server with BeginFlush.
    /// </summary>
    public class AsyncClientCS : IConfigurations, IAsyncCS, IAsyncServiceInit
    {
        private List<konfWartoscKonfiguracji> stored = new List<konfWartoscKonfiguracji>();
        private readonly Dictionary<string, object> changed = new Dictionary<string, object>();
        private readonly Dictionary<string, ConfigurationElement> elements = new Dictionary<string, ConfigurationElement>();

        public bool Initiated { get; private set; }

        /// <summary>The key definitions come from the repository.</summary>
        public IEnumerable<Type> NeedServicesInitiated
        {
            get { yield return typeof(IRepositoryService); }
        }

        public void BeginLoadConfiguration(AsyncHandler finished)
        {
            var s = Ops.CurrentSession;
            var criteria = new SqlQueryCriteria(string.Format(
                "(IdUzytkownika = null or IdUzytkownika in (0,{0})) and ( NazwaMaszyny=null or NazwaMaszyny in ('', '{1}') )",
                s.UserIdInt, (s.DeviceName ?? "").Replace("'", "''")));
            konfWartoscKonfiguracjis.BeginGet(criteria, (o, e) =>
            {
                if (e.Error == null)
                {
                    stored = e.Object.ToList();
                    Initiated = true;
                }
                finished(this, new AsyncArgs { Error = e.Error });
            });
        }

        public object this[string key]
        {
            get
            {
                lock (changed)
                {
                    object value;
                    if (changed.TryGetValue(key, out value)) return value;
                }
                var definition = Ops.ConfigurationsStructure[key];
                var rows = stored.Where(w => w.Klucz == definition.Key).ToList();
                return CommonCS.GetKeyValue(Ops.CurrentSession, definition, rows, Ops.MakeParamOperator(key));
            }
            set
            {
                lock (changed) changed[key] = value;
                ConfigurationElement element;
                if (elements.TryGetValue(key, out element)) element.NotifyValueChanged(value);
            }
        }

        public ConfigurationElement GetConfigurationElement(string key)
        {
            ConfigurationElement element;
            if (!elements.TryGetValue(key, out element))
                elements[key] = element = new ConfigurationElement { Key = key };
            return element;
        }

        /// <summary>Sends the changed values to the server; they stay local if that fails.</summary>
        public void BeginFlush(AsyncHandler finished)
        {
            KeyValuePair<string, object>[] toSave;
            lock (changed) toSave = changed.ToArray();
            if (toSave.Length == 0)
            {
                finished(this, AsyncArgs.Empty);
                return;
            }
            var cmd = new UstawWartoscKonfiguracjiCommand
            {
                Keys = toSave.Select(p => p.Key).ToArray(),
                Values = toSave.Select(p => p.Value).ToArray()
            };
            DataPortal.BeginExecute<UstawWartoscKonfiguracjiCommand>(cmd, (o, e) =>
            {
                if (e.Error == null)
                    lock (changed)
                        foreach (var saved in toSave)
                            if (changed.ContainsKey(saved.Key) && Equals(changed[saved.Key], saved.Value)) changed.Remove(saved.Key);
                finished(this, new AsyncArgs { Error = e.Error });
            });
        }
    }
}
