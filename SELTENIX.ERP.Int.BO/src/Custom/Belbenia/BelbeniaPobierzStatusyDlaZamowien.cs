/*
 * Reads the shop's order status list through the BelbeniaDataContainer's orders proxy,
 * authenticated by that container's session hash, and appends each status id and name to the
 * command's StatusyWSklepie collection.
 */
using SELTENIX.ERP.Int.NorvaNor;
namespace SELTENIX.ERP.Int.BO.Custom.Belbenia
{
    class BelbeniaPobierzStatusyDlaZamowien
    {
        /// <summary>
        /// Must be set before Execute, because it both configures the data container and receives
        /// the statuses.
        /// </summary>
        public IntegracjaPobierzStatusyDlaZamowien boCmd;
        public void Execute()
        {
            var belbenia = new BelbeniaDataContainer(boCmd);
            var statuses = belbenia.OrdersProxy.GetOrderStatusList(new SELTENIX.ERP.Int.NorvaNor.Order.GetOrderStatusList() { _session_hash = belbenia.sessionHash });

            foreach (var i in statuses)
            {
                string id = i.id;
                string nazwa = i.opt_name;
                boCmd.StatusyWSklepie.Add(new SELTENIX.Core.Interfaces.SymbolWithName() { Key = id, Value = nazwa });
            }
        }
    }
}
