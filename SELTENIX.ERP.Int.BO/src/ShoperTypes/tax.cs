/*
 * Tax record whose lowercase property names match JSON keys for Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace SELTENIX.ERP.Int.BO.ShoperTypes
{
   public class tax
    {
        public int tax_id { get; set; }
        public string name { get; set; }
        public double value { get; set; }
    }
}
