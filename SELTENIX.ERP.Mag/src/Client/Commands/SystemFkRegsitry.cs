/*
 * Maps the "SystemFK.Program" configuration setting to one of seven fixed accounting-system
 * providers. The provider table is built on first access. An empty or unknown setting returns null
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Fiskalny;
using SELTENIX.Core.Client;

namespace SELTENIX.ERP.Mag.Client.Commands
{
    public static class SystemFkRegsitry
    {
        static Dictionary<String, ISystemFkProvider> _registry;

        static Dictionary<String, ISystemFkProvider> Registry
        {
            get
            {
                // The table is created lazily without locking, and later lookups return the same
                // provider instances.
                if (_registry == null)
                {
                    _registry = new Dictionary<String, ISystemFkProvider>();
                    _registry.Add("RaksSql", new RaksSqlPovider());
                    _registry.Add("KaperWin", new KaperWinProvider());
                    _registry.Add("FakirWin", new FakirWinProvider());
                    _registry.Add("RachmistrzGT", new RachmistrzGtProvider());
                    _registry.Add("RewizorGT", new RewizorGtProvider());
                    _registry.Add("SymfoniaFK", new SymfoniaFkProvider());
                    _registry.Add("Ramzes", new RamzesProvider());

                }
                return _registry;
            }
        }

        public static ISystemFkProvider GetProvider()
        {
            string prog = (string)Ops.Configurations["SystemFK.Program"];
            // Returns null both when no program is configured and when the name matches no
            // registered key, so callers must check for null. The match uses the dictionary's
            // default comparer, so case must match exactly.
            if (string.IsNullOrEmpty(prog))
                return null;
            if (!Registry.ContainsKey(prog))
                return null;

            return Registry[prog];
        }
    }
}
