/*
 * Reads the shop's shipping and payment methods from the Shoper API into the command's dostawy and
 * platnosci lists. Shipping methods come from shipping.list, each with the ids of the payments it
 * allows. Payment methods come from payment.list, named by their pl_PL translation title, with the
 * API name kept as Code.
 */
using SELTENIX.ERP.Int.BO.Custom.Common;
using Newtonsoft.Json.Linq;
using SELTENIX.ERP.Mag.BO.DAL;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;

namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
    class ShoperPobierzDostawyIPlatnosci
    {
        public IntegracjaPobierzDostawyIPlatnosci boCmd;

        public void Execute()
        {
            var sdc = new ShoperDataController(boCmd);

            var shoppingPayload = new JObject(new JProperty("extended", true), new JProperty("ranges", true),
                new JProperty("payments", true), new JProperty("shippings", true));
            var responseP = sdc.webApi.CallApiFunction("shipping.list", shoppingPayload);
            sdc.webApi.ThrowIfError(responseP);
            // A null shipping response ends the command before payment.list is called.
            if (responseP == null)
                return;

            foreach (var jt in responseP as JToken)
            {
                var js = jt;
                var id = js["shipping_id"].ToString();
                var name = js["name"].ToString();
                var dostawa = new Dostawa { Id = id, Name = name };
                foreach (var it in js["payments"])
                {
                    // Only payment ids are stored here; payment names come from the separate
                    // payment list below.
                    dostawa.platnosci.Add(new Platnosc { Id = it.ToString() });
                }
                boCmd.dostawy.Add(dostawa);
            }

            var paymentPayload = new JObject(new JProperty("extended", true), new JProperty("translations", true),
                new JProperty("currencies", true), new JProperty("payments", true));
            responseP = sdc.webApi.CallApiFunction("payment.list", paymentPayload);
            sdc.webApi.ThrowIfError(responseP);
            if (responseP == null)
                return;

            foreach (var jt in responseP as JToken)
            {
                var js = jt;
                var id = js["payment_id"].ToString();
                var name = js["name"].ToString();
                // A payment without a pl_PL translation makes this throw, because the missing key
                // yields null and the next indexer is applied to it.
                var title = js["translations"]["pl_PL"]["title"].ToString();
                boCmd.platnosci.Add(new Platnosc { Id = id, Name = title, Code = name });
            }
        }
    }
}
