/*
 * Nested property classes that describe a product-creation payload: RootObject wraps Data, which
 * holds ids, prices, codes, a Stock record and Translations carrying one pl_PL text block.
 * Property names are lowercase with underscores, so a serializer that maps names directly writes
 * them unchanged.
 */
namespace SELTENIX.ERP.Int.ShoperLib
{
    public class ProductCreateInput
    {
        public class Stock
        {
            public double price { get; set; }
            public double stock { get; set; }
            /// <summary>
            /// Typed as object, so any value, including null, can be assigned and is serialized as
            /// given.
            /// </summary>
            public object stock_relative { get; set; }
            public object warn_level { get; set; }
            public object sold { get; set; }
            public object sold_relative { get; set; }
            public object weight { get; set; }
            public object availability_id { get; set; }
            public object delivery_id { get; set; }
            public object gfx_id { get; set; }
        }

        public class PlPL
        {
            public string name { get; set; }
            public string short_description { get; set; }
            public string description { get; set; }
            /// <summary>
            /// An int rather than a bool, unlike is_product_of_day in Data.
            /// </summary>
            public int active { get; set; }
            public object seo_title { get; set; }
            public object seo_description { get; set; }
            public string seo_keywords { get; set; }
            public object order { get; set; }
            public object main_page { get; set; }
            public object main_page_order { get; set; }
        }

        public class Translations
        {
            /// <summary>
            /// The only language key; no other translation has a property here.
            /// </summary>
            public PlPL pl_PL { get; set; }
        }

        public class Data
        {
            /// <summary>
            /// Nullable, unlike tax_id and unit_id, so a missing producer or category can stay null
            /// instead of defaulting to 0.
            /// </summary>
            public int? producer_id { get; set; }
            public int tax_id { get; set; }
            public int? category_id { get; set; }
            public int unit_id { get; set; }
            public double other_price { get; set; }
            public string code { get; set; }
            public string ean { get; set; }
            public object pkwiu { get; set; }
            public bool is_product_of_day { get; set; }
            public Stock stock { get; set; }
            public Translations translations { get; set; }
        }

        public class RootObject
        {
            public Data data { get; set; }
        }
    }
}
