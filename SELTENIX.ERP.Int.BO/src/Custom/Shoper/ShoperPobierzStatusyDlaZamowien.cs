/*
 * Reads the shop's order statuses through the status.list call, with extended data and
 * translations, and adds each status id with its Polish name to boCmd.StatusyWSklepie. An error
 * response is passed to ThrowIfError before any status is read, and each entry must carry a pl_PL
 * translation.
 */
using SELTENIX.Core.Interfaces;
using Newtonsoft.Json.Linq;
using System.Transactions;

namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
    internal class ShoperPobierzStatusyDlaZamowien
    {
        public IntegracjaPobierzStatusyDlaZamowien boCmd;

        public void Execute()
        {
            var sdc = new ShoperDataController(boCmd);

            var extended = new JObject(
                new JProperty("extended", true),
                new JProperty("translations", true),
                new JProperty("statuses", null)
                );

            var ret = sdc.webApi.CallApiFunction("status.list", extended);
            sdc.webApi.ThrowIfError(ret);
            var statusy = (ret as JToken);

            foreach (var z in statusy)
            {
                var statusId = z["status_id"].ToString();
                var nazwa = z["translations"]["pl_PL"]["name"].ToString();

                boCmd.StatusyWSklepie.Add(new SymbolWithName() { Key = statusId, Value = nazwa });
            }
        }
    }
}
