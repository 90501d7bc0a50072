/*
 * Exchanges catalogue, order and customer data between the local ERP database and an online shop,
 * using JSON calls made through webApi.CallApiFunction. On export, ProductInShopCreate and
 * ProductInShopUpdate build product payloads and first create any missing shop category, producer
 * or unit, caching the new ids in shared lookup dictionaries. Updates can be queued as
 * ProductSaveItem objects and flushed in batches by ProcessMulitProductUpdates. On import,
 * ZamowienieImportuj turns a shop order into a local customer order and imports unknown products
 * through TowarImportuj and GetStockOptions. GetStockOptions reads optionGroups, options and
 * kategorieByGroup_Id, so PobierzStruktureOpcjiTowarow must run before it.
 */
using SELTENIX.ERP.Int.ShoperLib;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;
using SELTENIX.ERP.Int.BO.Custom.Shoper;
using SELTENIX.ERP.Int.BO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Globalization;
using System.IO;
using System.Net;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Mag.BO.Helpers;
using SELTENIX.ERP.Mag.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;
using MagDataContext = SELTENIX.ERP.Mag.BO.DAL.DaLinqDataContext;
namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
    /// <summary>
    /// Besides the lookup dictionaries it reads from its base (shopCategoryIdByFullName,
    /// shopProducerIdByName, shopUnits and others), this class keeps its own caches and lazily read
    /// settings. These are filled as the run goes on and are not refreshed, so an instance holds
    /// state across every product and order it processes.
    /// </summary>
    class ShoperDataController : ShoperDataContainer
    {
        /// <summary>
        /// Shop option groups keyed by group_id. The field stays null until
        /// PobierzStruktureOpcjiTowarow replaces it with a freshly loaded set.
        /// </summary>
        public ExtendedDictionary<string, OptionGroup> optionGroups;
        /// <summary>
        /// Options from all groups, keyed by option_id and filled by the OptionGroup constructor.
        /// GetStockOptions indexes it with the keys of each variant's "options" object, so an
        /// option id missing here throws KeyNotFoundException.
        /// </summary>
        public ExtendedDictionary<string, Option> options;

        /// <summary>
        /// Local items keyed by product index (the shop "code"). Several order lines for the same
        /// product reuse one loaded towTowar instead of querying and loading it again for each
        /// line.
        /// </summary>
        public ExtendedDictionary<string, towTowar> towaryCache = new ExtendedDictionary<string, towTowar>();
       
        /// <summary>
        /// Local parameter category for each shop option group id, filled by MergeOptionGroups.
        /// GetStockOptions reads it with the product's group_id and throws for a group that was not
        /// merged.
        /// </summary>
        public Dictionary<string, parKategoria> kategorieByGroup_Id = new Dictionary<string, parKategoria>();
        /// <summary>
        /// Shop numbers use a dot as the decimal separator; parsing with en-US turns "12.50" into
        /// 12.50 whatever culture the process runs under.
        /// </summary>
        CultureInfo enUs = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// Null means the setting has not been read yet; after the first read the cached true or
        /// false is returned.
        /// </summary>
        private bool? _czySynchronizowacParametry;
        private bool? _czySynchronizowacWarianty;
        /// <summary>
        /// Stays null when the "CenaSprzedazy" parameter is absent, which makes IdTypuCeny throw on
        /// every access.
        /// </summary>
        int? _idTypuCeny;

        /// <summary>
        /// Library group that receives downloaded product images. It is looked up or created on the
        /// first image and reused for the rest of the run.
        /// </summary>
        bibGrupa grupa;

        /// <summary>
        /// True until the first order line needs a product import. ZamowienieImportuj then loads
        /// the shop dictionaries once and clears the flag.
        /// </summary>
        public bool pierwszyImportTowaru = true;

        public ShoperDataController(IntegracjaCommandBase boCmd) : base(boCmd) { }


        /// <summary>
        /// Creates a shop product from a local item with one product.create call. It resolves unit,
        /// barcode, delivery time, price, category, tax and producer ids, and GetProductUnitId,
        /// CreateCategoryIfNowExists and GetProducerId create any missing unit, category or
        /// producer in the shop first. Stock is added when the stock-export setting allows it, and
        /// the item's attachments are uploaded as images when the image setting is on.
        /// </summary>
        public void ProductInShopCreate(MagDataContext ctx, towTowar towar, SELTENIX.ERP.Int.BO.Custom.Common.DataControllers.PriceRes price)
        {
            // May call unit.create as a side effect. The result is 0 when no additional unit row
            // of the item equals its base unit.
            var productUnitId = GetProductUnitId(towar);
            var barcode = cdc.GetProductBarcode(towar);
            var deliveryId = GetDeliveryId(towar);
            // A caller that already computed the price passes it in; otherwise the gross
            // "CenaSprzedazy" price is read for this item.
            PriceRes pri = null;
            if (price == null)
                pri = cdc.GetProductPrice(ctx, towar, "CenaSprzedazy", true);
            else
                pri = price;
            // The zero-price check runs before any API call, so no shop product is created at a
            // zero gross price. The message carries name and index, e.g. "Mug (Indeks: M-01)".
            if (pri.Brutto == 0)
                throw new BussinesException(CommonDataController.lkNieMoznaDodacTowaruDoSklepuZZerowaCena.Localize(towar.Nazwa + " (Indeks: " + towar.Indeks + ")"));
            decimal stock = cdc.GetProductStock(ctx, towar.IdTowaru);
            // Requires the item to have a group: IdGrupy.Value throws InvalidOperationException
            // when it is null.
            towGrupaTowaru group = towGrupaTowaru.Get(towar.IdGrupy.Value);
            // Supplies the shop-facing name, short description, description and availability flag
            // written into the pl_PL translation below.
            towTowarEc product = towTowarEc.Get(towar.IdTowaru);

            // An empty shop-facing name falls back to the item's own name.
            string productName = product.Nazwa == string.Empty ? towar.Nazwa : product.Nazwa;
            // Categories are keyed by the group's full name, e.g. "Kitchen/Mugs". TryGetValue
            // leaves 0 for an unknown name; the category chain is then created and the lookup
            // repeated.
            int categoryId = 0;
            shopCategoryIdByFullName.TryGetValue(group.Nazwa, out categoryId);
            if (categoryId == 0)
            {
                CreateCategoryIfNowExists(group.Nazwa, group.Opis);
                shopCategoryIdByFullName.TryGetValue(group.Nazwa, out categoryId);
            }
            // Falls back to tax id 1 when no shop tax has the same name as the local sale VAT rate
            // after ModifyStawkaName.
            int tax_id = 1;
            // The indexer needs IdStawkiVatSprzedazy to be set and known in StawkiById.
            var stawka = cdc.StawkiById[towar.IdStawkiVatSprzedazy.Value];
            var modifiedStawkaName = CommonDataController.ModifyStawkaName(stawka.Nazwa);
            var tax = shopTaxByName.GetOrDefault(modifiedStawkaName);
            if (tax != null)
                tax_id = tax.tax_id;
            // Null for an item without a producer; a JProperty with a null value is written as
            // JSON null.
            int? producer_id = GetProducerId(ctx, towar);

            // Payload shape: {"data": {ids, code, ean, pkwiu, "stock": {price, delivery_id},
            // "translations": {"pl_PL": {...}}}}. Only the pl_PL translation is sent, and "active"
            // is 1 or 0 from CzyDostepny.
            var productObject = new JObject(             
                            new JProperty("data", 
                                    new JObject(
                                        new JProperty("producer_id", producer_id),
                                        new JProperty("tax_id", tax_id),
                                        new JProperty("category_id", categoryId),
                                        new JProperty("unit_id", productUnitId),
                                        new JProperty("code", towar.Indeks),
                                        new JProperty("ean", barcode),
                                        new JProperty("pkwiu", towar.PKWiU),
                                        new JProperty("stock",
                                        new JObject(
                                            new JProperty("price", pri.Brutto),
                                            new JProperty("delivery_id", deliveryId))
                                            ),
                                        new JProperty("translations", 
                                            new JObject(
                                                new JProperty("pl_PL",
                                                        new JObject(
                                                            new JProperty("name", productName),
                                                            new JProperty("short_description", product.OpisKrotki),
                                                            new JProperty("description", product.Opis),
                                                            new JProperty("active", product.CzyDostepny ? 1 : 0)
                                                        )
                                                    )
                                                )
                                            )
                                        )
                                    )
                                );

            // A missing parameter (null) counts as enabled; only an explicit false leaves "stock"
            // out of the stock object.
            var eksportujStanyMagazynowe = boCmd.integracjaParams.GetParameterValue("EksportujStanyMagazynowe");
            if (eksportujStanyMagazynowe == null || (bool) eksportujStanyMagazynowe)
            {
                (productObject["data"]["stock"] as JObject).Add(new JProperty("stock", stock));  //Ten skalarny stan magazynowy jest nadpisywany w metode UpdateStock ktora aktualizuje stan wszystkich(option) produktow
            }

            // The value returned here is passed below to ProductImageSave as the product reference
            // for the uploads.
            var result = webApi.CallApiFunction("product.create", productObject);
            // ThrowIfError handles an error response first; CheckValidationErrors runs only after
            // it has passed.
            webApi.ThrowIfError(result);
            webApi.CheckValidationErrors();

            // The cast needs the parameter to be present: unboxing a null object to bool throws.
            var czyAktualizowacZdjeciaProduktowWSklepie = (bool)shopParams.GetParameterValue("CzyAktualizowacZdjeciaProduktowWSklepie");

            if (czyAktualizowacZdjeciaProduktowWSklepie)
            {
                // Each attachment of the item ("towTowar") becomes one image upload. Errors are
                // checked after each upload, so the first failure stops the remaining uploads.
                var zalaczniki = cdc.PobierzZalaczniki(towar.IdTowaru, "towTowar");

                foreach (var info in zalaczniki)
                {
                    var addResult = webApi.ProductImageSave(result, info.NazwaPliku, info.Opis, info.Content);
                    webApi.ThrowIfError(addResult);
                    webApi.CheckValidationErrors(false);
                }

            }

        }

        /// <summary>
        /// Reads the producer's short name from the contractor table, makes sure a shop producer of
        /// that name exists, and returns its shop id. Returns null when the item has no producer.
        /// </summary>
        public int? GetProducerId(MagDataContext ctx, towTowar towar)
        {
            int? result = null;
            if (towar.IdProducenta.HasValue)
            {
                // SingleOrDefault throws when more than one contractor row has this id.
                var producerName = ctx.konKontrahents.Where(c => c.IdKontrahenta == towar.IdProducenta).Select(s => s.NazwaKrotka).SingleOrDefault();
                CreateProducerIfNowExists(producerName);
                result = shopProducerIdByName[producerName];
            }
            return result;
        }

        /// <summary>
        /// Maps the item's delivery time in days to a shop delivery id. Returns null, sent as JSON
        /// null, when no shop delivery has that number of days.
        /// </summary>
        public int? GetDeliveryId(towTowar towar)
        {
            int? result = null;
            if (shopDeliveryIdByDays.ContainsKey(towar.CzasRealizacjiDostawy))
                result = shopDeliveryIdByDays[towar.CzasRealizacjiDostawy];
            return result;
        }
        /// <summary>
        /// A prepared update waiting to be sent in a batch. ProductInShopUpdate builds it when
        /// doSingleUpdate is false, and ProcessMulitProductUpdates sends it and uses towarId,
        /// Indeks and Nazwa for the report line.
        /// </summary>
        public class ProductSaveItem
        {
            public int shopProductId;
            public JObject productObject;
            public long towarId;
            public string Indeks;
            public string Nazwa;
        }
        /// <summary>
        /// Builds the full update for a product that already exists in the shop; its id comes from
        /// shopProductIdsByCode by index. Images are synchronized at once, and variant options get
        /// a price_type from the local barcode rows. With doSingleUpdate the product is saved
        /// through product.save and null is returned; otherwise nothing is saved for the product
        /// itself and a ProductSaveItem is returned for batching.
        /// </summary>
        public ProductSaveItem ProductInShopUpdate(MagDataContext ctx, towTowar towar, PriceRes price, bool doSingleUpdate)
        {

            var productUnitId = GetProductUnitId(towar);
            var barcode = cdc.GetProductBarcode(towar);
            PriceRes pri = null;
            if (price == null)
                pri = cdc.GetProductPrice(ctx, towar, "CenaSprzedazy", true);
            else
                pri = price;
            decimal stock = cdc.GetProductStock(ctx, towar.IdTowaru);

            SELTENIX.ERP.Mag.BO.DAL.towGrupaTowaru group = null;
            // An item without a group is rejected before any shop call is made.
            if (!towar.IdGrupy.HasValue)
            {
                throw new Exception("Towar nie ma przypisanej grupy: " + towar.Nazwa); // Brak grupy to błąd i nie jest to już wymagalne by ktoś wyszukał grupę towaru
            }

            // The group comes from the preloaded GrupyTowarowById cache rather than from the
            // database.
            cdc.GrupyTowarowById.TryGetValue(towar.IdGrupy.Value, out group);

            CreateCategoryIfNowExists(group.Nazwa, group.Opis);

            towTowarEc product = towTowarEc.Get(towar.IdTowaru);

            // The indexer throws KeyNotFoundException when the index is not a known shop product
            // code, so only products already in the shop can be updated.
            int shopProductId = shopProductIdsByCode[towar.Indeks];
            var productName = product.Nazwa == string.Empty ? towar.Nazwa : product.Nazwa;

            // When this setting is off, description and short_description are left out, so the
            // texts already in the shop are kept.
            var czyAktualizowacOpisyProduktowWSklepie = (bool)shopParams.GetParameterValue("CzyAktualizowacOpisyProduktowWSklepie");

            var deliveryId = GetDeliveryId(towar);

            var producer_id = GetProducerId(ctx, towar);

            int tax_id = 1;
            var stawka = cdc.StawkiById[towar.IdStawkiVatSprzedazy.Value];
            var modifiedStawkaName = CommonDataController.ModifyStawkaName(stawka.Nazwa);
            var tax = shopTaxByName.GetOrDefault(modifiedStawkaName);
            if (tax != null)
                tax_id = tax.tax_id;
            int categoryId = 0;
            shopCategoryIdByFullName.TryGetValue(group.Nazwa, out categoryId);
            if (categoryId == 0)
            {
                CreateCategoryIfNowExists(group.Nazwa, group.Opis);
                shopCategoryIdByFullName.TryGetValue(group.Nazwa, out categoryId);
            }

            var productObject = new JObject(
                                    new JProperty("name", productName),
                                    new JProperty("active", product.CzyDostepny ? 1 : 0)
                                    );
            if (czyAktualizowacOpisyProduktowWSklepie)
            {
                productObject.Add(new JProperty("description", product.Opis));
                productObject.Add(new JProperty("short_description", product.OpisKrotki));
            }

            // Unlike product.create there is no "data" wrapper, because product.save receives the
            // shop id and this object as separate arguments.
            productObject = new JObject(
                            new JProperty("producer_id", producer_id),
                            new JProperty("tax_id", tax_id),
                            new JProperty("category_id", categoryId),
                            new JProperty("unit_id", productUnitId),
                            new JProperty("code", towar.Indeks),
                            new JProperty("ean", barcode),
                            new JProperty("pkwiu", towar.PKWiU),
                            new JProperty("stock",
                                new JObject(
                                    new JProperty("price", pri.Brutto),
                                    new JProperty("delivery_id", deliveryId)
                                    )
                                ),
                            new JProperty("translations", 
                                new JObject(
                                    new JProperty("pl_PL",
                                            productObject
                                     )
                                )
                            )
                        );

            var eksportujStanyMagazynowe = boCmd.integracjaParams.GetParameterValue("EksportujStanyMagazynowe");

            // Stock is sent only when the export setting allows it and the item's type has stock
            // control switched on.
            if ((eksportujStanyMagazynowe == null || (bool)eksportujStanyMagazynowe)
                && cdc.TypTowaruById[towar.IdTypuTowaru].CzyKontrolaStanow) //kontrola stanow musi byc zaznaczona na typie
            {
                (productObject["stock"] as JObject).Add(new JProperty("stock", stock)); //Ten skalarny stan magazynowy jest nadpisywany w metode UpdateStock ktora aktualizuje stan wszystkich(option) produktow
            }

            var czyAktualizowacZdjeciaProduktowWSklepie = (bool) shopParams.GetParameterValue("CzyAktualizowacZdjeciaProduktowWSklepie");

            if (czyAktualizowacZdjeciaProduktowWSklepie)
            {

                // Existing shop images are listed so that an upload can reuse a matching gfx_id.
                // Matching uses unic_name against the attachment file name without extension (e.g.
                // "abc123.jpg" matches unic_name "abc123"), then the image name against the
                // attachment description.
                var listaZdjec = webApi.CallApiFunction("product.images", new JArray(shopProductId));
                webApi.ThrowIfError(listaZdjec);
                var shopPictureByUnicName = new Dictionary<string,JToken>();
                var shopPictureByName = new Dictionary<string,JToken>();
                if (listaZdjec != null)
                {
                    foreach (var item in (listaZdjec as JContainer))
                    {
                        // When two shop images share a unic_name or a name, the later one
                        // overwrites the earlier in these dictionaries.
                        shopPictureByUnicName[item["unic_name"].ToString()] = item;
                        shopPictureByName[item["name"].ToString()] = item;
                    }
                }

                var zalaczniki = cdc.PobierzZalaczniki(towar.IdTowaru, "towTowar");

                foreach (var info in zalaczniki)
                {
                    JToken picture = null;
                    var unicName = Path.GetFileNameWithoutExtension(info.NazwaPliku);
                    shopPictureByUnicName.TryGetValue(unicName, out picture);
                    // The description is used as a fallback key only when it is not empty.
                    if (picture == null && !info.Opis.IsNullOrEmpty())
                    {
                        shopPictureByName.TryGetValue(info.Opis,out picture);
                    }
                    string graphicsId = null;
                    if (picture != null)
                    {
                        // graphicsId stays null when no existing shop image matched this
                        // attachment.
                        graphicsId = picture["gfx_id"].ToString();
                    }
                    var addResult = webApi.ProductImageSave(shopProductId, info.NazwaPliku, info.Opis, info.Content, graphicsId);
                    webApi.ThrowIfError(addResult);
                    webApi.CheckValidationErrors(false);
                }

            }

            // Only products whose stock ids are known in shopProductStocksByCode get an "options"
            // array; others are sent without one.
            List<int> productStocksIds = null;
            if (shopProductStocksByCode.TryGetValue(towar.Indeks, out productStocksIds))
            {
                var stockIds = new JArray();
                foreach (var item in productStocksIds)
                    stockIds.Add(item);

                var prodParams = new JObject(
                                    new JProperty("extended", true),
                                    new JProperty("stocks", stockIds)
                                );

                // The extended option list gives each variant's stock_id, ean and code, which are
                // used to find the local barcode row.
                var opcjeProduktyObj = webApi.CallApiFunction("product.option.list", prodParams);
                webApi.ThrowIfError(opcjeProduktyObj);

                if (opcjeProduktyObj != null)
                {
                    var opcjeProduktu = new JArray();

                    productObject.Add("options",opcjeProduktu);

                    foreach (var opcja in (opcjeProduktyObj as JContainer))
                    {

                        // The anonymous object becomes {"stock_id": ...}; price_type and possibly
                        // price are added to it below.
                        var optionResult = new
                        {
                            stock_id = opcja["stock_id"],
                        };

                        var optionResultObj = JObject.FromObject(optionResult);

                        var ean = opcja["ean"].ToString();
                        var kod = opcja["code"].ToString();

                        towKodKreskowy kodKreskowyTowaru = null;
                        // EAN takes precedence: an option with an EAN is never matched by its
                        // variant code, even when no row has that EAN.
                        if (!ean.IsNullOrEmpty())
                        {
                            kodKreskowyTowaru = towar.towKodKreskowys.FirstOrDefault(t => t.KodKreskowy == ean);
                        }
                        else if (!kod.IsNullOrEmpty())
                        {
                            kodKreskowyTowaru = towar.towKodKreskowys.FirstOrDefault(t => t.KodWariantu == kod);
                        }

                        // Options without a matching local barcode row are left out of the array.
                        if (kodKreskowyTowaru != null)
                        {
                            // A row without an individual price keeps the option on the product
                            // price (price_type 0).
                            if (!kodKreskowyTowaru.CzyCenaIndywidualna)
                            {
                                optionResultObj.Add(new JProperty("price_type", 0));
                                opcjeProduktu.Add(optionResultObj);
                            }
                            else
                            {
                                // Takes the first non-null gross price of this barcode for the
                                // configured price type. For example, a row priced 59.99 yields
                                // {"stock_id": ..., "price_type": 1, "price": 59.99}; with no such
                                // row the option falls back to type 0.
                                var cenyKodu = ctx.ExecuteQuery<decimal>("select cenabrutto from towCenaKoduKreskowego where idKodu = {0} and idTypuCeny = {1} and cenabrutto is not null", kodKreskowyTowaru.IdKodu, IdTypuCeny).ToList();
                                if (cenyKodu.Any())
                                {
                                    optionResultObj.Add(new JProperty("price_type", 1)); // 0 - cena produktu 1 - kwota 2 o ile wieksza, a 3 o ile mniejsza
                                    optionResultObj.Add(new JProperty("price", cenyKodu[0]));
                                    opcjeProduktu.Add(optionResultObj);
                                }
                                else
                                {
                                    optionResultObj.Add(new JProperty("price_type", 0)); // 0 - cena produktu 1 - kwota 2 o ile wieksza, a 3 o ile mniejsza
                                    opcjeProduktu.Add(optionResultObj);
                                }
                            }
                        }
                    }
                }
            }

            // Single mode saves at once with product.save(id, object, true) and returns null, so
            // callers cannot queue the result.
            if (doSingleUpdate)
            {
                var productObjectObj = new JArray(shopProductId, productObject, true);
                var result = webApi.CallApiFunction("product.save", productObjectObj);
                webApi.ThrowIfError(result);
                webApi.CheckValidationErrors();
                return null;
            }
            else
            {
                return new ProductSaveItem
                {
                    shopProductId = shopProductId,
                    productObject = productObject,
                    towarId = towar.IdTowaru,
                    Indeks = towar.Indeks,
                    Nazwa = productName
                };
            }
        }

        /// <summary>
        /// Builds a stock-only update from the preloaded stanTowaruById data: the main stock for
        /// the product, and per-variant stock matched first by variant code, then by EAN. It
        /// returns a property named after the shop product id, e.g. "123": {"stock": {"stock": 5},
        /// "options": [...]}.
        /// </summary>
        public JToken UpdateProductStock(MagDataContext ctx, long idTowaru, string indeks)
        {
            StockInfo stockInfo = null;
            // Stays 0 when the item has no entry in stanTowaruById.
            var stock = new decimal(0);
            if (cdc.stanTowaruById.TryGetValue(idTowaru, out stockInfo))
                stock = stockInfo.main;


            var productObject = new JObject(
                                    new JProperty("stock", 
                                        new JObject(
                                            new JProperty("stock", stock)
                                            )
                                        )
                                    );


            // Throws KeyNotFoundException when the index is not a known shop product.
            var shopProductId = shopProductIdsByCode[indeks];


            List<int> productStocksIds = null;
            if (shopProductStocksByCode.TryGetValue(indeks, out productStocksIds))
            {
                var stockIds = new JArray();
                foreach (var item in productStocksIds)
                    stockIds.Add(item);

                var prodParams = new JObject(
                                    new JProperty("extended", true),
                                    new JProperty("stocks", stockIds)
                                );

                var opcjeProduktyObj = webApi.CallApiFunction("product.option.list", prodParams);
                webApi.ThrowIfError(opcjeProduktyObj);

                // A null option list returns null for the whole product, so even its main stock is
                // not produced.
                if (opcjeProduktyObj == null)
                    return null;
                var opcjeProduktu = new JArray();

                productObject.Add("options", opcjeProduktu);


                foreach (var opcja in (opcjeProduktyObj as JContainer))
                {
                    var optionResult = new
                    {
                        stock_id = opcja["stock_id"],
                    };

                    var optionResultObj = JObject.FromObject(optionResult);

                    var ean = opcja["ean"].ToString();
                    var kod = opcja["code"].ToString();

                    // A variant with no match gets an explicit 0, e.g. code "V00000042" found with
                    // 3 pieces gives 3, unknown code and EAN gives 0. Here the variant code is
                    // tried before the EAN, the reverse of the order used in ProductInShopUpdate.
                    decimal opcjaStock = 0;
                    if (stockInfo != null)
                    {
                        bool znaleziono = false;
                        if (!kod.IsNullOrEmpty() && stockInfo.StanByKodWariantu.TryGetValue(kod, out opcjaStock))
                        {
                            znaleziono = true;
                        }
                        else if (!ean.IsNullOrEmpty() && stockInfo.StanByEan.TryGetValue(ean, out opcjaStock))
                        {
                            znaleziono = true;
                        }
                    }

                    optionResultObj.Add(new JProperty("stock", opcjaStock));
                    opcjeProduktu.Add(optionResultObj);
                }
            }
            return new JProperty(shopProductId.ToString(), productObject); 
        }

        /// <summary>
        /// Copies each direct property of the token as text; nested objects become their JSON text.
        /// Dictionary.Add throws on a duplicate key, so the target must not already hold any of
        /// these names.
        /// </summary>
        public static void LoadPropValues(Dictionary<string, string> propValues, JToken token)
        {
            foreach (JToken prop in token.Children())
            {
                if (prop is JProperty)
                {
                    var p = prop as JProperty;
                    propValues.Add(p.Name, p.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Reloads the whole shop option structure with translations, options and values, then
        /// mirrors it into local parameter categories through MergeOptionGroups. A null response
        /// returns early, leaving both dictionaries empty and skipping the merge.
        /// </summary>
        public void PobierzStruktureOpcjiTowarow()
        {
            optionGroups = new ExtendedDictionary<string, OptionGroup>();
            options = new ExtendedDictionary<string, Option>();
            var prodParams = new JObject(
                                new JProperty("extended", true)
                                , new JProperty("translations", true)
                                , new JProperty("options", true)
                                , new JProperty("values", true)
                            );
            var optionGroupsObj = webApi.CallApiFunction("option.group.list", prodParams);
            webApi.ThrowIfError(optionGroupsObj);

            if (optionGroupsObj == null)
                return;
            // The options dictionary must already exist here, because each OptionGroup constructor
            // registers its options in it.
            foreach (var item in (optionGroupsObj as JContainer).Children())
            {
                var parOptionGroup = new OptionGroup(this, item);
                optionGroups[parOptionGroup.id] = parOptionGroup;
            }

            MergeOptionGroups();
        }

        /// <summary>
        /// For each shop option group, finds the local parameter category of the same name under
        /// parent category 1. If it exists, missing parameters and dictionary values are added and
        /// the category is saved. If it does not, a new category with all options is created. Both
        /// paths record the category in kategorieByGroup_Id.
        /// </summary>
        void MergeOptionGroups()
        {
            foreach (var item in optionGroups)
            {
                // Apostrophes are doubled inside the quoted name, e.g. Kid's is written as
                // 'Kid''s'.
                var existingPar = parKategorias.Get(new SELTENIX.ERP.Par.BO.SqlQueryCriteria("nazwa = '" + item.Value.Nazwa.Replace("'", "''") + "' and IdNadKategorii=1"));
                // When several categories share the name, the first one returned is used.
                if (existingPar.Count > 0 )
                {
                    var existing = existingPar.First();
                    kategorieByGroup_Id[item.Value.id] = existing;
                    // Save runs only when a parameter or a dictionary value was added.
                    bool hasEdit = false;
                    foreach (var paramOption in item.Value.options)
                    {
                        var existingParam = existing.parParametrs.FirstOrDefault(p => p.Nazwa == paramOption.Nazwa);
                        if (existingParam != null)
                        {
                            // Values are matched by name and only added, never removed, so local
                            // values absent from the shop stay in place.
                            if (paramOption.values.Count > 0)
                            {
                                existingParam.IdTypu = 1;
                                foreach (var value in paramOption.values)
                                {
                                    var existingsSlo = existingParam.parSlowniks.FirstOrDefault(s => s.Nazwa == value.Value.Nazwa);
                                    if (existingsSlo == null)
                                    {
                                        hasEdit = true;
                                        existingsSlo = existingParam.parSlowniks.AddNew();
                                        existingsSlo.Nazwa = value.Value.Nazwa;
                                    }
                                }
                            }
                        }
                        else
                        {
                            CreateOption(existing,paramOption);
                            hasEdit = true;
                        }
                    }
                    if (hasEdit)
                        existing.Save();
                }
                else if (existingPar.Count == 0)
                {
                    var newKategoria = parKategoria.New();
                    newKategoria.Nazwa = item.Value.Nazwa;
                    newKategoria.IdTabeli = 2;
                    newKategoria.IdNadKategorii = 1;
                    newKategoria.Poziom = 1;
                    newKategoria.Sciezka = "1\\";
                    foreach (var paramOption in item.Value.options)
                    {
                        var kategoriaOption = paramOption;
                        CreateOption(newKategoria, kategoriaOption);
                    }
                    newKategoria.Save();
                    // Reloaded by name to obtain the stored record with its generated id; First
                    // throws if the save did not produce a matching row.
                    var existing = parKategorias.Get(new SELTENIX.ERP.Par.BO.SqlQueryCriteria("nazwa = '" + item.Value.Nazwa.Replace("'", "''") + "' and IdNadKategorii=1"));
                    kategorieByGroup_Id[item.Value.id] = existing.First();

                }
            }
        }

        /// <summary>
        /// Chooses the parameter type from the option. An option with values becomes IdTypu 1 with
        /// one dictionary entry per value (e.g. "Color" with Red and Blue gives two entries). A
        /// valueless option of type_id "5" gets the entries "Tak" and "Nie". Any other option
        /// becomes IdTypu 3.
        /// </summary>
        static void CreateOption(parKategoria kat, Option paramOption)
        {
            var parametr = kat.parParametrs.AddNew();
            parametr.Nazwa = paramOption.Nazwa;
            if (paramOption.values.Count > 0)
            {
                parametr.IdTypu = 1;
                foreach (var value in paramOption.values)
                {
                    var slo = parametr.parSlowniks.AddNew();
                    slo.Nazwa = value.Value.Nazwa;
                }
            }
            else if (paramOption.type_id == "5") // true false
            {
                parametr.IdTypu = 1;
                var slo = parametr.parSlowniks.AddNew();
                slo.Nazwa = "Tak";
                slo = parametr.parSlowniks.AddNew();
                slo.Nazwa = "Nie";
            }
            else
            {
                parametr.IdTypu = 3;
            }

        }
	    /// <summary>
	    /// Parsed from one option.group.list entry. Its constructor reads the id and pl_PL name,
	    /// keeps every top-level property as text, and registers each of its options in the
	    /// controller's shared options dictionary.
	    /// </summary>
	    public class OptionGroup
        {
            public string id;
            public string Nazwa;
            public Dictionary<string,string> propValues = new Dictionary<string,string>();
            public List<Option> options = new List<Option>();
            ShoperDataController shoperDataController;
            /// <summary>
            /// Requires translations.pl_PL.name and an "options" array; a missing key yields a null
            /// token and the next access throws NullReferenceException.
            /// </summary>
            public OptionGroup(ShoperDataController shoperDataController,JToken item)
            {
                id = item["group_id"].ToString();
                Nazwa = item["translations"]["pl_PL"]["name"].ToString();
                LoadPropValues(propValues,item);
                foreach (var option_info in item["options"].Children())
                {
                    var option = new Option(option_info);
                    options.Add(option);
                    shoperDataController.options[option.id] = option;
                }
            }
        }
        /// <summary>
        /// A missing parameter counts as false here, unlike EksportujStanyMagazynowe where a
        /// missing value counts as enabled.
        /// </summary>
        public bool CzySynchronizowacParametry
        {
            get
            {
                if (!_czySynchronizowacParametry.HasValue)
                {
                    var v = boCmd.integracjaParams.GetParameterValue("CzySynchronizowacParametry");
                    _czySynchronizowacParametry = v != null && (bool)v;
                }
                return _czySynchronizowacParametry.Value;
            }
        }
        public bool CzySynchronizowacWarianty
        {

            get
            {
                if (!_czySynchronizowacWarianty.HasValue)
                {
                    var v = boCmd.integracjaParams.GetParameterValue("CzySynchronizowacWarianty");
                    _czySynchronizowacWarianty = v != null && (bool)v;
                }
                return _czySynchronizowacWarianty.Value;
            }
        }
        /// <summary>
        /// Price type used for product and variant prices on import and for per-variant prices on
        /// export. Without the "CenaSprzedazy" parameter, .Value throws InvalidOperationException.
        /// </summary>
        int IdTypuCeny
        {
            get
            {
                if (!_idTypuCeny.HasValue)
                {
                    var v = boCmd.integracjaParams.GetParameterValue("CenaSprzedazy");
                    if (v != null)
                        _idTypuCeny = (int)v;
                }
                
                return _idTypuCeny.Value;
            }
        }
        /// <summary>
        /// Attaches the local parameter category of the shop option group to the item, then maps
        /// each shop variant to a local barcode row, creating rows that are missing and setting
        /// variant prices. When a new row is created, interKody gets its GUID mapped to the shop
        /// stock_id. It needs options and kategorieByGroup_Id to be filled, so
        /// PobierzStruktureOpcjiTowarow must run first.
        /// </summary>
        public void GetStockOptions(towTowar towar, JToken stockTokens, string group_id, Dictionary<Guid,string> interKody)
        {
            if (!CzySynchronizowacParametry && !CzySynchronizowacWarianty)
                return;
            // Captured before any change, because it decides both the category lookup and how a
            // new barcode row gets its unit.
            var isNew = towar.IsNew;
            if (CzySynchronizowacParametry)
            {
                // A group_id of "" or "0" means a product without an option group, so no category
                // is attached.
                if (group_id != "" && group_id != "0")
                {
                    parKategoria kat = null;
                    // A new item takes the mapped category directly. An existing item loads its
                    // own parameter record and switches to the mapped category when it has none or
                    // a different one.
                    if (isNew)
                        kat = parKategoria.Get(kategorieByGroup_Id[group_id].IdKategorii);
                    else
                    {
                        kat = parKategoria.Get(new parKategoria.IdRekorduCriteria(2, towar.IdTowaru));
                        if (kat.IdKategorii == 0 || kat.IdKategorii != kategorieByGroup_Id[group_id].IdKategorii)
                        {
                            kat = parKategoria.Get(kategorieByGroup_Id[group_id].IdKategorii);
                        }

                    }

                    var katCount = kat.parParametrs.Count;

                    towar.parKategoria = kat;
                    towar.parKategoria.IdTabeli = -10;
                }
            }
            // Without stock ids the product has no variants; the category assignment above still
            // applies.
            if (stockTokens.Children().Count() == 0) // Nie ma wariantów
                return;
            var prodParams = new JObject(
                                    new JProperty("extended", true),
                                    new JProperty("stocks", stockTokens)
                            );

            var opcjeProduktyObj = webApi.CallApiFunction("product.option.list", prodParams);
            webApi.ThrowIfError(opcjeProduktyObj);

            if (opcjeProduktyObj == null)
                return;

            List<towKodKreskowy> kodyKresowe = null;
            var nonAvailableKody = new Dictionary<string, bool>();
            // For an existing item, each barcode row gets its parameter record loaded so that
            // IsParDataEqual can compare selections later.
            if (!isNew)
            {
                kodyKresowe = towar.towKodKreskowys.ToList();
                foreach (var item in kodyKresowe)
                {
                    if (CzySynchronizowacParametry)
                    {
                        parKategoria kat = parKategoria.Get(new parKategoria.IdRekorduCriteria(34, item.IdKodu));
                        item.parKategoria = kat;
                    }
                    if (item.KodWariantu != null)
                        nonAvailableKody[item.KodWariantu] = true;
                }
            }

            foreach (var opcja in (opcjeProduktyObj as JContainer).Children())
            {

                var stock_id = opcja["stock_id"].ToString();
                var product_id = opcja["product_id"].ToString();
                var extended = opcja["extended"].ToString();
                var price = opcja["price"].ToString();
                var price_type = opcja["price_type"].ToString(); //0: cena produktu, 1: kwota stała, 2: kwota o ile wieksza od produktu, 3: kwota o ile mniejsza od produktu

                string optionCode = opcja["code"].ToString(); 
                string indeks = towar.Indeks;
                string ean = opcja["ean"].ToString();
                towKodKreskowy kod = null;
                // A variant with neither code nor EAN gets the code "V" plus its stock_id padded
                // to eight digits, e.g. stock_id 42 gives "V00000042". The code is written back
                // with product.option.save so the next run finds it by code. long.Parse throws on
                // a non-numeric stock_id.
                if (optionCode.IsNullOrEmpty() && ean.IsNullOrEmpty())
                {
                    //jak nie ma ani kodu ean ani kodu wariantu trzeba wygenerować kod

                    var sb = new StringBuilder();
                    foreach (var opt in opcja["options"])
                    {
                        var jprop = opt as JProperty;
                        var optionKey = jprop.Name;
                        var ovalue = jprop.Value.ToString();
                        var option_obj = options[optionKey];
                        try
                        {
                            sb.Append("/" + option_obj.values[ovalue].Nazwa);
                        }
                        catch
                        {
                            throw;
                        }
                    }
                    optionCode = "V" + long.Parse(stock_id).ToString("D8");
                    nonAvailableKody[optionCode] = true;
                    var objectParam = new JObject(new JProperty("code", optionCode));
                    webApi.CallApiFunction("product.option.save", new JArray(stock_id, objectParam));
                }
                // Matches either the variant code or the EAN; each side is checked only when the
                // local value is not empty, since && binds tighter than ||.
                if (!isNew)
                {
                    kod = towar.towKodKreskowys.FirstOrDefault(k => k.IdTowaru == towar.IdTowaru && (!SELTENIX.Core.Interfaces.Extenders.IsNullOrEmpty(k.KodWariantu) && k.KodWariantu == optionCode || !SELTENIX.Core.Interfaces.Extenders.IsNullOrEmpty(k.KodKreskowy) && k.KodKreskowy == ean));
                }
                // No row found yet. The variant name is built from "Option: Value" pairs. With
                // parameter sync, the matching dictionary entries are ticked in a fresh copy of
                // the item's category, and an existing row with the same selections is reused.
                if (kod == null)
                {
                    SqlInBuilder builder = new SqlInBuilder();
                    //jak wyszedł nowy kod z api, mamy caly zestaw danych dzięki czemu w szukamy w naszym zestawie
                    //znalezionego towaru na podstawie kodu wariantu lub ean.
                    //Algorytm stara sie za wszelką cenę znależc wariant automatycznie i za nim podążyć
                    //Modyfikujac wtedy cene indywidualną i ustalając
                    //Na jego podstawie cene koduKreskowego dla typu ceny odpowiedniego.
                    parKategoria kat = null;
                    if (CzySynchronizowacParametry)
                    {
                        // A fresh copy of the category for each variant keeps the ticks of one
                        // variant from carrying over to the next.
                        kat = parKategoria.Get(towar.parKategoria.IdKategorii);
                        foreach (var opt in opcja["options"])
                        {
                            var jprop = opt as JProperty;
                            var optionKey = jprop.Name;
                            var ovalue = jprop.Value.ToString();
                            var option_obj = options[optionKey];

                            try
                            {
                                builder.Add(option_obj.Nazwa + ": " + option_obj.values[ovalue].Nazwa);

                                // If the local parameter or value is missing, the dereference
                                // below throws and the catch rethrows it. MergeOptionGroups must
                                // therefore have created every shop option and value locally.
                                var localOptionParam = kat.parParametrs.FirstOrDefault(p => p.Nazwa == option_obj.Nazwa);
                                var slo = localOptionParam.parSlowniks.FirstOrDefault(s => s.Nazwa == option_obj.values[ovalue].Nazwa);
                                slo.Zaznacz = true;
                            }
                            catch
                            {
                                throw;
                            }
                        }
                        if (kodyKresowe != null)
                        {
                            foreach (var item in kodyKresowe)
                            {
                                // The first existing row with identical selections is linked, so a
                                // variant whose shop code changed is matched instead of
                                // duplicated.
                                if (IsParDataEqual(item.parKategoria, kat))
                                {
                                    kod = item;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (var opt in opcja["options"])
                        {
                            var jprop = opt as JProperty;
                            var optionKey = jprop.Name;
                            var ovalue = jprop.Value.ToString();
                            var option_obj = options[optionKey];

                            try
                            {
                                builder.Add(option_obj.Nazwa + ": " + option_obj.values[ovalue].Nazwa);
                            }
                            catch
                            {
                                throw;
                            }
                        }
                    }

                    // Still no match: a new barcode row is created with the variant code, EAN,
                    // parameters, a new GUID recorded in interKody, and the built name. A new item
                    // takes its first additional unit, and index 0 throws when it has none; an
                    // existing item takes its base unit id.
                    if (kod == null)
                    {
                        kod = towar.towKodKreskowys.AddNew();
                        kod.KodWariantu = optionCode;
                        if (!ean.IsNullOrEmpty())
                            kod.KodKreskowy = ean;
                        if (CzySynchronizowacParametry)
                        {
                            kod.parKategoria = kat;
                            kod.Parametry = kat.PobierzParametry();
                        }
                        kod.GUID = Guid.NewGuid();
                        interKody[kod.GUID.Value] = stock_id;
                        kod.Nazwa = builder.Make();
                        if (isNew)
                        {
                            kod.towJednostkaMiary = towar.towJednostkaMiaryDodatkowas[0];
                        }
                        else
                            kod.IdJednostki = towar.IdJednostkiPodstawowej;

                    }
                }

                    // Runs for both found and new rows; a non-empty shop EAN overwrites the local
                    // barcode.
                    if (kod != null)
                    {
                        if (!ean.IsNullOrEmpty())
                            kod.KodKreskowy = ean;

                        // The item's own price for the configured type; it is the base for price
                        // types 2 and 3.
                        var priceTow = towar.towCenaTowarus.FirstOrDefault(c => c.IdTypuCeny == IdTypuCeny);
                        var kodPrice = kod.towCenaKoduKreskowegos.FirstOrDefault(c => c.IdTypuCeny == IdTypuCeny);
                        // A price row is added only when the shop price differs from the product
                        // price (type other than "0"). A type-"0" variant without a row is left
                        // unchanged.
                        if (kodPrice == null && price_type != "0")
                        {
                            kodPrice = kod.towCenaKoduKreskowegos.AddNew();
                            if (kod.IdKodu != 0)
                                kodPrice.IdKodu =  kod.IdKodu;
                            kodPrice.IdTypuCeny = kodPrice.IdTypuCeny;
                        }

                        if (kodPrice != null)
                        {
                            // The flag is set before the switch and cleared again for type "0", so
                            // that row stays but stops being individual. Unknown types keep the
                            // flag set and the price unchanged.
                            kod.CzyCenaIndywidualna = true;
                            kodPrice.IdTypuCeny = IdTypuCeny;
                            // price_type 2 and 3 are offsets from the product price of the
                            // configured type, e.g. a product at 100.00 with type 2 and price
                            // "15.50" gives 115.50, and type 3 gives 84.50. Shop prices are parsed
                            // with en-US so the decimal point is a dot. Type 0 leaves the
                            // variant on the product price.
                            switch (price_type)
                            {
                                case "0":
                                    kod.CzyCenaIndywidualna = false;
                                    break;
                                case "1":
                                    kodPrice.CenaBrutto = Convert.ToDecimal(price,enUs);
                                    break;
                                case "2":
                                    kodPrice.CenaBrutto = priceTow.CenaBrutto + Convert.ToDecimal(price, enUs);
                                    break;
                                case "3":
                                    kodPrice.CenaBrutto = priceTow.CenaBrutto - Convert.ToDecimal(price, enUs);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
            }
        }

        string GenerateCode(JToken item)
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// True when both records belong to the same category and every parameter and dictionary
        /// entry of pk1 exists in pk2 by id with the same Zaznacz. The check runs one way only:
        /// entries present only in pk2 are not compared.
        /// </summary>
        bool IsParDataEqual(parKategoria pk1, parKategoria pk2)
        {
            if (pk1.IdKategorii != pk2.IdKategorii)
                return false;
            foreach (var par in pk1.parParametrs)
            {
                var parSec = pk2.parParametrs.FirstOrDefault(p => p.IdParametru == par.IdParametru);
                if (parSec == null)
                    return false;
                foreach (var slo in par.parSlowniks)
                {
                    var sloSec = parSec.parSlowniks.FirstOrDefault(s => s.IdSlownika == slo.IdSlownika);
                    if (sloSec == null)
                        return false;
                    if (sloSec.Zaznacz != slo.Zaznacz)
                        return false;
                }

            }
            return true;
        }

        /// <summary>
        /// One option value; its ovalue_id is the key that variant "options" objects use to point
        /// to it.
        /// </summary>
        public class OptionValue
        {
            public string id;
            public string Nazwa;
            public Dictionary<string, string> propValues = new Dictionary<string, string>();
            public OptionValue(JToken ovalue)
            {
                id = ovalue["ovalue_id"].ToString();
                Nazwa = ovalue["translations"]["pl_PL"]["value"].ToString();
                LoadPropValues(propValues, ovalue);
            }
        }


	    /// <summary>
	    /// One shop option: id, pl_PL name, option_type_id and its values keyed by ovalue_id.
	    /// </summary>
	    public class Option
        {
            public string id;
            public string Nazwa;
            public string type_id;
            public Dictionary<string, string> propValues = new Dictionary<string, string>();
            public Dictionary<string,OptionValue> values = new Dictionary<string,OptionValue>();
            public Option(JToken option)
            {
                id = option["option_id"].ToString();
                Nazwa = option["translations"]["pl_PL"]["name"].ToString();
                LoadPropValues(propValues, option);
                // type_id becomes null when option_type_id is absent, so CreateOption treats a
                // valueless option of that kind as IdTypu 3.
                propValues.TryGetValue("option_type_id", out  type_id);
                foreach (var value in option["values"].Children())
                {
                    var optionValue = new OptionValue(value);
                    values[optionValue.id] = optionValue;
                }
            }
        }

        /// <summary>
        /// Creates a shop category for a "/"-separated path, creating missing parents first. For
        /// "A/B/C" with nothing known, it recurses to "A", which gets parent 0, then "A/B" under A,
        /// then "C" under "A/B". Each level is stored under its full path in both dictionaries;
        /// parents are created with an empty description.
        /// </summary>
        public void CreateCategoryIfNowExists(string groupName, string description)
        {
            int parentCategoryId = 0;
            if (shopCategoryIdByFullName.ContainsKey(groupName))
                return;
            var fullCategoryNameToAdd = groupName;
            var lastIndex = groupName.LastIndexOf("/");
            if (lastIndex > -1)
            {
                var parent = groupName.Substring(0, lastIndex);
                if (!shopCategoryIdByFullName.ContainsKey(parent))
                {
                    CreateCategoryIfNowExists(parent, "");
                }
                parentCategoryId = shopCategoryIdByFullName[parent];
                // Only the last path segment is sent as the name, e.g. "C" for "A/B/C", while the
                // dictionary key stays the full path.
                fullCategoryNameToAdd = groupName.Substring(lastIndex + 1);
            }

            var categoryObject = new JObject(
            
                    new JProperty("data", 
                            new JObject(
                                    new JProperty("parent_id", parentCategoryId),
                                    new JProperty("translations",
                                        new JObject(
                                            new JProperty("pl_PL",
                                                    new JObject(
                                                                new JProperty("name", fullCategoryNameToAdd),
                                                                new JProperty("description", description),
                                                                new JProperty("active", 1)
                                                            )

                                                )
                                            )
                                )
                            )
                        )
                    );

            var addResult = webApi.CallApiFunction("category.create", categoryObject);
            webApi.ThrowIfError(addResult);
            webApi.CheckValidationErrors();
            // category.create returns the new category id, which is converted and cached.
            var addCategoryId = Convert.ToInt32(addResult);
            // The early return at the top keeps this Add from hitting a duplicate key.
            shopCategoryIdByFullName.Add(groupName, addCategoryId);
            shopCategoryFullNameById[addCategoryId] = groupName;


        }

        /// <summary>
        /// Same pattern as categories: calls producer.create only for a name not yet in
        /// shopProducerIdByName, then caches the returned id.
        /// </summary>
        public void CreateProducerIfNowExists(string producerName)
        {
            if (shopProducerIdByName.ContainsKey(producerName))
                return;
            var producerCategory = new JObject(
                                    new JProperty("data",                                        
                                            new JObject(
                                                new JProperty("name", producerName)
                                            )
                                        )
                                    );
            var addResult = webApi.CallApiFunction("producer.create", producerCategory);
            webApi.ThrowIfError(addResult);
            webApi.CheckValidationErrors();

            shopProducerIdByName.Add(producerName, Convert.ToInt32(addResult));
        }

        /// <summary>
        /// A unit is identified by name together with floating_point, so "kg" divisible and "kg"
        /// not divisible are two shop units. A newly created unit is appended to shopUnits, where
        /// GetProductUnitId then finds it.
        /// </summary>
        public void CreateUnitIfNowExists(string unitName, int floatingPoint)
        {
            foreach (SELTENIX.ERP.Int.BO.ShoperTypes.unit item in shopUnits)
            {
                if (item.name == unitName && item.floating_point == floatingPoint)
                    return;
            }

            var unitObject = new JObject(
                                    new JProperty("data", 
                                        new JObject(
                                            new JProperty("floating_point", floatingPoint),
                                            new JProperty("translations", 
                                                    new JObject(
                                                        new JProperty("pl_PL", 
                                                            new JObject(
                                                                new JProperty("name", unitName)
                                                                )
                                                            )
                                                        )
                                                    )
                                                )
                                        )
                                    );
            var result = webApi.CallApiFunction("unit.create", unitObject);
            webApi.ThrowIfError(result);
            webApi.CheckValidationErrors();

            shopUnits.Add(new SELTENIX.ERP.Int.BO.ShoperTypes.unit
            {
                unit_id = Convert.ToInt32(result),
                name = unitName,
                floating_point = floatingPoint
            });
        }
        /// <summary>
        /// Finds the item's additional unit row that equals its base unit, ensures a shop unit with
        /// that name and divisibility exists, and returns that unit's id. Returns 0 when no such
        /// row or shop unit is found.
        /// </summary>
        public int GetProductUnitId(towTowar towar)
        {
            var towarUnits = towar.towJednostkaMiaryDodatkowas;
            foreach (var item in towarUnits)
            {
                if (item.IdJednostkiMiary == towar.IdJednostkiPodstawowej)
                {
                    // IdJednostkiPodstawowej.Value throws when the row has no base unit id.
                    var jednostka = sloJednostkaMiary.Get(item.IdJednostkiPodstawowej.Value);
                    this.CreateUnitIfNowExists(jednostka.Nazwa, item.CzyPodzielna ? 1 : 0);
                    foreach (SELTENIX.ERP.Int.BO.ShoperTypes.unit unit in shopUnits)
                    {
                        if (unit.name == jednostka.Nazwa && unit.floating_point == (item.CzyPodzielna ? 1 : 0))
                            return unit.unit_id;
                    }

                }

            }
            return 0;
        }

        /// <summary>
        /// Overwrites email, names, tax id and billing address of an existing contractor from the
        /// order's billing data and saves it. A company name wins over "first last". An empty tax
        /// id sets Rodzaj to 1; a non-empty one sets NIP but leaves Rodzaj as it was. The delivery
        /// address is not touched.
        /// </summary>
        public konKontrahent AktualizujDaneKontrahenta(MagDataContext ctx, konKontrahent kontrahent, JToken item)
        {
            var email = item["email"].ToString();
            kontrahent.AdresEmail = email;

            var billingAddress_company = item["billingAddress"]["company"].ToString();
            if (!string.IsNullOrEmpty(billingAddress_company))
            {
                kontrahent.NazwaKrotka = billingAddress_company;
                kontrahent.Nazwa = billingAddress_company;
            }
            else
            {
                var billingAddress_firstname = item["billingAddress"]["firstname"].ToString();
                var billingAddress_lastname = item["billingAddress"]["lastname"].ToString();
                kontrahent.NazwaKrotka = billingAddress_firstname + " " + billingAddress_lastname;
                kontrahent.Nazwa = kontrahent.NazwaKrotka;
            }
            var billingAddress_tax_id = item["billingAddress"]["tax_id"].ToString();
            if (string.IsNullOrEmpty(billingAddress_tax_id))
                kontrahent.Rodzaj = 1;
            else
            {
                kontrahent.NIP = billingAddress_tax_id;
            }

            kontrahent.wspAdres.Miejscowosc = item["billingAddress"]["city"].ToString();
            kontrahent.wspAdres.KodPocztowy = item["billingAddress"]["postcode"].ToString();
            // Street is street1 + " " + street2, e.g. "Main 5" and "" give "Main 5 " with a
            // trailing space; ZamowienieImportuj builds the same text when it searches addresses.
            kontrahent.wspAdres.UlicaLokal = item["billingAddress"]["street1"].ToString() + " " + item["billingAddress"]["street2"].ToString();

            kontrahent.Save(ctx);
            return kontrahent;
        }

        /// <summary>
        /// Creates and saves a new contractor from the order's billing data with the same mapping
        /// as AktualizujDaneKontrahenta, but sets Rodzaj to 0 when a tax id is present. A separate
        /// shipping address is added when the delivery street is not empty and differs from the
        /// billing street text.
        /// </summary>
        private konKontrahent DodajKontrahenta(MagDataContext ctx, JToken item)
        {
            var email = item["email"].ToString();
            var kontrahent = konKontrahent.New();
            kontrahent.AdresEmail = email;

            var billingAddress_company = item["billingAddress"]["company"].ToString();
            if (!string.IsNullOrEmpty(billingAddress_company))
            {
                kontrahent.NazwaKrotka = billingAddress_company;
                kontrahent.Nazwa = billingAddress_company;
            }
            else
            {
                var billingAddress_firstname = item["billingAddress"]["firstname"].ToString();
                var billingAddress_lastname = item["billingAddress"]["lastname"].ToString();
                kontrahent.NazwaKrotka = billingAddress_firstname + " " + billingAddress_lastname;
                kontrahent.Nazwa = kontrahent.NazwaKrotka;
            }
            var billingAddress_tax_id = item["billingAddress"]["tax_id"].ToString();
            if (string.IsNullOrEmpty(billingAddress_tax_id))
                kontrahent.Rodzaj = 1;
            else
            {
                kontrahent.Rodzaj = 0;
                kontrahent.NIP = billingAddress_tax_id;
            }

            kontrahent.wspAdres.Miejscowosc = item["billingAddress"]["city"].ToString();
            kontrahent.wspAdres.KodPocztowy = item["billingAddress"]["postcode"].ToString();
            kontrahent.wspAdres.UlicaLokal = item["billingAddress"]["street1"].ToString() + " " + item["billingAddress"]["street2"].ToString();

            var deliveryAddress = item["deliveryAddress"];
            // Only the street text is compared, so a delivery address that differs only in city or
            // postcode does not get its own record.
            if (!deliveryAddress["street1"].ToString().IsNullOrEmpty() && deliveryAddress["street1"].ToString() + " " + deliveryAddress["street2"].ToString() != kontrahent.wspAdres.UlicaLokal)
            {
                var adr = wspAdres.NewChild();

                adr.MarkClean();

                kontrahent.wspAdresWysylkowy = adr;
                kontrahent.wspAdresWysylkowy.Miejscowosc = deliveryAddress["city"].ToString();
                kontrahent.wspAdresWysylkowy.KodPocztowy = deliveryAddress["postcode"].ToString();
                kontrahent.wspAdresWysylkowy.UlicaLokal = deliveryAddress["street1"].ToString() + " " + deliveryAddress["street2"].ToString();
            }

            kontrahent.Save(ctx);


            return kontrahent;
        }


        /// <summary>
        /// True when the text parses as a double in the current culture.
        /// </summary>
        bool IsNumeric(string str)
        {
            double test;
            bool isNumeric = double.TryParse(str, out test);
            return isNumeric;

        }

        internal void ZamowienieAktualizuj(SELTENIX.ERP.Mag.BO.DAL.DaLinqDataContext ctx, SELTENIX.ERP.Mag.BO.DAL.hanZamowienie zamDal, JToken order)
        {
        }

        /// <summary>
        /// Runs only when IntegrujPlatnosci is true. For an unpaid order with a prepayment mapping,
        /// it sends the sum of local prepayments to the shop as "paid". For a paid order with a
        /// matching payment mapping, it creates a financial document in the mapped cash register,
        /// or corrects the amount of an existing prepayment.
        /// </summary>
        private void UstawRozliczenie(long idZamowienia, bool przeliczKurs, hanZamowienie zam, MagDataContext ctx, JToken order, bool czyNoweZamowienie)
        {
            var czyZapisujcPlatnosci = boCmd.integracjaParams.GetParameterValue("IntegrujPlatnosci");
            if (czyZapisujcPlatnosci == null || !(bool)czyZapisujcPlatnosci)
                return;

            var shipping_id = order["shipping_id"].ToString();
            // Both indexers throw KeyNotFoundException for a shipping or payment id the shop
            // dictionaries do not know.
            var shipping_name = shopShippingNameById[shipping_id];
            var payment_id = order["payment_id"].ToString();
            var payment_name = shopPaymentNameById[payment_id];


            var zaplata = Convert.ToDecimal(order["paid"].ToString(), enUs);


            IEnumerable<intMapowaniePlatnosci> qp;
            if (zaplata <= 0)
            {
                qp = boCmd.definicja.intMapowaniePlatnoscis.Where(m => m.IdTypuIntegracji == (int)intMapowaniePlatnosci.WersjaIntegracji.ShoperPrzedplaty);
                if (qp.Any())
                {
                    decimal wartosc = 0;
                    // Sums all local prepayments, e.g. 50 and 70 send "paid": 120. Each Wartosc
                    // must be non-null because of .Value.
                    cdc.PobierzPrzedplatyJesliIstnieja(idZamowienia)
                        .ForEach(f => wartosc += f.Wartosc.Value);

                    if (wartosc > 0)
                    {
                        var paidObj = new JObject(
                            new JProperty("paid", wartosc)
                            );
                        var result = webApi.CallApiFunction("order.save", new JArray(order["order_id"], paidObj, true));
                        webApi.ThrowIfError(result);
                        webApi.CheckValidationErrors();
                    }
                }

            }
            else
            {

                // The first matching mapping wins. A mapping with an empty delivery name fits any
                // shipping method; the payment name must match exactly, and the mapping needs a
                // cash register.
                var imp = boCmd.definicja.intMapowaniePlatnoscis.FirstOrDefault(m => m.IdKasy != null && (m.NazwaDostawy.IsNullOrEmpty() || m.NazwaDostawy == shipping_name) && (m.IdTypuIntegracji == 1 || m.IdTypuIntegracji == 2) && m.NazwaPlatnosci == payment_name);

                var przeds = cdc.PobierzPrzedplatyJesliIstnieja(idZamowienia);
           

                if (imp != null && (imp.IdTypuIntegracji == 1 || imp.IdTypuIntegracji == 2))
                {
                    cdc.ReadKasy(ctx);
                    {
                        var typDoc = TypDokumentuEnum.PrzyjeciePrzedplatyOtrzymane_KP;
                        // The document type follows the type of the mapped cash register; unknown
                        // types fall back to KP.
                        switch (cdc.TypKasyById[imp.IdKasy.Value])
                        {

                            case Konfig.TypyKas.Gotowkowa:
                                typDoc = TypDokumentuEnum.WplataZagraniczna_BW;
                                break;
                            case Konfig.TypyKas.Rozliczeniowa:
                                typDoc = TypDokumentuEnum.PrzyjeciePrzedplatyOtrzymane_KP;
                                break;
                            case Konfig.TypyKas.RoznicKururowych:
                                typDoc = TypDokumentuEnum.InnyNiepodatkowyWydatek_KW;
                                break;
                            default:
                                typDoc = TypDokumentuEnum.PrzyjeciePrzedplatyOtrzymane_KP;
                                break;
                        }

                        var dokF = hanDokumentFinansowy.New(new hanDokumentFinansowy.TypDokumentuCriteria(typDoc, "internet"));

                        dokF.IdKasy = imp.IdKasy;
                        dokF.IdWaluty = zam.IdWaluty;
                        dokF.KursWaluty = zam.KursWaluty;
                        dokF.IdZamowienia = idZamowienia;
                        dokF.konKontrahent = konKontrahent.Get((long)zam.IdKontrahenta.Value);
                        var poz = dokF.hanPozycjaDokumentuFinansowegos.AddNew();
                        // Converts the paid amount with the order's rate and rounds it, e.g. 100
                        // paid at rate 4.00 gives 25.00.
                        if (przeliczKurs)
                        {
                            poz.IBusiness.Wartosc = KalkulacjeCen.ZaokraglCene(zaplata / zam.KursWaluty.Value);
                        }
                        else
                        {
                            poz.IBusiness.Wartosc = zaplata;
                        }

                        poz.NumerDokumentu = "Płatność do zamówienia " + zam.Numer;

                        // Totals are recalculated first because dokF.Wartosc is compared with the
                        // existing prepayment below.
                        dokF.PrzeliczSumaRozliczenia();
                        
                        dokF.PrzeliczWartoscDokumentu();
                        // A new order always saves the document. For an existing order it is saved
                        // only when no prepayment exists yet; otherwise only the first prepayment
                        // is adjusted, when it uses the same register and its value differs.
                        if (czyNoweZamowienie)
                        {
                            dokF.Save();
                        }
                        else
                        {
                            if (przeds.Count() == 0)
                            {
                                dokF.Save();
                            }
                            else
                            {
                                var dokFIst = przeds[0];
                                if (dokFIst.IdKasy == dokF.IdKasy)
                                {
                                    if (dokFIst.Wartosc != dokF.Wartosc)
                                    {
                                        dokFIst.hanPozycjaDokumentuFinansowegos[0].Wartosc = dokF.Wartosc;
                                        dokFIst.Save();
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// An order already imported for this shop definition only has its payments settled and
        /// returns "Update". Otherwise a new customer order is built with date, currency, notes,
        /// contractor, lines, payment and delivery methods, delivery address and a shipping line.
        /// It is saved and then settled, given its mapped status and reserved. With no product
        /// lines it returns BrakPozycji and saves nothing.
        /// </summary>
        public ImportZamowieniaRet ZamowienieImportuj(MagDataContext ctx, JToken order)
        {
            var id = order["order_id"].ToString();
            var shipping_id = order["shipping_id"].ToString();
            var shipping_name = shopShippingNameById[shipping_id];
            var payment_id = order["payment_id"].ToString();
            var payment_name = shopPaymentNameById[payment_id];

            var user_order = int.Parse(order["user_order"].ToString());
            var email = order["email"].ToString();
            var user_id = order["user_id"].ToString();
            var currency_id = int.Parse(order["currency_id"].ToString());
            // The shop rate is later used as the divisor whenever prices are converted.
            var currency_rate = Convert.ToDecimal(order["currency_rate"].ToString(), enUs);




            // Matches the shop order id within this shop definition only, so the same number from
            // another definition counts as a different order.
            var zam = ctx.hanZamowienies.Where(c => c.NumerZamowieniaKlienta == id && c.IdDefinicjiSklepu == boCmd.definicja.IdDefinicji).FirstOrDefault();
            var przeliczKurs = false;
            if (zam != null)
            {
                ZamowienieAktualizuj(ctx, zam, order);
                
                if (currency_id != ShopDefaultCurrencyId)
                    przeliczKurs = true;

                UstawRozliczenie((long)zam.IdZamowienia,przeliczKurs, hanZamowienie.Get(zam), ctx, order,false);

                return new ImportZamowieniaRet { OrderId = id, OperationName = "Update" };
            }
            var zamObj = hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieOdKlienta_ZK));
            zamObj.SposobWyliczaniaDokumentu = (byte)WyliczanieDokumentuOpcjaEnum.PrzeliczWszystko;
            // DateTime.Parse uses the current culture, and throws if the text does not parse.
            zamObj.DataWystawienia = DateTime.Parse(order["date"].ToString());
            // The cast keeps null when the parameter is missing, and the location is then left
            // unset.
            var idPhDlaZamowien = (int?)shopParams.GetParameterValue("PunktHandlowyDlaZamowien");
            if (idPhDlaZamowien != null)
            {
                zamObj.IdLokalizacji = idPhDlaZamowien;
            }

            DateTime deliveryDate;
            // An empty or unparsable delivery date leaves TerminRealizacji unset.
            if (DateTime.TryParse(order["delivery_date"].ToString(), out deliveryDate))
                zamObj.TerminRealizacji = deliveryDate;

            zamObj.Uwagi = order["notes"].ToString();
            zamObj.NumerZamowieniaKlienta = id;




            // Cases: shop default currency with symbol PLN leaves currency and prices as they are.
            // Default currency with another symbol gives the order that currency at the bank rate
            // for the issue date, with prices unconverted. A non-default currency sets
            // przeliczKurs, so every price is divided by currency_rate, e.g. 45 at rate 4.5 gives
            // 10.00.
            if (currency_id == ShopDefaultCurrencyId)
            {
                if (ShopDefaultCurrencySymbol != "PLN")
                {
                    var currencySymbol = ShopCurrencies[currency_id];
                    var idWaluty = (int)ctx.ExecuteQuery<int>("select IdWaluty from finWaluta where symbol = {0}", currencySymbol).FirstOrDefault();
                    if (idWaluty > 0)
                    {
                        var wal = finWaluta.Get(new finWaluta.AktualnyKursCriteria(idWaluty, Konfig.IdBankuNBP, (DateTime)zamObj.DataWystawienia, null));

                        zamObj.IdWaluty = idWaluty;
                        zamObj.KursWaluty = wal.AktualnyKurs;
                        przeliczKurs = false;
                    }
                }
            }
            else if (!(currency_id == ShopDefaultCurrencyId))
            {
                // For a non-default, non-PLN currency that is not found locally, idWaluty is 0, so
                // no currency is set and prices are not converted.
                var currencySymbol = ShopCurrencies[currency_id];
                if (currencySymbol == "PLN")
                    przeliczKurs = true;
                else
                {
                    var idWaluty = (int)ctx.ExecuteQuery<int>("select IdWaluty from finWaluta where symbol = {0}", currencySymbol).FirstOrDefault();


                    if (idWaluty > 0)
                    {

                        var wal = finWaluta.Get(new finWaluta.AktualnyKursCriteria(idWaluty, Konfig.IdBankuNBP, (DateTime)zamObj.DataWystawienia, null));

                        zamObj.IdWaluty = idWaluty;
                        zamObj.KursWaluty = wal.AktualnyKurs;
                        przeliczKurs = true;
                    }
                }
            }

            // Scans the top-level properties for "auction"; when present, its id and buyer login
            // are appended to the notes on a new line.
            JToken auction = null;
            foreach (JToken item in (order as JContainer).Children())
            {
                var itemProperty = item as JProperty;
                if(itemProperty != null && itemProperty.Name == "auction"){
                    auction = itemProperty.Value;
                }
            }
            if(auction != null){
                if(!zamObj.Uwagi.IsNullOrEmpty())
                    zamObj.Uwagi+="\r\n";
                zamObj.Uwagi+="Aukcja :" + auction["auction_id"].ToString() + ", login:" + auction["buyer_login"].ToString();
            }

            zamObj.KontaktEmail = email;
            // A non-empty user_id is matched by email: an existing contractor is updated,
            // otherwise a new one is created. A guest is matched by name and tax id, plus an
            // identical city, postcode and street when the tax id is empty, and a match is used as
            // is without updating.
            if (!string.IsNullOrEmpty(user_id))
            {
                var kont = ctx.konKontrahents.FirstOrDefault(x => x.AdresEmail == zamObj.KontaktEmail);
                if (kont != null)
                {
                    var ktr = konKontrahent.GetChild(kont.IdKontrahenta);

                    zamObj.konKontrahent = AktualizujDaneKontrahenta(ctx, ktr, order);
                    zamObj.konKontrahent = ktr;

                }
                else
                {
                    zamObj.konKontrahent = DodajKontrahenta(ctx, order);
                }
            }
            else
            {

                //sprawdz czy jest taki kontrahent i jesli jest to zostaw jak jest, a jak nie to stworz nowy
                var nazwaFirmy = order["billingAddress"]["company"].ToString();
               // Builds the name the same way DodajKontrahenta does, so guests created earlier are
               // found again.
               if (string.IsNullOrEmpty(nazwaFirmy))
                    nazwaFirmy = order["billingAddress"]["firstname"].ToString() + " " + order["billingAddress"]["lastname"].ToString();
                var nip = order["billingAddress"]["tax_id"].ToString();
                var city = order["billingAddress"]["city"].ToString();
                var postcode = order["billingAddress"]["postcode"].ToString();
                var street = order["billingAddress"]["street1"].ToString() + " " + order["billingAddress"]["street2"].ToString();
                var qKont = ctx.konKontrahents.Where(c => c.Nazwa == nazwaFirmy && c.NIP == nip);
                var adresyKontr = from a in ctx.wspAdress
                                  where a.Miejscowosc == city && a.KodPocztowy == postcode && a.UlicaLokal == street
                                  select a.IdAdresu;

                var idAdresuKontr = adresyKontr.AsQueryable();
                if (string.IsNullOrEmpty(nip))
                {
                    qKont = qKont.Where(k => idAdresuKontr.Contains((long)k.IdAdresu));
                }

                var existingKontrahent = qKont.FirstOrDefault();
                if (existingKontrahent != null)
                {
                    var ktr = konKontrahent.GetChild(existingKontrahent.IdKontrahenta);

                    zamObj.konKontrahent = ktr;
                }
                else
                {
                    zamObj.konKontrahent = DodajKontrahenta(ctx, order);
                }
            }
            // Optional warehouse location put on every product line.
            var magazynDlaZamowien = (int?)shopParams.GetParameterValue("MagazynDlaZamowien");

            var lp = 0;
            // Each product line calls product.info to get the product code, then resolves the
            // local item from the cache, the database, or a product import.
            foreach (var item in order["products"])
            {
                var stockId = item["stock_id"].ToString();
                var inCode = item["option"].ToString();
                var productObj = webApi.CallApiFunction("product.info", new JArray(item["product_id"]));
                webApi.ThrowIfError(productObj);

                var code = (productObj as JToken)["code"].ToString();

                var towar = towaryCache.GetOrDefault(code);
                if (towar == null)
                {
                    // Returns 0 when no item has this index; more than one row with the same index
                    // throws.
                    long idTowaru = ctx.towTowars.Where(x => x.Indeks == code).Select(t => t.IdTowaru).SingleOrDefault();
                    if (idTowaru == 0)
                    {
                        // On the first import the shop dictionaries are loaded once in this order:
                        // option structure (needed by GetStockOptions), units and missing local
                        // units, producers, taxes, delivery times, categories, local groups from
                        // categories, and local VAT rates.
                        if (pierwszyImportTowaru)
                        {
                            PobierzStruktureOpcjiTowarow();
                            PobierzJednostkiZeSklepu();
                            ImportujJednostki();
                            PobierzProducentowZeSklepu();
                            PobierzStawkiZeSklepu();
                            PobierzCzasyDostawZeSklepu();
                            PobierzKategorieZeSklepu();
                            UtworzPobierzGrupyZKategoriiSklepu(ctx);
                            cdc.PobierzStawkiVat(ctx);
                            pierwszyImportTowaru = false;
                        }

                        var result = webApi.CallApiFunction("product.info", new JArray(item["product_id"],true,true,true));
                        webApi.ThrowIfError(result);
                        TowarImportuj(ctx, result as JToken);
                        idTowaru = ctx.towTowars.Where(x => x.Indeks == code).Select(t => t.IdTowaru).SingleOrDefault();
                    }
                    // If the item is still missing after the import attempt, the whole order fails
                    // with the order number and product code in the message.
                    if (idTowaru == 0)
                        throw new Exception(string.Format("Nie można zaimportować zamówienia o numerze {0}. Brak w kartotece towaru o indeksie {1}", id, code));
                    towar = towTowar.GetChild(idTowaru);

                    towaryCache[code] = towar;
                }
                lp++;
                var zamPoz = zamObj.hanPozycjaZamowienias.AddNew();

                if (magazynDlaZamowien != null)
                    zamPoz.IdLokalizacjiMagazynu = magazynDlaZamowien;
                zamPoz.towTowar = towar;
                zamPoz.IdTowaru = towar.IdTowaru;
                // The option text of a variant line is kept as the line description.
                if (!inCode.IsNullOrEmpty())
                    zamPoz.Opis = inCode;

                var unitName = item["unit"].ToString();

                // The unit is picked by name; with several matches the last one wins, and with
                // none the default unit stays.
                foreach (var unit in towar.towJednostkaMiaryDodatkowas)
                {
                    if (unit.NazwaJednostki == unitName)
                        zamPoz.IdJednostkiMiary = unit.IdJednostkiMiary;
                }
                
                var quantity = Convert.ToDecimal(item["quantity"].ToString(), enUs);
                zamPoz.Ilosc = quantity;
                // Same conversion as the payment amount: e.g. price 45 with currency_rate 4.5
                // gives 10.00 after rounding.
                if (przeliczKurs)
                {
                    zamPoz.CenaBrutto = KalkulacjeCen.ZaokraglCene(Convert.ToDecimal(item["price"].ToString(), enUs) / currency_rate);
                }
                else
                {
                    zamPoz.CenaBrutto = Convert.ToDecimal(item["price"].ToString(), enUs);
                }
                zamPoz.Rabat = Convert.ToDecimal(item["discount_perc"].ToString(), enUs);

                // For a variant line, product.option gives the variant's code and EAN. The first
                // barcode row matching either gets a batch specification carrying the full line
                // quantity.
                if (!inCode.IsNullOrEmpty())
                {
                    var optinResObj = webApi.CallApiFunction("product.option", new JArray(stockId));
                    webApi.ThrowIfError(optinResObj);
                    if (optinResObj != null)
                    {
                        string optionCode = (optinResObj as JToken)["code"].ToString();
                        string optionEan = (optinResObj as JToken)["ean"].ToString();
                        if (optionCode != null)
                        {
                            foreach (var item2 in towar.towKodKreskowys)
                            {
                                if (!optionCode.IsNullOrEmpty() && item2.KodWariantu == optionCode || !optionEan.IsNullOrEmpty() && item2.KodKreskowy == optionEan)
                                {
                                    var magSpec = zamPoz.magSpecyfikacjaPartiiDokumentus.AddNew();

                                    var kodTowaru = Csla.DataPortal.Fetch<towKodKreskowy>(new towKodKreskowy.KodKreskowyCriteria(""){ScopeType = typeof(hanZamowienie).ToString(),
IdWariantu = item2.IdKodu,IdTypuDokumentu = 23});
                                    magSpec.KodKreskowy = kodTowaru.KodKreskowy;
                                    magSpec.Ilosc = quantity;
                                    magSpec.IdKodu = kodTowaru.IdKodu;
                                    zamPoz.magSpecyfikacjaPartiiDokumentus.ObliczIlosc();
                                    break;
                                }
                            }
                        }
                    }
                    // Line values are calculated and validated here only for lines with an option
                    // text.
                    zamPoz.ObliczWartosciPozycji();
                    zamPoz.Validate();

                }
            }

            // Payment method and delivery method are matched by exact name and created when
            // absent, so each new shop name adds one dictionary entry.
            var metodaPlatnosci = ctx.sloMetodaPlatnoscis
                    .FirstOrDefault(c => c.Nazwa == payment_name);
            if (metodaPlatnosci != null)
            {
                zamObj.IdMetodyPlatnosci = metodaPlatnosci.IdMetody;
            }
            else
            {
                var newMetodaPlatnosci = sloMetodaPlatnosci.New();
                newMetodaPlatnosci.Nazwa = payment_name;
                newMetodaPlatnosci.Save(ctx);
                zamObj.IdMetodyPlatnosci = newMetodaPlatnosci.IdMetody;
            }

            var sposobDostawy = ctx.sloSposobDostawys
                    .FirstOrDefault(c => c.Nazwa == shipping_name);
            if (sposobDostawy != null)
            {
                zamObj.IdSposobuDostawy = sposobDostawy.IdSposobu;
            }
            else
            {
                var newSposobDostawy = sloSposobDostawy.New();
                newSposobDostawy.Nazwa = shipping_name;
                newSposobDostawy.Save(ctx);
                zamObj.IdSposobuDostawy = newSposobDostawy.IdSposobu;
            }


            var deliveryAddress = order["deliveryAddress"];
     
            zamObj.KontaktTelefon = deliveryAddress["phone"].ToString();
            zamObj.DostawaMiejscowosc = deliveryAddress["city"].ToString();
            zamObj.DostawaKodPocztowy = deliveryAddress["postcode"].ToString();
            zamObj.DostawaUlicaLokal = deliveryAddress["street1"].ToString() + " " + deliveryAddress["street2"].ToString();
            zamObj.DostawaAdresatFirma = deliveryAddress["company"].ToString();
            zamObj.DostawaAdresatOsoba = deliveryAddress["firstname"].ToString()
                                        + " " + deliveryAddress["lastname"].ToString();
            // lp counts product lines; with none the order falls through to the BrakPozycji
            // result.
            if (lp > 0)
            {
                // Personal pickup gets no shipping line. Any other method with a cost above 0 gets
                // a line using a service item named after the method ("Dostawa" for an empty
                // name), which is created on first use and marked unavailable in the shop.
                if (shipping_name.ToLower() != "odbiór osobisty")
                {
                    var shipping_cost = order["shipping_cost"].ToString();


                    if (Convert.ToDecimal(shipping_cost, enUs) > 0)
                    {

                        var poz = zamObj.hanPozycjaZamowienias.AddNew();
                        var towarName = shipping_name == string.Empty ? "Dostawa" : shipping_name;
                        // Looks the service item up by name and takes the first match; 0 means it
                        // does not exist yet.
                        long towId = ctx.ExecuteQuery<long>("select IdTowaru from towTowar where nazwa = {0}", towarName).FirstOrDefault();
                        towTowar towNew = null;
                        if (towId == 0)
                        {
                            towNew = towTowar.New();
                            towNew.Nazwa = towarName;
                            towNew.Rodzaj = (int)RodzajTowaruFinansowyEnum.FinansowyZLamana;
                            towNew.IdTypuTowaru = 2; //towary jako uslugi
                            towNew.EcCzyDostepny = false;
                            towNew.Save();
                            towNew.MarkAsChild();
                            towId = towNew.IdTowaru;
                        }
                        else
                        {
                            towNew = towTowar.GetChild(towId);
                        }
                            poz.towTowar = towNew;
                            poz.IdTowaru = towId;
                        if (przeliczKurs)
                        {
                            poz.CenaBrutto = KalkulacjeCen.ZaokraglCene(Convert.ToDecimal(shipping_cost, enUs) / currency_rate);
                        }
                        else
                            poz.CenaBrutto = Convert.ToDecimal(shipping_cost, enUs);
                        poz.Nazwa = towarName;
                    }
                }
                // Order matters: IdZamowienia exists only after Save, and payment settlement,
                // status update and the reservation procedure all use it.
                zamObj.IdDefinicjiSklepu = boCmd.definicja.IdDefinicji;
                zamObj.PrzeliczPodsumowania();

                zamObj.Save();
                SELTENIX.ERP.Int.BO.DAL.intMapowanieStatusow stat = null;
                UstawRozliczenie((long)zamObj.IdZamowienia,przeliczKurs, zamObj, ctx, order,false);
                // An unknown shop status_id leaves the order's status unchanged.
                if (cdc.statusyBySklep.TryGetValue(order["status_id"].ToString(), out stat))
                {
                    SELTENIX.ERP.Mag.BO.Custom.statusy.StatusyHelper.AktualizujStatus("hanZamowienie", zamObj.IdZamowienia, stat.IdStatusu, ctx);
                }
                ctx.ExecuteCommand("exec dbo.hanRezerwujZamowienia {0}", zamObj.IdZamowienia);
                ImportZamowieniaRet ret = new ImportZamowieniaRet();
                ret.OrderId = id;
                return ret;


            }
            {
                ImportZamowieniaRet ret = new ImportZamowieniaRet();
                ret.OrderId = id;
                ret.TypBledu = ImportZamowieniaRet.ImportErrorKindEnum.BrakPozycji;
                return ret;
            }
        }

        /// <summary>
        /// Creates a local item from a shop product and rejects an index that already exists. It
        /// fills type, group from the category path, VAT from the tax name, producer, delivery
        /// days, price for the configured type, shop texts, unit and EAN, and adds variants through
        /// GetStockOptions before saving. Images are imported when the setting allows. The shop
        /// dictionaries and localProducerByName must be loaded first.
        /// </summary>
        public void TowarImportuj(MagDataContext ctx, JToken product)
        {
            // The cast needs the TowaryJakoUslugi parameter to be present.
            var czyJakoUsluga = (bool)boCmd.integracjaParams.GetParameterValue("TowaryJakoUslugi");
            var id = product["product_id"].ToString();
            var code = product["code"].ToString();
            var producer_id = product["producer_id"].ToString();
            var group_id = product["group_id"].ToString();
            var tax_id = product["tax_id"].ToString();

            int category_id = -1;
            // On failure TryParse sets the value to 0, so a non-numeric category id only maps when
            // a category with id 0 is known.
            int.TryParse(product["category_id"].ToString(), out category_id);
            if (ctx.ExecuteQuery<int>("select idtowaru from towtowar where Indeks = {0}", code).Any()) // indeks jest juz w bazie!
            {
                throw new Exception("Istnieje towar o takim indeksie");
            }

            var result = towTowar.New();
            if (czyJakoUsluga)
            {
                result.towTypTowaru = towTypTowaru.GetChild(2);
                result.IdTypuTowaru = 2;
                result.Rodzaj = (int)RodzajTowaruFinansowyEnum.FinansowyZLamana;
            }

            // A group is set only when the shop category is known and a local group with its full
            // path name exists; otherwise the item has no group.
            if (shopCategoryFullNameById.ContainsKey(category_id))
            {
                var categoryFullName = shopCategoryFullNameById[category_id];
                if (idGrupyTowarowByNazwa.ContainsKey(categoryFullName))
                {
                    var idGroup = idGrupyTowarowByNazwa[categoryFullName];
                    result.IdGrupy = idGroup;
                }
            }

            // The shopTaxById indexer throws for a tax id the shop dictionary does not know.
            var modifiedStawkaName = CommonDataController.ModifyStawkaName(shopTaxById[tax_id].name);

            var towarStawka = cdc.StawkiByName.GetOrDefault(modifiedStawkaName);
            if (towarStawka != null)
            {
                result.IdStawkiVatZakupu = towarStawka.IdStawkiVat;
                result.IdStawkiVatSprzedazy = towarStawka.IdStawkiVat;
            }
            if (!producer_id.IsNullOrEmpty())
            {
                var producerName = shopProducerNameById[int.Parse(producer_id)];
                // The producer id is translated shop id → shop name → local contractor id; both
                // indexers throw for unknown keys.
                result.IdProducenta = localProducerByName[producerName];
            }
            result.Indeks = code;
            result.Nazwa = product["translations"]["pl_PL"]["name"].ToString();
            result.PKWiU = product["pkwiu"].ToString();

            // A delivery id inside "stock" overrides the top-level one.
            var textDelivery = product["delivery_id"] != null ? product["delivery_id"].ToString() : null;
            if (product["stock"]["delivery_id"] != null)
                textDelivery = product["stock"]["delivery_id"].ToString();
            if (!textDelivery.IsNullOrEmpty())
            {
                result.CzasRealizacjiDostawy = shopDeliveryDaysById[int.Parse(textDelivery)];
            }

            // When the new item has no price row for the configured type, the shop price is
            // dropped.
            var ceny = result.towCenaTowarus.FirstOrDefault(c => c.IdTypuCeny == IdTypuCeny);
            if (ceny != null)
            {
                ceny.CenaBrutto = Convert.ToDecimal(product["stock"]["price"], enUs);
            }


            result.EcOpisKrotki = product["translations"]["pl_PL"]["short_description"].ToString();
            result.EcOpis = product["translations"]["pl_PL"]["description"].ToString();
            result.EcNazwa = result.Nazwa;

            // The item counts as available in the shop only when stock.active is "1".
            result.EcCzyDostepny = product["stock"]["active"].ToString() == "1";


            var unitId = product["unit_id"].ToString();
            var unit1 = shopUnitById[unitId];

            var jm = ctx.sloJednostkaMiarys.FirstOrDefault(c => c.Nazwa == unit1.name);


            // A unit name with no local match leaves the default units; a match replaces them with
            // one base unit whose divisibility follows floating_point.
            if (jm != null)
            {
                if (result.towJednostkaMiaryDodatkowas.Any())
                    result.towJednostkaMiaryDodatkowas.Clear();
                var jednostka = result.towJednostkaMiaryDodatkowas.AddNew();
                jednostka.IdJednostkiPodstawowej = jm.IdJednostki;
                jednostka.CzyPodzielna = unit1.floating_point == 1 ? true : false;
                jednostka.CzyJednostkaPodstawowa = true;
            }

            var eanText = product["ean"].ToString();

            // The product EAN becomes a barcode row tied to the base unit when there is one, else
            // to IdJednostkiPodstawowej.
            if (!string.IsNullOrEmpty(eanText))
            {
                var kod = result.towKodKreskowys.AddNew();
                kod.KodKreskowy = eanText;
                var jednostkaPodstawowa = result.towJednostkaMiaryDodatkowas.FirstOrDefault(j => j.CzyJednostkaPodstawowa == true);
                if (jednostkaPodstawowa != null)
                    kod.towJednostkaMiary = jednostkaPodstawowa;
                else
                    kod.IdJednostki = result.IdJednostkiPodstawowej;
            }


            Dictionary<Guid, string> interKody = new Dictionary<Guid, string>();
            // Variants are added before Save so the new barcode rows are stored together with the
            // item.
            GetStockOptions(result, product["options"],group_id,interKody);
            result.Save();

            var importImages = boCmd.integracjaParams.GetParameterValue("CzyPobracZdjeciaTowarowPrzyImporcie");
            if (importImages != null && (bool)importImages)
                this.ImportujZdjecia(result.IdTowaru, product);
        }

        /// <summary>
        /// Downloads each shop image as &lt;ShopUrl&gt;/userdata/gfx/&lt;unic_name&gt;.jpg, stores
        /// it as a library file in the group named after the shop definition, and links it to the
        /// item. A failed download or save skips that image and continues with the next.
        /// </summary>
        private void ImportujZdjecia(long idTowaru, JToken product)
        {
            var zasoboweZdj = product["images"];
            string url = (string)boCmd.integracjaParams.GetParameterValue("ShopUrl");
            if (!url.StartsWith("htt")) url = "http://" + url;
            var wc = new WebClient();
            foreach (var item in zasoboweZdj)
            {
                // The group is looked up by the definition name on the first image and created
                // when absent.
                if (grupa == null)
                {
                    grupa = (bibGrupas.Get(new SELTENIX.ERP.Biblioteka.BO.SqlQueryCriteria("Nazwa = '" + (boCmd.definicja.Nazwa ?? "").Replace("'", "''") + "'"))).FirstOrDefault();
                    if (grupa == null)
                    {
                        grupa = bibGrupa.New();
                        grupa.Nazwa = boCmd.definicja.Nazwa;
                        grupa.Save();
                    }
                }

                var gfxId = item["gfx_id"].ToString();
                var unicName = item["unic_name"].ToString();
                var name = item["name"].ToString();
                var main = item["main"].ToString() == "1" ? true : false;
                var przyrostek = ".jpg";

                if (przyrostek.IsNullOrEmpty())
                    przyrostek = ".jpg";
                var pictureDownloadAdress = url + "/userdata/gfx/" + unicName + przyrostek;

                byte[] imageBytes = null;
                try
                {
                    imageBytes = wc.DownloadData(pictureDownloadAdress);


                    var info = bibPlik.New();
                    info.Opis = name;
                    info.Nazwa = unicName + ".jpg";
                    info.NazwaPliku = unicName + ".jpg";
                    info.TypElementu = TypElementuEnum.Obrazek;
                    info.DataUtworzenia = DateTime.Now;
                    info.DataUtworzeniaPliku = DateTime.Now;
                    info.Rozszerzenie = Path.GetExtension(name);
                    info.Plik = imageBytes;
                    info.SciezkaDoPliku = unicName + ".jpg";
                    info.IdGrupy = grupa.IdGrupy;
                    info.Save();

                    var inter = bibInterElementObiekt.New();
                    inter.IdElementu = info.IdPliku;
                    inter.Id = idTowaru;
                    inter.TableId = 2;
                    inter.Save();


                }
                catch (Exception)
                {
                }


            }
        }

        /// <summary>
        /// Creates a local unit for each shop unit name not yet present locally, using its own data
        /// context.
        /// </summary>
        public void ImportujJednostki()
        {
            using (var ctx = Mag.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (var item in shopUnits)
                {
                    if (!ctx.sloJednostkaMiarys.Any(x => x.Nazwa == item.name))
                    {
                        var jednostka = sloJednostkaMiary.New();
                        jednostka.Nazwa = item.name;
                        jednostka.Save(ctx);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the map from producer short name to local contractor id that TowarImportuj and
        /// TowarAktualizuj use; when two rows share a short name, the later one wins.
        /// </summary>
        internal void LoadLocalProducers(IEnumerable<SELTENIX.ERP.Int.BO.Custom.Shoper.ShoperImportTowarow.ProducerRes> res)
        {
            localProducerByName = new Dictionary<string, long>();
            foreach (var item in res)
            {
                localProducerByName[item.NazwaKrotka] = item.IdKontrahenta;
            }
        }

        public Dictionary<string, long> localProducerByName;

        static Func<JToken, string> hu;
        /// <summary>
        /// Sends the shop status mapped to the order's local status, but only for mappings of type
        /// ShoperStatusy or WyslijWszystkoUzyjTylkoPrzypisane; without one nothing is sent. With
        /// payment integration and a prepayment mapping, the prepayment sum is sent as "paid" in
        /// the same call. Errors whose message contains "Object 'order' as id:" are ignored; others
        /// are rethrown.
        /// </summary>
        internal void AktualizujStatus(MagDataContext ctx, CommonDataController.ZamowienieZeStatusem zamStat)
        {

            string status = null;
            SELTENIX.ERP.Int.BO.DAL.intMapowanieStatusow stat = null;
            if (cdc.statusyByLocal.TryGetValue(zamStat.IdStatusu, out stat))
            {

                if (stat.IdTypuIntegracji.HasValue &&
                    (stat.IdTypuIntegracji == (int)intMapowanieStatusow.WersjaIntegracji.ShoperStatusy ||
                    stat.IdTypuIntegracji == (int)intMapowanieStatusow.WersjaIntegracji.WyslijWszystkoUzyjTylkoPrzypisane)
                    )
                {
                    status = stat.IdStatusuWSklepie;
                }

            }
            if (status.IsNullOrEmpty())
                return;

            var statusObj = new JObject(
                            new JProperty("status_id", status)
                            );
            var czyZapisujcPlatnosci = boCmd.integracjaParams.GetParameterValue("IntegrujPlatnosci");
            if (czyZapisujcPlatnosci != null && (bool)czyZapisujcPlatnosci)
            {
                var qp = boCmd.definicja.intMapowaniePlatnoscis.Where(m => m.IdTypuIntegracji == (int)intMapowaniePlatnosci.WersjaIntegracji.ShoperPrzedplaty);

                if (qp.Any())
                {
                    decimal wartosc = 0;
                    cdc.PobierzPrzedplatyJesliIstnieja(zamStat.IdZamowienia)
                        .ForEach(f => wartosc += f.Wartosc.Value);


                    if (wartosc > 0)
                    {
                        statusObj.Add(new JProperty("paid", wartosc));
                    }
                }
            }

            try
            {
                var result = webApi.CallApiFunction("order.save", new JArray(zamStat.NumerZamowieniaKlienta, statusObj, true));
                webApi.ThrowIfError(result);
                webApi.CheckValidationErrors();
            }
            catch (Exception ex)
            {
                if(!ex.Message.Contains("Object 'order' as id:"))
                    throw;
            }
        }

        /// <summary>
        /// Updates an existing item from shop data with the same field mapping as TowarImportuj.
        /// Differences: the unit is not changed, the EAN is added only when no row has it yet, the
        /// type is not touched, and no images are imported.
        /// </summary>
        internal void TowarAktualizuj(SELTENIX.ERP.Mag.BO.DAL.DaLinqDataContext ctx, JToken product)
        {
            var id = product["product_id"].ToString();
            var code = product["code"].ToString();
            var producer_id = product["producer_id"].ToString();
            var group_id = product["group_id"].ToString();
            var tax_id = product["tax_id"].ToString();

            int category_id = -1;
            int.TryParse(product["category_id"].ToString(), out category_id);

            // The item is found by index; FirstOrDefault gives 0 when the index is unknown.
            var towarId = ctx.ExecuteQuery<long>("select IdTowaru from towtowar where Indeks = {0}", code).FirstOrDefault();
            var towar = towTowar.Get(towarId,ctx);


            if (shopCategoryFullNameById.ContainsKey(category_id))
            {
                var categoryFullName = shopCategoryFullNameById[category_id];
                if (idGrupyTowarowByNazwa.ContainsKey(categoryFullName))
                {
                    var idGroup = idGrupyTowarowByNazwa[categoryFullName];
                    towar.IdGrupy = idGroup;
                }
            }

            var modifiedStawkaName = CommonDataController.ModifyStawkaName(shopTaxById[tax_id].name);

            var towarStawka = cdc.StawkiByName.GetOrDefault(modifiedStawkaName);
            if (towarStawka != null)
            {
                towar.IdStawkiVatZakupu = towarStawka.IdStawkiVat;
                towar.IdStawkiVatSprzedazy = towarStawka.IdStawkiVat;
            }
            if (!producer_id.IsNullOrEmpty())
            {
                var producerName = shopProducerNameById[int.Parse(producer_id)];
                towar.IdProducenta = localProducerByName[producerName];
            }


            var textDelivery = product["delivery_id"] != null ? product["delivery_id"].ToString() : null;
            if (product["stock"]["delivery_id"] != null)
                textDelivery = product["stock"]["delivery_id"].ToString();
            if (!textDelivery.IsNullOrEmpty())
            {
                towar.CzasRealizacjiDostawy = shopDeliveryDaysById[int.Parse(textDelivery)];
            }

            towar.Indeks = code;
            towar.Nazwa = product["translations"]["pl_PL"]["name"].ToString();
            towar.PKWiU = product["pkwiu"].ToString();

            var ceny = towar.towCenaTowarus.FirstOrDefault(c => c.IdTypuCeny == IdTypuCeny);
                if (ceny != null)
                    ceny.CenaBrutto =  Convert.ToDecimal(product["stock"]["price"], enUs);
            


            towar.EcOpisKrotki = product["translations"]["pl_PL"]["short_description"].ToString();
            towar.EcOpis = product["translations"]["pl_PL"]["description"].ToString();
            towar.EcNazwa = towar.Nazwa;

            towar.EcCzyDostepny = product["stock"]["active"].ToString() == "1";


            var unitId = product["unit_id"].ToString();
            var unit1 = shopUnitById[unitId];

            var eanText = product["ean"].ToString();

            if (!string.IsNullOrEmpty(eanText))
            {
                // An EAN already present is kept, so repeated updates do not create duplicate
                // barcode rows.
                var kod = towar.towKodKreskowys.FirstOrDefault(k => k.KodKreskowy == eanText);
                if (kod == null)
                {
                    kod = towar.towKodKreskowys.AddNew();
                    kod.KodKreskowy = eanText;
                }
            }

            Dictionary<Guid, string> interKody = new Dictionary<Guid, string>();
            GetStockOptions(towar, product["options"], group_id, interKody);
            towar.Save();
        }

        /// <summary>
        /// Returns "" when the version call gives null, otherwise the text of the returned token.
        /// </summary>
        internal string GetApiVersion()
        {
            var productObj = webApi.CallApiFunction("internals.version", new JArray());
            if (productObj == null) return "";
            webApi.ThrowIfError(productObj);

            return productObj.ToString();
        }

        /// <summary>
        /// For each status in statusyNieZamkniete, lists the shop orders with that status dated
        /// from startDate on and appends those not already in children, comparing by token text.
        /// The list of known ids is taken once, before any status is queried.
        /// </summary>
        internal void MergeNotClosedOrders(List<JToken> children,DateTime startDate)
        {
            var childrenIds = children.Select(t => t.ToString()).ToList();
            foreach (var status in statusyNieZamkniete)
            {
                var res = webApi.CallApiFunction("order.list.filter", new JArray(new JObject(
                     new JProperty("status_id", status),
                     new JProperty("date", new JObject(new JProperty(">=", startDate))))));

                
                if (res == null)
                    continue;
                webApi.ThrowIfError(res);

                foreach (var child in (res as JContainer))
                {
                    if (!childrenIds.Contains(child.ToString()))
                        children.Add(child);
                }
            }
        }

        /// <summary>
        /// Queues are flushed only when more than 20 items wait, or when force is set and at least
        /// one waits; otherwise it returns false and changes nothing. One product.list.save call
        /// sends all items keyed by shop id. Items not answered with "1" are retried one by one
        /// with product.save, and if the batch call fails as a whole every item is saved one by
        /// one. Returns true when any single save failed.
        /// </summary>
        internal bool ProcessMulitProductUpdates(List<ProductSaveItem> productUpdateList, bool force, bool hasErrors)
        {
            var bladAktualizacji = false;
            // E.g. 20 queued items without force wait for more; 21 are sent, and the last few are
            // sent by a final call with force.
            if (productUpdateList.Count > 20 || (force && productUpdateList.Count > 0))
            {
                var prodObj = new JObject();
                foreach (var item in productUpdateList)
                {
                    prodObj.Add(new JProperty(item.shopProductId.ToString(), item.productObject));
                }

                var result = webApi.CallApiFunction("product.list.save", new JArray(prodObj, true));
                // A null result or an error response switches to saving every item one by one.
                if (result != null && ErrorResponse.FromResponse(result) == null)
                {
                    //Wszystkie
                    var childs = (result as JContainer).Children();
                    foreach (var child in childs)
                    {
                        var jprop = child as JProperty;
                        var towarToUpdate = productUpdateList.FirstOrDefault(i => i.shopProductId.ToString() == jprop.Name);
                        var singleProductResult = jprop.Value.ToString();
                        // "1" means the shop saved that product; anything else is retried with a
                        // single product.save.
                        if (singleProductResult == "1")
                        {
                            boCmd.ResultReport.Add(new ReportItemInfo
                            {
                                Uid = towarToUpdate.towarId,
                                ResultType = true,
                                Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(towarToUpdate.Indeks, towarToUpdate.Nazwa)
                            });
                        }
                        else // W przypadku nieumieszczenia produktu w kategorii nie udaje się zmodyfikowac jego cech. Więc jako fallback modyfikacja jest wykonywana pojedynczo
                        {
                            try
                            {
                                var result2 = webApi.CallApiFunction("product.save", new JArray(towarToUpdate.shopProductId, towarToUpdate.productObject,true));

                                webApi.ThrowIfError(result2);
                                webApi.CheckValidationErrors();
                                boCmd.ResultReport.Add(new ReportItemInfo
                                {
                                    Uid = towarToUpdate.towarId,
                                    ResultType = true,
                                    Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(towarToUpdate.Indeks, towarToUpdate.Nazwa)
                                });

                            }
                            catch (Exception ex)
                            {


                                boCmd.ResultReport.Add(new ReportItemInfo
                                {
                                    Uid = towarToUpdate.towarId,
                                    ResultType = false,
                                    Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(towarToUpdate.Indeks, towarToUpdate.Nazwa),
                                    ResultString = ex.Message,
                                    ExceptionStack = ex.StackTrace
                                });
                                bladAktualizacji = true;
                            }
                        }
                    }
                }
                else
                {
                    //Pojedynczo

                    foreach (var item in productUpdateList)
                    {
                        try
                        {
                            var result2 = webApi.CallApiFunction("product.save", new JArray(item.shopProductId, item.productObject,true));

                            webApi.ThrowIfError(result2);
                            webApi.CheckValidationErrors();
                            boCmd.ResultReport.Add(new ReportItemInfo
                            {
                                Uid = item.towarId,
                                ResultType = true,
                                Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(item.Indeks, item.Nazwa)
                            });

                        }
                        catch (Exception ex)
                        {


                            boCmd.ResultReport.Add(new ReportItemInfo
                            {
                                Uid = item.towarId,
                                ResultType = false,
                                Name = IntegracjaCommandBase.lkUpdateTowarOIndeksieINazwie.Localize(item.Indeks, item.Nazwa),
                                ResultString = ex.Message,
                                ExceptionStack = ex.StackTrace
                            });
                            bladAktualizacji = true;
                        }
                    }
                }
                // The queue is cleared even when some saves failed; those failures stay only in
                // the result report with their message and stack trace.
                productUpdateList.Clear();

            }
            return bladAktualizacji;
        }
    }


}
