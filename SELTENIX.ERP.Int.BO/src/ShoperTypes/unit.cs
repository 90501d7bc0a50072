/*
 * Unit record with an id, a name and an integer floating_point, mapped to JSON by property name.
 */
using Newtonsoft.Json;

namespace SELTENIX.ERP.Int.BO.ShoperTypes
{
   public class unit
    {
        public int unit_id { get; set; }
        public string name { get; set; }
        public int floating_point { get; set; }
    }
}
