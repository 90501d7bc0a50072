/*
 * Keeps an in-memory working set for synchronising the ERP with an online shop's SOAP backend and
 * carries out the product, image, order, payment and status transfers in both directions. The
 * constructor reads the shop address and credentials, checks the connection and creates the
 * CommonDataController that supplies the local lookups. The Load*, Pobierz* and Merge* methods
 * fill the shop-side dictionaries (producers, categories, taxes, product codes and stocks), and
 * the import and export methods read those dictionaries by indexer, so the dictionaries must be
 * loaded first. SOAP clients are built lazily from shopUrl, and the session hash is taken from a
 * shared session container on every access. Most remote calls are retried once after
 * retryInterval.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using SELTENIX.ERP.Int.BO;
using SELTENIX.ERP.Int.BO.DAL;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;
using CommonDataController = SELTENIX.ERP.Int.BO.Custom.Common.DataControllers.CommonDataController;
using DaLinqDataContext = SELTENIX.ERP.Mag.BO.DAL.DaLinqDataContext;
using System.IO;
using Csla;
using Csla.Data;
using System.Globalization;

using SELTENIX.ERP.Int.BO.ShoperTypes;
using System.Threading;


using SELTENIX.ERP.Int.NorvaNor.Product;

using SELTENIX.ERP.Int.NorvaNor.Order;
using SELTENIX.ERP.Int.NorvaNor.Category;
using SELTENIX.ERP.Int.NorvaNor.Producer;
using SELTENIX.ERP.Biblioteka.BO;
using System.Linq;
using SELTENIX.ERP.Int.NorvaNor.WebApi;
using SELTENIX.ERP.Int.ShoperLib;


namespace SELTENIX.ERP.Int.BO.Custom.Belbenia
{
    /// <summary>
    /// Klasa do pobierania pakietów danych do pamięci operacyjnej
    /// </summary>
    /// <param name="boCmd">Parametry działania procedur</param>
    class BelbeniaDataContainer
    {
        /// <summary>
        /// Pause in milliseconds passed to Thread.Sleep before the single retry of a failed SOAP
        /// call. It is static, so every instance shares it, and it stays 0 (no pause) unless
        /// something sets it.
        /// </summary>
        internal static int retryInterval;
        

        /// <summary>
        /// Command that supplies integracjaParams (all option and price-type lookups) and definicja
        /// (the shop definition that orders, payment mappings and the image group are tied to).
        /// </summary>
        public IntegracjaCommandBase boCmd;

        /// <summary>
        /// Created at the end of the constructor, after the connection test succeeds. Supplies
        /// local groups, VAT rates, prices, stocks, status mappings and cash desks to most methods
        /// here.
        /// </summary>
        public CommonDataController cdc = null;

        #region Opcje sklepu

        /// <summary>
        /// The same object as boCmd.integracjaParams, assigned in the constructor. Some option
        /// reads go through this field and others through boCmd, with the same result.
        /// </summary>
        [NonSerialized]
        public ShopParamDefinitions shopParams = null;

        #endregion

        #region Identyfikatory produktów w sklepie

        /// <summary>
        /// Nazwy produktów na podstawie ich Id w sklepie
        /// </summary>
        [NonSerialized]
        public Dictionary<int, string> shopProductCodesById = null;

        /// <summary>
        /// Id produktów w sklepie po ich kodach kreskowych
        /// </summary>
        public Dictionary<string, string> shopProductIdsByCode = null;

        /// <summary>
        /// Ilości produktów w sklepie na podstawie kodu produktu
        /// </summary>
        public Dictionary<string, string> shopProductStocksByCode = null;

        #endregion

        #region Dane ze sklepu

        /// <summary>
        /// Identyfikatory kategorii sklepu na podstawie ich nazw
        /// </summary>
        public Dictionary<string, int> shopCategoryIdByName = null;
        /// <summary>
        /// [Obsolete]Producenci w sklepie na podstawie  ich nazw
        /// </summary>
        public Dictionary<string, int> shopProducerIdByName = null;
        /// <summary>
        /// [Usolete]Nazwy producentów na podstawie ich Id w sklepie
        /// </summary>
        public Dictionary<int, string> shopProducerNameById = null;
        /// <summary>
        /// [Obsolete]Identyfikatory sposobu dostawy ze sklepu
        /// </summary>
        public Dictionary<int, int> shopDeliveryIdByDays = null;
        /// <summary>
        /// Nazwy sposobów płatności na podstawie ich wewnątrzsklepowego identyfikatora
        /// </summary>
        public Dictionary<string, string> shopPaymentNameById = null;

        /// <summary>
        /// Nazwy sposobów dostaw na podstawie ich wewnątrzsklepowego identyfikatora
        /// </summary>
        public Dictionary<string, string> shopShippingNameById = null;

        /// <summary>
        /// Jednostki zdefiniowane w sklepie
        /// </summary>
        public List<unit> shopUnits = null;

        /// <summary>
        /// Jednostki zdefiniowane w sklepie po ich Id
        /// </summary>
        public Dictionary<string, unit> shopUnitById = null;

        #endregion

        #region Proxy

        /// <summary>
        /// Each proxy is created on first read, using the endpoint name and shopUrl followed by the
        /// service path. shopUrl must therefore already be set, which the constructor does before
        /// anything else reads a proxy.
        /// </summary>
        private stOrderPortTypeClient _ordersProxy = null;
        public stOrderPortTypeClient OrdersProxy
        {
            get 
            {
                if (_ordersProxy == null) {
                    _ordersProxy = new stOrderPortTypeClient("stOrderPortType", shopUrl + "/backend.php/stOrder/soap");
                }
                return _ordersProxy;
            }
        }

        /// <summary>
        /// Users client, built lazily like the other proxies; nothing in this class calls it.
        /// </summary>
        private SELTENIX.ERP.Int.NorvaNor.User.stUserPortTypeClient _UsersProxy = null;
        public SELTENIX.ERP.Int.NorvaNor.User.stUserPortTypeClient UsersProxy
        {
            get 
            {
                if (_UsersProxy == null) {
                    _UsersProxy = new SELTENIX.ERP.Int.NorvaNor.User.stUserPortTypeClient("stUserPortType", shopUrl + "/backend.php/stUser/soap");
                }
                return _UsersProxy;
            }
        }

        /// <summary>
        /// Categories client, used by LoadCategories and MergeCategoriesWithGroups to read and add
        /// shop categories.
        /// </summary>
        private stCategoryPortTypeClient _CategorysProxy = null;
        public stCategoryPortTypeClient CategorysProxy
        {
            get 
            {
                if (_CategorysProxy == null) {
                _CategorysProxy = new stCategoryPortTypeClient("stCategoryPortType", shopUrl + "/backend.php/stCategory/soap");
            }
            return _CategorysProxy;
            }

        }
        /// <summary>
        /// Producers client, used to list producers and to add missing ones.
        /// </summary>
        private stProducerPortTypeClient _ProducersProxy = null;
        public stProducerPortTypeClient ProducersProxy
        {
            get 
            {
                if (_ProducersProxy == null) {
                _ProducersProxy = new stProducerPortTypeClient("stProducerPortType", shopUrl + "/backend.php/stProducer/soap");
            }
            return _ProducersProxy;
            }

        }
        /// <summary>
        /// Products client, used for product lists, adding and updating products, images, taxes and
        /// stock.
        /// </summary>
        private stProductPortTypeClient _productsProxy = null;
        public stProductPortTypeClient ProductsProxy
        {
            get 
            {
                if (_productsProxy == null) {
                _productsProxy = new stProductPortTypeClient("stProductPortType", shopUrl + "/backend.php/stProduct/soap");
            }
            return _productsProxy;
            }
            
        }

        /// <summary>
        /// Web API client. Besides the connection test, sessionHash passes it to the session
        /// container so the container can log in through it.
        /// </summary>
        private stWebApiBackendPortTypeClient _ApiProxy = null;
        public stWebApiBackendPortTypeClient ApiProxy
        {
            get
            {
                if (_ApiProxy == null)
                {
                    _ApiProxy = new stWebApiBackendPortTypeClient("stWebApiBackendPortType", shopUrl + "/backend.php/stWebApiBackend/soap");
                }
                return _ApiProxy;
            }
        }

        #endregion

        #region Credentials

        /// <summary>
        /// Every read asks the shared session container, so one session can be reused across calls
        /// and instances with the same URL and credentials. TestConnection clears the cached entry
        /// when the shop asks for a new login.
        /// </summary>
        public string sessionHash { get { return BelbeniaSessionsContainer.instance.GetSession(ApiProxy, shopUrl, shopUser, shopPass); } }
        /// <summary>
        /// Set once in the constructor; the scheduler credentials may replace the user and
        /// password.
        /// </summary>
        string shopUrl;
        string shopUser;
        string shopPass;

        #endregion
        /// <summary>
        /// Komórka arkusza grupa towarów zdefiniowana n usiebie w systemie. Dzięki niej możemy przypisać wszystkie importowane produkty do jednej grupy
        /// </summary>
        SELTENIX.ERP.Biblioteka.BO.bibGrupa grupa= null;
      
        /// <summary>
        /// Producenci zdefiniowani w systemie na podstawie ich kluczy.Producent jest natury kontrahenta
        /// </summary>
        public Dictionary<string, long> localProducerByName = null;
       /// <summary>
        /// Kategorie ze sklepu zdefiniowane na podstawie ich identyfikatorów
       /// </summary>
        public ExtendedDictionary<string, GetCategoryListResponse> categoriesByShopId = null;
        /// <summary>
        /// Kategorie ze sklepu zdefiniowane na podstawie ich nazw
        /// </summary>
        public ExtendedDictionary<string, GetCategoryListResponse> categoriesByShopName = null;
        /// <summary>
        /// Nazwy hierarchiczne kategorii na podstawie ich wewnątrzsklepowego identyfikatora
        /// </summary>
        public ExtendedDictionary<string, string> categoryChierarchyNamesById = null;
        /// <summary>
        /// Wewnątrzsklepowe identyfikatory kategorii na bazie ich nazw hierarchicznych
        /// </summary>
        public ExtendedDictionary<string, string> categoryChierarchyIdsByName = null;
        /// <summary>
        /// Kategorie główne na podstawie ich identyfikatora
        /// </summary>
        public List<GetCategoryListResponse> categoryRoots = null;

        /// <summary>
        /// Stawki VAT w sklepie
        /// </summary>
        public List<tax> shopTaxes = null;
       /// <summary>
        /// Stawki podatkowe na podstawie ich identyfikatorów w sklepie
       /// </summary>
        public Dictionary<string, tax> shopTaxById = null;
        /// <summary>
        /// Identyfikatory stawek w sklepie na podstaiwe ich nazw
        /// </summary>
        public ExtendedDictionary<string, tax> shopTaxByName = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="boCmd"></param>
        public BelbeniaDataContainer(IntegracjaCommandBase boCmd)
        {
            #region Przygotowanie

            // The shop URL and API credentials come from integration parameters. The casts to
            // string assume the parameters hold strings.
            this.boCmd = boCmd;
            shopUrl = (string)boCmd.integracjaParams.GetParameterValue("ShopUrl");
            shopUser = (string)boCmd.integracjaParams.GetParameterValue("ApiUserName");
            shopPass = (string)boCmd.integracjaParams.GetParameterValue("ApiUserPassword");

            // Scheduled runs may use separate API credentials. The password is taken as given,
            // even when empty, and only when the scheduler user name is not empty.
            if (boCmd.IsScheduler)
            {
                string schedUserName = (string)boCmd.integracjaParams.GetParameterValueOrNull("AutoSyncApiUserName");
                string schedPass = (string)boCmd.integracjaParams.GetParameterValueOrNull("AutoSyncApiUserPassword");

                if (!schedUserName.IsNullOrEmpty())
                {
                    shopUser = schedUserName;
                    shopPass = schedPass;
                }
            }

            // shopParams is assigned before the connection test, so it is already set if the test
            // throws.
            shopParams = boCmd.integracjaParams;
            
            // Fails the construction when the shop cannot be reached, unless the failure is the
            // login prompt, which TestConnection handles by logging in again.
            TestConnection();
            
            #endregion

            // The controller is built last, so it is never created for a shop whose connection
            // test failed.
            cdc = new CommonDataController(boCmd);
        }

        /// <summary>
        /// Pages are zero-based and the offset is pageId times count. For example, page 2 with
        /// count 50 sends limit "50" and offset "100", the 101st to 150th products.
        /// </summary>
        internal GetProductListResponse[] TakeProductsPage(int pageId,int count) {


            var ft = new SELTENIX.ERP.Int.NorvaNor.Product.GetProductList()
            {
                _session_hash = sessionHash,


                _limit = count.ToString() ,
                _offset = (pageId * count).ToString() ,
            };
            return ProductsProxy.GetProductList(ft);
            
        }
        /// <summary>
        /// Fixed culture for numbers sent to the shop, so decimals use a dot. For example, stock
        /// 12.5 becomes "12.5" whatever the local culture is.
        /// </summary>
        private CultureInfo enUs =CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// Creates a local product from a shop product. It needs categoryChierarchyNamesById,
        /// shopTaxById, shopProducerNameById and localProducerByName to be loaded first, because it
        /// reads them by key.
        /// </summary>
        internal void TowarImportuj(DaLinqDataContext ctx, GetProductListResponse product)
        {
            var code = product.code;
            string producerSymbol = product.producer_id;
            string categorySymbol = product.category_id;
            string taxSymbol = product.tax_id;
            // Refuses to import a second product with the same index. The product is rejected with
            // an exception, not skipped.
            if (ctx.towTowars.Any(c => c.Indeks == code)) throw new Exception("Istnieje towar o takim indeksie");
            towTowar towar = towTowar.New();
            
            // An empty category id or "0" means no category. A group is assigned only when the
            // category's hierarchical name, such as "Shoes/Men", is also the name of a local
            // group.
            if(product.category_id.IsNullOrEmpty()==false && product.category_id !="0")
            {
                var localName = categoryChierarchyNamesById.GetOrDefault(product.category_id);
                if (localName != null)
                {
                    int grupaId;
                    if (cdc.localGroupsByName.TryGetValue(localName, out grupaId))
                        towar.IdGrupy = grupaId;
                }
            }

            // The shop tax id must exist in shopTaxById; the Dictionary indexer throws
            // KeyNotFoundException otherwise. Both names go through ModifyStawkaName, so shop and
            // local rate names are compared in the same form.
            string taxName =CommonDataController.ModifyStawkaName( this.shopTaxById[taxSymbol].name);
            SELTENIX.ERP.Mag.BO.DAL.sloStawkaVat st = cdc.StawkiByName.GetOrDefault(taxName);
            // When no local rate has that name, the VAT rates of the new product are left at their
            // defaults.
            if (st != null)
            {
                towar.IdStawkiVatZakupu = st.IdStawkiVat;
                towar.IdStawkiVatSprzedazy = st.IdStawkiVat;
            }

            // The producer is translated from shop id to shop name and then to a local contractor
            // id. Both indexers throw when either step has no entry, so LoadProducers and
            // LoadLocalProducers must cover every producer used.
            if (product.producer_id.IsNullOrEmpty() == false && product.producer_id != "0")
            {
                string producerName = shopProducerNameById[int.Parse(producerSymbol)];
                towar.IdProducenta = localProducerByName[producerName];
            }
              
             
            towar.Indeks = code;
       
            towar.Nazwa = product.name;
			// The price type id is read from the CenaSprzedazy parameter and parsed. Only a price
			// row that already exists on the new product is updated; no price row is added.
			if (product.price_bruttoSpecified) {
                var p = towar.towCenaTowarus.Where(c => c.IdTypuCeny == int.Parse(boCmd.integracjaParams.GetParameterValue("CenaSprzedazy").ToString())).FirstOrDefault();
				if((p!=null)&&product.price_bruttoSpecified)p.CenaBrutto = Convert.ToDecimal(product.price_brutto);
			}
			// Wholesale prices are copied only when the shop sent them and a price type is
			// configured for them, and only onto existing price rows of that type.
			if (product.wholesale_a_bruttoSpecified && boCmd.integracjaParams.GetParameterValue("CenaHurtowa1") != null)
			{
                var p1 = towar.towCenaTowarus.Where(c => c.IdTypuCeny == int.Parse(boCmd.integracjaParams.GetParameterValue("CenaHurtowa1").ToString())).FirstOrDefault();
				if(p1!=null)p1.CenaBrutto = Convert.ToDecimal(product.wholesale_a_brutto);
			}
			if (product.wholesale_b_bruttoSpecified && boCmd.integracjaParams.GetParameterValue("CenaHurtowa2") != null)
			{
                var p2 = towar.towCenaTowarus.Where(c => c.IdTypuCeny == int.Parse(boCmd.integracjaParams.GetParameterValue("CenaHurtowa2").ToString())).FirstOrDefault();
				if(p2!=null)p2.CenaBrutto = Convert.ToDecimal(product.wholesale_b_brutto);
			}
			if (product.wholesale_c_bruttoSpecified && boCmd.integracjaParams.GetParameterValue("CenaHurtowa3") != null)
			{
                var p3 = towar.towCenaTowarus.Where(c => c.IdTypuCeny == int.Parse(boCmd.integracjaParams.GetParameterValue("CenaHurtowa3").ToString())).FirstOrDefault();
				if(p3!=null)p3.CenaBrutto = Convert.ToDecimal(product.wholesale_c_brutto);
			}
 
             towar.EcOpisKrotki =product.short_description;
            towar.EcOpis =product.description;
            towar.EcNazwa = towar.Nazwa;
            towar.EcCzyDostepny = (product.active== "1");

			// The unit is matched by name. An unknown unit name is saved as a new local unit, so
			// later imports reuse it.
			string unitName = product.uom;
			var jednostkaMiary = ctx.sloJednostkaMiarys.Where(c => c.Nazwa == unitName).FirstOrDefault();
            int jmId = 0;
			if(jednostkaMiary==null)
			{
                sloJednostkaMiary jm = sloJednostkaMiary.New();
                jm.Nazwa = unitName;
                jm.Save();
                jmId = jm.IdJednostki;
			}else jmId = jednostkaMiary.IdJednostki;

			// An additional-unit row for that unit is added only when missing, and is marked as
			// the base unit and as divisible.
			var jednostkaMH = towar.towJednostkaMiaryDodatkowas.Where(t => t.IdJednostkiPodstawowej == jmId).FirstOrDefault();
            if(jednostkaMH==null)
            {
                jednostkaMH = towar.towJednostkaMiaryDodatkowas.AddNew();
                jednostkaMH.IdJednostkiPodstawowej = jmId;
                jednostkaMH.CzyPodzielna = true;
                jednostkaMH.CzyJednostkaPodstawowa = true;
            }
			// The shop's man_code is stored as a barcode, unless it is empty or already on the
			// product.
			string ean =product.man_code;
			if (!string.IsNullOrEmpty(ean))
			{
                var b = towar.towKodKreskowys.Where(t => t.KodKreskowy == ean).FirstOrDefault();
				if(b ==null)
				{
                    var jmBarcode = towar.towKodKreskowys.AddNew();
                    jmBarcode.KodKreskowy = ean;
				}

			}


            // The product is saved before images are imported because the image links need its
            // IdTowaru.
            towar.Save();

            // The option may be unset (null), in which case images are not imported.
            var importujZdjecia = boCmd.integracjaParams.GetParameterValue("CzyPobracZdjeciaTowarowPrzyImporcie");
            if (importujZdjecia != null && (bool)importujZdjecia)
            {
                ImportujZdjecia(towar.IdTowaru, product);
            }
        }

        /// <summary>
        /// Fetches up to 200 image records for the shop product, downloads each image and stores it
        /// as a library file linked to the local product. The library group is taken from the grupa
        /// field, which keeps the group across calls, so it is looked up or created at most once
        /// per instance.
        /// </summary>
        private void ImportujZdjecia(long idTowaru, GetProductListResponse product)
        {
            var products = ProductsProxy.GetProductImageList(new
            GetProductImageList()
            {
                _session_hash = sessionHash,
                _limit = "200",
                product_id = product.id
            });
            foreach (var item in products)
            {
                //pobranie grupy, do jakiej zostaną zaimporotwane zdjęcia: grupa o nazwie definicji, z której robimy synchronizację
                if (grupa == null)
                {
                    // The group is found by the definition's name. Single quotes are doubled
                    // inside the SQL criteria text; for example, a name with one apostrophe is
                    // sent with two. A missing group is created and saved.
                    grupa = bibGrupas.Get(new SELTENIX.ERP.Biblioteka.BO.SqlQueryCriteria("Nazwa = '" + (boCmd.definicja.Nazwa ?? "").Replace("'", "''") + "'")).FirstOrDefault();
                    if (grupa == null)
                    {
                        grupa = bibGrupa.New();
                        grupa.Nazwa = boCmd.definicja.Nazwa;
                        grupa.Save();
                    }
                }
                GetProductImageResponse fileRes = null;
                try
                {
                     // A failed download is tried again at once, without the retryInterval pause.
                     // If the second attempt also fails, fileRes stays null and the image is
                     // skipped.
                     fileRes = ProductsProxy.GetProductImage(new GetProductImage() { _session_hash = sessionHash, id = item.id });
                }
                catch (Exception e)
                {
                    try
                    {
                         fileRes = ProductsProxy.GetProductImage(new GetProductImage() { _session_hash = sessionHash, id = item.id });
                    }
                    catch (Exception e2)
                    {
                        //Zignorowanie braku obrazka
                    }
                }
                if (fileRes == null) continue;
                
                bibPlik plik = bibPlik.New();

                // The shop file name is used as the display name, file name, path and extension
                // source. For example, "front.jpg" gives the extension ".jpg".
                plik.Nazwa = item.image_filename;
                plik.NazwaPliku = item.image_filename;
                plik.TypElementu = TypElementuEnum.TowarSklep;
                plik.DataUtworzenia = DateTime.Now;
                if(item.created_atSpecified)
                    plik.DataUtworzeniaPliku = item.created_at;
                // The description records that the file came from the shop and whether the shop
                // marked it as the default image.
                plik.Opis = "Ze sklepu" + (fileRes.is_default == "1" ? " domyślny" : "");
                plik.Rozszerzenie = Path.GetExtension(item.image_filename);
                // The shop returns image content as Base64 text, which is decoded to bytes here;
                // malformed text throws FormatException.
                plik.Plik = Convert.FromBase64String(fileRes.image);
                plik.SciezkaDoPliku = item.image_filename;
                plik.IdGrupy = grupa.IdGrupy;
                plik.Save();

              

                // Links the saved file to the product through IdElementu (the file) and Id (the
                // product), with the table id this link uses for products.
                bibInterElementObiekt el = bibInterElementObiekt.New();
                el.IdElementu = plik.IdPliku;
                el.Id = idTowaru;
                el.TableId = 2;
                el.Save();
            }
        }
        /// <summary>
        /// Rebuilds both producer maps from the shop list. Ids are parsed with int.Parse, and a
        /// repeated name or id overwrites the earlier entry.
        /// </summary>
        internal void LoadProducers()
        {
            shopProducerIdByName = new Dictionary<string, int>();
			shopProducerNameById = new Dictionary<int, string>();

            var producers = ProducersProxy.GetProducerList(new GetProducerList()
            {
                _session_hash = sessionHash,
               
            });
            foreach (var producer in producers)
            {
                shopProducerIdByName[producer.name] = int.Parse(producer.id);
                shopProducerNameById[int.Parse(producer.id)] = producer.name;
            }
        }

        /// <summary>
        /// Maps a local producer's short name to its contractor id, replacing any previous map.
        /// Later entries with the same short name overwrite earlier ones.
        /// </summary>
        internal void LoadLocalProducers(IEnumerable<BelbeniaImportTowarow.ProducerRes> res)
        {
            this.localProducerByName = new Dictionary<string, long>();
            foreach (var producerinfo in res)
            {
                localProducerByName[producerinfo.NazwaKrotka] = producerinfo.IdKontrahenta;
            }
        }
        /// <summary>
        /// Depth-first walk that gives each category below current a path-like name and records it
        /// in both directions. Children of a top-level category get just their own name; deeper
        /// ones get the parent's recorded path plus "/" plus their name. The parent is always
        /// recorded before its children, which the indexer read relies on. For example, root
        /// "Kategorie" (id 1) with child "Shoes" (id 5) and grandchild "Men" (id 9) gives 5 →
        /// "Shoes" and 9 → "Shoes/Men".
        /// </summary>
        private void LoadCategoriesStructure(GetCategoryListResponse current, IEnumerable<GetCategoryListResponse> categories)
        {
            foreach (var child in categories)
            {
                if(child.parent_id==current.id)
                {
                    string categoryChierarchyName = null;
                   
                    
                    // Only top-level categories have parent_id "0", so this branch handles the
                    // direct children of the root the walk starts from. The root itself gets no
                    // hierarchical name.
                    if(current.parent_id=="0")
                        categoryChierarchyName = child.name;
                    else
                        categoryChierarchyName = categoryChierarchyNamesById[current.id] + "/" + child.name;
                    categoryChierarchyNamesById[child.id] = categoryChierarchyName;
                    categoryChierarchyIdsByName[categoryChierarchyName] = child.id;

                    LoadCategoriesStructure(child,categories);
                }
            }


        }
        /// <summary>
        /// Resets all category maps and reads up to 1000 shop categories. Only active, visible
        /// top-level categories count as roots, and the hierarchy is built from the first of them
        /// only.
        /// </summary>
        internal void LoadCategories()
        {
            categoriesByShopId =new ExtendedDictionary<string,GetCategoryListResponse>();
            categoriesByShopName = new ExtendedDictionary<string, GetCategoryListResponse>();
            categoryChierarchyNamesById = new ExtendedDictionary<string, string>();
            categoryChierarchyIdsByName = new ExtendedDictionary<string, string>();
            categoryRoots = new List<GetCategoryListResponse>();
			var categories = CategorysProxy.GetCategoryList(new GetCategoryList()
            {
                _session_hash = this.sessionHash,
				_limit= "1000"
            });
            foreach (var item in categories)
            {
                if (item.is_active == "1" && item.is_hidden == "0" && item.parent_id=="0")
                    categoryRoots.Add(item);
            }
            if (categoryRoots.Count > 0)
            {
                var rootCategory = categoryRoots[0];
                // The id and name maps include every fetched category, hidden or inactive ones
                // too. When names repeat, the last one wins.
                foreach (var item in categories)
                {
                    categoriesByShopId[item.id] = item;
                    categoriesByShopName[item.name] = item;
                }
                LoadCategoriesStructure(rootCategory, categories);
            }
            else
            {
                // With no usable root, a visible, active root named "Kategorie" is added to the
                // shop and the whole load runs again, this time finding it.
                var res =CategorysProxy.AddCategory(new AddCategory()
                {
                    _session_hash = sessionHash,
                    name="Kategorie",
                    parent_id = "0",
                    is_active = "1",
                    is_hidden="0"
                });
                LoadCategories();
            }


        }

        /// <summary>
        /// Creates a shop product from a local product. Prices, barcode, unit, tax, producer and
        /// category are sent in one AddProduct call, and attachments are uploaded as images
        /// afterwards if that option is on. Categories must already exist for the product's group
        /// (see MergeCategoriesWithGroups), and the producer and tax maps must be loaded.
        /// </summary>
        internal void ProductInShopCreate(DaLinqDataContext ctx, towTowar towar)
        {
            string barcode = cdc.GetProductBarcode(towar);
            PriceRes normalPrice = cdc.GetProductPrice(ctx, towar, "CenaSprzedazy", true);
            PriceRes whA = cdc.GetProductPrice(ctx, towar, "CenaHurtowa1");
            PriceRes whB = cdc.GetProductPrice(ctx, towar, "CenaHurtowa2");
            PriceRes whC = cdc.GetProductPrice(ctx, towar, "CenaHurtowa3");


            
            
            string unitName = GetProductUnitName(towar);
            // A product whose gross sale price is 0 is rejected with a localised business error
            // that names the product and its index.
            if (normalPrice.Brutto== 0)
                throw new BussinesException(CommonDataController.lkNieMoznaDodacTowaruDoSklepuZZerowaCena.Localize(string.Format("{0} (Indeks: {1})", 
                        towar.Nazwa, towar.Indeks)));
            
            //importuje 
            
            towGrupaTowaru g = towGrupaTowaru.Get((int)towar.IdGrupy);
            towTowarEc tec = towTowarEc.Get(towar.IdTowaru);
            string productName;
            // The e-commerce name is preferred, and the plain product name is used when it is
            // empty.
            if (tec.Nazwa == String.Empty)
                productName = towar.Nazwa;
            else
                productName = tec.Nazwa;
            
            // Shop tax id 1 is sent when no shop tax has the same normalised name as the product's
            // sales VAT rate.
            int taxId = 1;
            

            // Needs a sales VAT rate on the product. .Value throws when it is unset, and the
            // StawkiById indexer throws for an unknown id.
            var sa = cdc.StawkiById[towar.IdStawkiVatSprzedazy.Value];
            var taxName = CommonDataController.ModifyStawkaName(sa.Nazwa);
            var webTax = shopTaxByName.GetOrDefault(taxName);
            if (webTax != null)
                taxId = webTax.tax_id;

            // May add the producer to the shop as a side effect.
            int? producerId = GetProducerId(ctx,towar);
            
            // The local group's name is the category path. It has to be present in
            // categoryChierarchyIdsByName, which MergeCategoriesWithGroups fills for every local
            // group.
            var catName = cdc.localGroupsById[(int)towar.IdGrupy];
            string catId = categoryChierarchyIdsByName[catName];
            


            AddProduct addProduct =new AddProduct()
            {
                producer_id = producerId.ToString(),
                name = productName,
                code = towar.Indeks, 
                description = tec.Opis,
                short_description = tec.OpisKrotki,
                man_code = barcode,
                
                active = tec.CzyDostepny ? "1" : "0",
                tax_id = taxId.ToString(),
                uom = unitName,
                category_id=catId,
                price = Convert.ToDouble(normalPrice.Netto),
                priceSpecified = true,
                price_brutto = Convert.ToDouble(normalPrice.Brutto),
                price_bruttoSpecified = true,
                _session_hash = sessionHash
            };
            
            
            
            // Wholesale levels are sent only when a price exists and its net value is above 0.
            // Levels with no price or a zero price are left out of the request.
            if (whA != null && whA.Netto > 0)
            {
                addProduct.wholesale_a_netto = Convert.ToDouble(whA.Netto);
                addProduct.wholesale_a_nettoSpecified = true;
                addProduct.wholesale_a_brutto = Convert.ToDouble(whA.Brutto);
                addProduct.wholesale_a_bruttoSpecified = true;
            }
            if (whB != null && whB.Netto > 0)
            {
                addProduct.wholesale_b_netto = Convert.ToDouble(whB.Netto);
                addProduct.wholesale_b_nettoSpecified = true;
                addProduct.wholesale_b_brutto = Convert.ToDouble(whB.Brutto);
                addProduct.wholesale_b_bruttoSpecified = true;
            }
            if (whC != null && whC.Netto > 0)
            {
                addProduct.wholesale_c_netto = Convert.ToDouble(whC.Netto);
                addProduct.wholesale_c_nettoSpecified = true;
                addProduct.wholesale_c_brutto = Convert.ToDouble(whC.Brutto);
                addProduct.wholesale_c_bruttoSpecified = true;
            }



            // An unset option counts as enabled, so stock is sent unless the option is explicitly
            // false.
            var synch=boCmd.integracjaParams.GetParameterValue("EksportujStanyMagazynowe");
            if (synch == null || (bool)synch)
            {
                decimal productStock = cdc.GetProductStock(ctx, towar.IdTowaru);
                addProduct.stock = productStock.ToString(enUs);
            }
            


            AddProductResponse car=null;
            // The request object is reused for the retry. A second failure propagates and no
            // images are uploaded.
            try
            {
                 car = ProductsProxy.AddProduct(addProduct);
            }
            catch (Exception e)
            {
                Thread.Sleep(retryInterval);
                car = ProductsProxy.AddProduct(addProduct);
            }

            var prodId=car.id;

			// The option must be set, because unboxing null to bool throws.
			bool czyaktualizowacZObrazkami = (bool)shopParams.GetParameterValue("CzyAktualizowacZdjeciaProduktowWSklepie");

			//Update zdjęć
			if (czyaktualizowacZObrazkami)
			{
				// The first attachment uploaded is marked as the default image ("1"), and every
				// later one as "0".
				string fileDef = "1";
				var attchments = cdc.PobierzZalaczniki(towar.IdTowaru, "towTowar");
				foreach (var att in attchments)
				{
					var attName = GetAttName(towar, att);
					var req = new AddProductImage()
					{
						_session_hash = sessionHash,
						image_filename = attName,
						product_id = prodId,

						image = att.Content,
						is_default = fileDef
					};
					AddProductImageResponse res;
					try
					{
						// Same retry rule as the product call: one retry after retryInterval, then
						// the exception propagates.
						res = ProductsProxy.AddProductImage(req);

					}
					catch (Exception e)
					{

						Thread.Sleep(retryInterval);
						res = ProductsProxy.AddProductImage(req);
					}
					fileDef = "0";
				}
			}
        }

        /// <summary>
        /// Uses the stored file name when there is one, otherwise the attachment's display name.
        /// Both are cleaned by GetAttFileName.
        /// </summary>
        private string GetAttName(towTowar towar,ZalacznikInfo att)
        {
            if (att.NazwaPliku.IsNullOrEmpty())
                return GetAttFileName(att.Nazwa);
            else
                return GetAttFileName(att.NazwaPliku);
            
        }
        /// <summary>
        /// Drops any directory, trims the base name and replaces / \ space ? ! _ and . with "-",
        /// keeping the original extension. For example, "dir/My photo_1.v2.jpg" becomes
        /// "My-photo-1-v2.jpg".
        /// </summary>
        string GetAttFileName(string fileName)
        {
            return Path.GetFileNameWithoutExtension(fileName).Trim().Replace("/", "-").Replace("\\", "-").Replace(" ", "-").Replace("?", "-").Replace("!", "-").Replace("_", "-").Replace(".", "-") + Path.GetExtension(fileName);
        }
         
        /// <summary>
        /// Updates an existing shop product (prodId) the same way ProductInShopCreate builds a new
        /// one. Descriptions are sent only when that option is on. When the image option is on,
        /// shop images that match local attachments are deleted and all attachments are uploaded
        /// again.
        /// </summary>
        public void ProductInShopUpdate(DaLinqDataContext ctx, towTowar towar, String prodId)
        {
            string barcode = cdc.GetProductBarcode(towar);
            PriceRes normalPrice = cdc.GetProductPrice(ctx, towar, "CenaSprzedazy",true);
            PriceRes whA = cdc.GetProductPrice(ctx, towar, "CenaHurtowa1");
            PriceRes whB = cdc.GetProductPrice(ctx, towar, "CenaHurtowa2");
            PriceRes whC = cdc.GetProductPrice(ctx, towar, "CenaHurtowa3");

     
            string unitName = GetProductUnitName(towar);
            // The same zero-price rejection as on create applies to updates.
            if (normalPrice.Brutto == 0)
                throw new BussinesException(CommonDataController.lkNieMoznaDodacTowaruDoSklepuZZerowaCena.Localize(string.Format("{0} (Indeks: {1})", 
                        towar.Nazwa, towar.Indeks)));
            //aktualizuje
            decimal productStock = cdc.GetProductStock(ctx, towar.IdTowaru);
            towGrupaTowaru g = towGrupaTowaru.Get((int)towar.IdGrupy);
            towTowarEc tec = towTowarEc.Get(towar.IdTowaru);
            string productName;
            if (tec.Nazwa == String.Empty)
                productName = towar.Nazwa;
            else
                productName = tec.Nazwa;
            
            string productShortDescription =null;
            string productDescription =null;
			// When the option is off, both descriptions stay null in the request. The option must
			// be set, because unboxing null throws.
			bool czyAktualizowacOpisy=(bool)shopParams.GetParameterValue("CzyAktualizowacOpisyProduktowWSklepie");
            if(czyAktualizowacOpisy)
			{
				productShortDescription = tec.OpisKrotki;
				productDescription = tec.Opis;
			}
            
            // Tax id 1 is the fallback when no shop tax has the normalised local name, as on
            // create.
            int taxId = 1;
            

            var sa = cdc.StawkiById[towar.IdStawkiVatSprzedazy.Value];
			var taxName = CommonDataController.ModifyStawkaName(sa.Nazwa);
			var webTax = shopTaxByName.GetOrDefault(taxName);
            if (webTax != null)
                taxId = webTax.tax_id;

            // The category is found through the group's path name, as on create. The group must
            // already exist as a shop category.
            string catName = cdc.localGroupsById[(int)towar.IdGrupy];
            string catId = categoryChierarchyIdsByName[catName];
            
			// May add the producer to the shop first if the shop does not know it.
			int? producerId = GetProducerId(ctx,towar);
            
            

            UpdateProduct new_p = new UpdateProduct()
            {
                id=prodId,
                producer_id = producerId.ToString(),
                name = productName,
                code = towar.Indeks,
                description = productDescription,
                short_description = productShortDescription,
                man_code = barcode,
                active = tec.CzyDostepny ? "1" : "0",
                tax_id = taxId.ToString(),
                category_id=catId,
                uom = unitName,
                price = Convert.ToDouble(normalPrice.Netto),
                priceSpecified = true,
                price_brutto = Convert.ToDouble(normalPrice.Brutto),
                price_bruttoSpecified = true,
                _session_hash = sessionHash
            };
            

            //Update cen
            if (whA != null && whA.Netto > 0)
            {
                new_p.wholesale_a_netto = Convert.ToDouble(whA.Netto);
                new_p.wholesale_a_nettoSpecified = true;
                new_p.wholesale_a_brutto = Convert.ToDouble(whA.Brutto);
                new_p.wholesale_a_bruttoSpecified = true;

            }
            if (whB != null && whB.Netto > 0)
            {
                new_p.wholesale_b_netto = Convert.ToDouble(whB.Netto);
                new_p.wholesale_b_nettoSpecified = true;
                new_p.wholesale_b_brutto = Convert.ToDouble(whB.Brutto);
                new_p.wholesale_b_bruttoSpecified = true;

            }
            if (whC != null && whC.Netto > 0)
            {

                new_p.wholesale_c_netto = Convert.ToDouble(whC.Netto);
                new_p.wholesale_c_nettoSpecified = true;
                new_p.wholesale_c_brutto = Convert.ToDouble(whC.Brutto);
                new_p.wholesale_c_bruttoSpecified = true;
            }

            //Update stanów
            var synch = boCmd.integracjaParams.GetParameterValue("EksportujStanyMagazynowe");
            // Stock is computed above in any case, but sent only when the option is unset or true.
            if (synch == null || (bool)synch)
            {

                new_p.stock = productStock.ToString(enUs);
            }
            
            UpdateProductResponse res = null;

            // One retry after retryInterval; a second failure ends the method before any image
            // work.
            try
            {
                res = ProductsProxy.UpdateProduct(new_p);
            }
            catch (Exception e)
            {
                Thread.Sleep(retryInterval);
                res = ProductsProxy.UpdateProduct(new_p);
            }
			bool czyaktualizowacZObrazkami = (bool)shopParams.GetParameterValue("CzyAktualizowacZdjeciaProduktowWSklepie");

			//Update zdjęć
			if (czyaktualizowacZObrazkami)
			{
				//czyszczenie starych
				var attchments = cdc.PobierzZalaczniki(towar.IdTowaru, "towTowar");
				// Reads the product's current shop images, with one retry. They are compared with
				// local attachments to find the ones to replace.
				GetProductImageListResponse[] curImages = null ;
                var gfaReq=new GetProductImageList() { product_id = prodId, _session_hash = sessionHash };
                try
                {
                     curImages = ProductsProxy.GetProductImageList(gfaReq);   
                }
                catch(Exception e)
                {
                    Thread.Sleep(retryInterval);
                    curImages = ProductsProxy.GetProductImageList(gfaReq);    
                }

				//zliczanie co nam zostaje z obsługiwanych plików i które pliki zostają usunięte (jest czyszczone
				//take files that have no relation with System attached files
				string currentDefaultFileName = null;
				ZalacznikInfo currentDefAtt = null;
				// Starts from the number of shop images and counts down for each match with a
				// local attachment.
				int restFiles = curImages.Length;
				foreach (var prodImage in curImages)
				{
					// Remembers the name of the shop's current default image, whether or not it
					// matches an attachment.
					if (prodImage.is_default == "1") currentDefaultFileName = prodImage.image_filename;
					foreach (var ta in attchments)
					{
						var ta2 = ta;
						// Attachments without a stored file name never match a shop image,
						// although they are still uploaded below under their display name.
						if (ta2.NazwaPliku.IsNullOrEmpty()) continue;
						string fileName = GetAttFileName(ta2.NazwaPliku);
						// A shop image matches when its name equals the cleaned attachment name or
						// ends with it. For example, "12-front.jpg" in the shop matches an
						// attachment "front.jpg".
						if (prodImage.image_filename == fileName || prodImage.image_filename.EndsWith(fileName))
						{
							// Records that the matched attachment is the one behind the current
							// default image.
							if (prodImage.is_default == "1") currentDefAtt = ta2;
							// Deletion is retried once. If it still fails with a message
							// containing "Błędny numer ID", the image is skipped; any other error
							// propagates.
							try
							{
								var delReq = new DeleteProductImage() { id = prodImage.id, _session_hash = sessionHash };
								try
								{
									ProductsProxy.DeleteProductImage(delReq);
								}
								catch (Exception e)
								{
									Thread.Sleep(retryInterval);
									ProductsProxy.DeleteProductImage(delReq);
								}


							}
							catch (Exception e)
							{
								//Delikatnie pomijamy ten element
								if (e.Message.Contains("Błędny numer ID"))
								{

								}
								else throw;
							}
							restFiles--;
						}
					}

				}
				//setting deafult pictures
				bool czyPierwszeJestBo =
					true; // @hack : wszystkie atachmenty jako nie domyślne. MAY NOT work. If the defaulting is not stable.
				// Every local attachment is uploaded again, matched or not.
				foreach (var att in attchments)
				{
					var att2 = att;
					// When the shop had no default image and no attachment matched one, the first
					// attachment is taken as the default candidate.
					if (currentDefAtt == null && currentDefaultFileName == null)
					{
						currentDefAtt = att2;
					}
					string attName = GetAttName(towar, att2);
					string fileDef = (att2 == currentDefAtt) ? "1" : "0";
					var req2 = new AddProductImage()
					{
						product_id = prodId,
						_session_hash = sessionHash,
						image_filename = attName,
						
						image = att.Content
					};
					// One retry after retryInterval per image upload; a second failure propagates.
					try
					{
						ProductsProxy.AddProductImage(req2);
					}
					catch (Exception e)
					{
						Thread.Sleep(retryInterval);
						ProductsProxy.AddProductImage(req2);
					}
					
				}
			}
        }
        /// <summary>
        /// Pobiera wewnątrzsklepowy identyfikator producenta, w razie potrzeby dodaje producenta do sklepu
        /// </summary>
        /// <param name="ctx">Linq2Sql DataContext</param>
        /// <param name="towar">Obiekt towaru</param>
        /// <returns>Identyfikator producenta w sklepie</returns>
        public int? GetProducerId(DaLinqDataContext ctx, towTowar towar)
        {
            int? producerId = null;
			if(towar.IdProducenta.HasValue)
            {
                var producerName = ctx.konKontrahents.Where(c => c.IdKontrahenta == towar.IdProducenta).Select(s => s.NazwaKrotka).SingleOrDefault();
                CreateProducerIfNowExists(producerName);
                producerId = shopProducerIdByName[producerName];

            }
            return producerId;
        }
        /// <summary>
        /// Dodaje producenta o określonej nazwie do sklepu, jeżeli ten producent jeszcze nie istnieje
        /// </summary>
        /// <param name="producerName">Nazwa producenta</param>
        public void CreateProducerIfNowExists(string producerName)
        {
            // Only the name-to-id map is checked and updated; shopProducerNameById is left
            // unchanged by additions made here.
            if (shopProducerIdByName.ContainsKey(producerName))
                return;
            var res = ProducersProxy.AddProducer(new AddProducer()
            {
                name=producerName,
                _session_hash = sessionHash
            });
            //Dodajemy to liczby
            //żeby łatwo sprawdzić,
            //czy uzyskamy znane nam id producenta
            shopProducerIdByName.Add(producerName, Convert.ToInt32(res.id)); 

        }
        /// <summary>
        /// Pobiera listę stawek ze sklepu i aktualizuje znane nam dane
        /// </summary>
        public void PobierzStawkiZeSklepu()
        {
            // Rebuilds the three tax collections from the shop list, keyed by shop id and by
            // normalised name. Ids are converted with Convert.ToInt32, and Dictionary.Add throws
            // ArgumentException on a repeated id.
            shopTaxById = new Dictionary<string, tax>();
            shopTaxByName = new ExtendedDictionary<string, tax>();
            shopTaxes = new List<tax>();
            var taxesResp = ProductsProxy.GetTaxList(new GetTaxList() { _session_hash = sessionHash });
            foreach (var taxItem in taxesResp)
            {
                var id = taxItem.id;
                var name = taxItem.vat_name;
                var value = taxItem.vat;
                //rejestracja zapisuje dostępność danych
                var t = new tax() { tax_id = Convert.ToInt32(id), name = name, value = value };
                shopTaxes.Add(t);
                shopTaxById.Add(id, t);
                shopTaxByName.Add(CommonDataController.ModifyStawkaName(name), t);
               
            }
        }
        /// <summary>
        /// Pobiera nazwę jednostki miary w sklepie dla danego towaru i na podstawie udostępnionych przez sklep jednostek.
        /// </summary>
        /// <param name="towar">Towar</param>
        /// <returns>Nazwa jednostki gdzie nazwy pochodzą z możliwych, predefiniowanych przez sklep nazw</returns>
        public string GetProductUnitName(towTowar towar)
        {
            // Returns the name of the first additional unit whose IdJednostkiMiary equals the
            // product's base unit id, or null when none matches. A null is then sent as the
            // product's unit.
            foreach (var jm in towar.towJednostkaMiaryDodatkowas)
            {
                if (jm.IdJednostkiMiary == towar.IdJednostkiPodstawowej)
                {
                    sloJednostkaMiary mp =
                        sloJednostkaMiary.Get((int)jm.IdJednostkiPodstawowej);
                    return mp.Nazwa;
                }
            }
            return null;

        }
        /// <summary>
        /// Pobiera wewnątrzsklepowy identyfikator sposobu dostawy, na podstawie określonego towaru
        /// </summary>
        /// <param name="towar">Określony towar</param>
        /// <returns>Identyfikator sposobu dostawy</returns>
        public int? GetDeliveryId(towTowar towar)
        {
            // Returns null when the delivery time has no entry in shopDeliveryIdByDays. That map
            // is not filled anywhere in this class.
            int? deliveryId = null;
            if (shopDeliveryIdByDays.ContainsKey(towar.CzasRealizacjiDostawy))
                deliveryId = shopDeliveryIdByDays[towar.CzasRealizacjiDostawy];
            return deliveryId;
        }

        internal void ZamowienieAktualizuj(DaLinqDataContext ctx, SELTENIX.ERP.Mag.BO.DAL.hanZamowienie zamDal, GetOrderListResponse order)
        {
        }

        /// <summary>
        /// Imports one shop order. If the order already exists locally for this definition, only
        /// its payment settlement is refreshed. Otherwise a sales order is built with contractor,
        /// lines, payment method, shipping method, delivery address and cost, and it is saved only
        /// when it has at least one line.
        /// </summary>
        internal ImportZamowieniaRet ZamowienieImportuj(DaLinqDataContext ctx, GetOrderListResponse order)
        {

            SELTENIX.ERP.Int.NorvaNor.Order.GetOrderPaymentResponse[] payment = null;
            try
            {
                // Payments are fetched with one retry before anything else, because both the
                // update and the new-order paths use them.
                payment = OrdersProxy.GetOrderPayment(new SELTENIX.ERP.Int.NorvaNor.Order.GetOrderPayment() { _session_hash = sessionHash, order_id = order.id });
            }
            catch (Exception e)
            {
                Thread.Sleep(retryInterval);
                payment = OrdersProxy.GetOrderPayment(new SELTENIX.ERP.Int.NorvaNor.Order.GetOrderPayment() { _session_hash = sessionHash, order_id = order.id });
            }
            // Local orders are matched on the shop order id stored as the client order number,
            // together with this shop definition's id. The same shop id under another definition
            // is a different order.
            var zamDal = ctx.hanZamowienies.Where(c => c.NumerZamowieniaKlienta == order.id && c.IdDefinicjiSklepu == boCmd.definicja.IdDefinicji).FirstOrDefault();
            hanZamowienie zam = null;

            if (zamDal != null)
            {
                // Existing orders get no new lines; the result is reported as "Update".
                zam = hanZamowienie.Get(zamDal);
                ZamowienieAktualizuj(ctx, zamDal, order);
                UstawRozliczenie(zamDal.IdZamowienia, zam, ctx, order, payment, false);
                return new ImportZamowieniaRet() { OperationName = "Update", OrderId = order.id };

            }
            else
            {
                zam = hanZamowienie.New(new hanZamowienie.TypDokumentuCriteria(TypDokumentuEnum.ZamowienieSprzedazy));
                zam.SposobWyliczaniaDokumentu = 0;
                zam.DataWystawienia = order.created_at;
                // An unset trading point parameter unboxes to a null int?, and the order keeps its
                // default location.
                int? lokalizacja = (int?)shopParams.GetParameterValue("PunktHandlowyDlaZamowien");
                if (lokalizacja.HasValue) zam.IdLokalizacji = lokalizacja;

                

                // The customer's description and the merchant notes are joined. For example, "Call
                // first" and "Fragile" give "Call first", a blank line, "Uwagi sprzedawcy:", a
                // line break and "Fragile". With no description, only the notes block is stored.
                string orderComments = order.description;
                if (!orderComments.IsNullOrEmpty() && !order.merchant_notes.IsNullOrEmpty()) orderComments += "\r\n\r\n";
                if (!order.merchant_notes.IsNullOrEmpty())
                {
                    orderComments += "Uwagi sprzedawcy:\r\n" + order.merchant_notes;
                }
                zam.Uwagi = orderComments;
                zam.NumerZamowieniaKlienta = order.id;
                var pozycje = OrdersProxy.GetOrderProductList(new GetOrderProductList() { order_id = order.id, _session_hash = sessionHash });
                // The company name is preferred, and the billing full name is used when it is
                // empty.
                string nazwaFirmy = order.order_user_data_billing_company;
                if (string.IsNullOrEmpty(nazwaFirmy))
                    nazwaFirmy = order.order_user_data_billing_full_name;

                string nip = order.order_user_data_billing_vat_number;
                string city = order.order_user_data_billing_town;
                string postcode = order.order_user_data_billing_code;
                string street = order.order_user_data_billing_address;

                // The query runs later and matches contractors on name and NIP. Without a NIP, the
                // billing address (town, postcode, street) must also match, so private buyers with
                // the same name are told apart.
                var daKontrahent = ctx.konKontrahents.Where(c => c.Nazwa == nazwaFirmy && c.NIP == nip).AsQueryable();
                if (nip.IsNullOrEmpty())
                {
                    var adresIds = ctx.wspAdress.Where(x => x.Miejscowosc == city && x.KodPocztowy == postcode && x.UlicaLokal == street).Select(x => x.IdAdresu);
                    daKontrahent = daKontrahent.Where(i => adresIds.Contains(i.IdAdresu.Value));
                }

                // The first matching contractor is updated from the order; with no match, a new
                // contractor is created and saved.
                var daKontrahent2 = daKontrahent.FirstOrDefault();
                if (daKontrahent2 != null)
                {
                    var kontrahent = konKontrahent.GetChild(daKontrahent2.IdKontrahenta);
                    zam.konKontrahent = AktualizujDaneKontrahenta(ctx, kontrahent, order);
                }
                else
                {

                    zam.konKontrahent = DodajKontrahenta(ctx, order);
                }

                // An optional warehouse id is assigned to every line when the parameter is set.
                var mag = (int?)shopParams.GetParameterValue("MagazynDlaZamowien");
                int pozadded = 0;
                foreach (var poz in pozycje)
                {

                    var code = poz.code;
                    var towaroptions = poz.options;
                    // Lines are matched to local products by index. SingleOrDefault throws when
                    // two products share the index. A missing product throws and aborts the import
                    // before the order is saved.
                    var towar = ctx.towTowars.SingleOrDefault(x => x.Indeks == code);
                    if (towar == null) throw new Exception(String.Format("Nie można zaimportować zamówienie o numerze {0}. Brak w kartotece towaru o indeksie {1}",order.id,code));
                    pozadded++;
                    hanPozycjaZamowienia pozD = zam.hanPozycjaZamowienias.AddNew();
                    if (mag.HasValue) pozD.IdLokalizacjiMagazynu = mag;
                    towTowar td = towTowar.GetChild(towar.IdTowaru);
                    pozD.towTowar = td;
                    pozD.IdTowaru = towar.IdTowaru;
                    if (!towaroptions.IsNullOrEmpty()) pozD.Opis = towaroptions;

                    // The gross price is used when the shop sent one, otherwise the net price. The
                    // discount percentage is copied when present.
                    pozD.Ilosc = Convert.ToDecimal(poz.quantity);
                    if (poz.price_bruttoSpecified)
                    {

                        pozD.CenaBrutto = Convert.ToDecimal(poz.price_brutto);
                        

                    }
                    else
                    {
                        pozD.CenaNetto = Convert.ToDecimal(poz.price);
                        
                    }
                    if (poz.discount_in_percentSpecified)
                    {
                        pozD.Rabat = Convert.ToDecimal(poz.discount_in_percent);
                    }
                }

                // Only the first payment's option name sets the order's payment method. An unknown
                // name is saved as a new payment method.
                if (payment != null && payment.Length > 0)
                {
                    var payment_name = payment[0].payment_opt_name;
                    var payment_method = ctx.sloMetodaPlatnoscis.Where(c => c.Nazwa == payment_name).FirstOrDefault();
                    if (payment_method != null) zam.IdMetodyPlatnosci = payment_method.IdMetody;
                    else
                    {
                        sloMetodaPlatnosci methodDal = sloMetodaPlatnosci.New();
                        methodDal.Nazwa = payment_name;
                        methodDal.Save(ctx);
                        zam.IdMetodyPlatnosci = methodDal.IdMetody;
                    }
                }

                string shipping_name = order.order_delivery_name;
                // Shipping methods are matched by name and created when missing, like payment
                // methods.
                var sp_dostawy = ctx.sloSposobDostawys.Where(c => c.Nazwa == shipping_name).FirstOrDefault();
                if (sp_dostawy != null)
                {
                    zam.IdSposobuDostawy = sp_dostawy.IdSposobu;
                }
                else
                {
                    var mt = sloSposobDostawy.New();
                    mt.Nazwa = shipping_name;
                    mt.Save(ctx);
                    zam.IdSposobuDostawy = mt.IdSposobu;
                }

                zam.KontaktTelefon = order.order_user_data_delivery_phone;
                zam.DostawaMiejscowosc = order.order_user_data_delivery_town;
                zam.DostawaUlicaLokal = order.order_user_data_delivery_address;
                zam.DostawaKodPocztowy = order.order_user_data_delivery_code;
                zam.DostawaAdresatFirma = order.order_user_data_delivery_company;
                zam.DostawaAdresatOsoba = order.order_user_data_delivery_full_name;
                // Because a missing product throws, this is 0 only when the shop returned no
                // lines. Such an order is not saved and is reported as BrakPozycji.
                if (pozadded > 0)
                {
                    // A positive delivery cost is added as an extra net-priced line on a fixed
                    // product record. It is named after the shipping method, or "Dostawa" when
                    // that name is empty.
                    if (order.order_delivery_costSpecified && order.order_delivery_cost > 0.0)
                    {
                        var koszt = order.order_delivery_cost;
                        var poz = zam.hanPozycjaZamowienias.AddNew();
                        towTowar child = towTowar.GetChild(-2);
                        poz.towTowar = child;
                        poz.CenaNetto = Convert.ToDecimal(koszt, enUs);
                        poz.Nazwa = shipping_name == String.Empty ? "Dostawa" : shipping_name;
                    }

                    // The definition id is set before saving, so later imports of the same shop
                    // order find this order and take the update path.
                    zam.IdDefinicjiSklepu = boCmd.definicja.IdDefinicji;
                    zam.PrzeliczPodsumowania();
                    zam.Save();
                    SELTENIX.ERP.Int.BO.DAL.intMapowanieStatusow st;
                    // The shop status is mapped to a local status through cdc.statusyBySklep. This
                    // happens after Save because the status is stored against the new
                    // IdZamowienia.
                    if (cdc.statusyBySklep.TryGetValue(order.order_status_id, out st))
                    {

                        SELTENIX.ERP.Mag.BO.Custom.statusy.StatusyHelper.AktualizujStatus("hanZamowienie", zam.IdZamowienia, st.IdStatusu, ctx);
                    }
                    
                    UstawRozliczenie(zam.IdZamowienia, zam, ctx, order, payment, true);

                    
                    return new ImportZamowieniaRet() { OrderId=order.id };

                }
                else  return new ImportZamowieniaRet() { OrderId = order.id,TypBledu=ImportZamowieniaRet.ImportErrorKindEnum.BrakPozycji };
            }
        }

        /// <summary>
        /// Rejestruje płatności zamówienia ze sklepu jako dokumenty finansowe
        /// </summary>
        /// <param name="idZamowienia">Identyfikator zamówienia</param>
        /// <param name="zam">Obiekt zamówienia</param>
        /// <param name="ctx">Linq2Sql DataContext</param>
        /// <param name="order">Dane zamówienia</param>
        /// <param name="payment">Płatności zamówienia w sklepie</param>
        /// <param name="czyNoweZamowienie">Czy zamówienie zostało właśnie dodane</param>
        private void UstawRozliczenie(long idZamowienia, hanZamowienie zam, DaLinqDataContext ctx, GetOrderListResponse order,
            SELTENIX.ERP.Int.NorvaNor.Order.GetOrderPaymentResponse[] payment, bool czyNoweZamowienie)
        {
            var integrujPlatnosci = boCmd.integracjaParams.GetParameterValue("IntegrujPlatnosci");
            if (integrujPlatnosci == null || !(bool)integrujPlatnosci)
                return;

            if (payment == null)
                return;
            // A payment counts as paid only when its status is "1".
            bool czySaNieoplacone = payment.Where(p => p.status != "1").Any();
            if (czySaNieoplacone)
            {
                // When any payment is unpaid and the definition has mappings with IdTypuIntegracji
                // 11, the method only reconciles with local prepayments and then returns without
                // creating receipts.
                var mapowaniaPrzedplat = boCmd.definicja.intMapowaniePlatnoscis.Where(m => m.IdTypuIntegracji == 11);
                if (mapowaniaPrzedplat.Any())
                {
                    var przedplaty = cdc.PobierzPrzedplatyJesliIstnieja(idZamowienia);
                    if (przedplaty.Count > 0)
                    {
                        foreach (var pay in payment)
                        {
                            if (pay.status == "1")
                                continue;
                            // An unpaid payment whose amount equals a local prepayment's value
                            // makes the method mark the order's payment as paid in the shop. For
                            // example, a shop payment of 150.00 and a local prepayment of 150.00
                            // trigger SetOrderPaymentStatus for that order.
                            if (przedplaty.Where(p => p.Wartosc.Value == Convert.ToDecimal(pay.amount)).Any())
                            {
                                OrdersProxy.SetOrderPaymentStatus(new SetOrderPaymentStatus() { _session_hash = sessionHash, order_id = order.id, status = "1" });
                            }
                        }
                    }
                    return;
                }
            }

            var platnosci = new List<hanDokumentFinansowy>();
            foreach (var pay in payment)
            {
                if (!pay.amountSpecified)
                    continue;

                // A mapping must have a cash desk, IdTypuIntegracji 1, the payment option's name,
                // and a delivery name that is empty or equal to the order's. The first such
                // mapping is used, and payments without one are skipped.
                var mapowanie = boCmd.definicja.intMapowaniePlatnoscis.Where(imp => imp.IdKasy != null
                    && (imp.NazwaDostawy.IsNullOrEmpty() || imp.NazwaDostawy == order.order_delivery_name)
                    && imp.IdTypuIntegracji == 1
                    && imp.NazwaPlatnosci == pay.payment_opt_name).FirstOrDefault();
                if (mapowanie == null)
                    continue;

                if ((mapowanie.IdTypuIntegracji == 1 && pay.status == "1") || mapowanie.IdTypuIntegracji == 2)
                {
                    // Loads cash desk types so that TypKasyById can choose the document type.
                    cdc.ReadKasy(ctx);
                    TypDokumentuEnum typDokumentu = TypDokumentuEnum.BankPrzyjmie;
                    // Cash desk type 1 gives a cash receipt, 3 a card receipt, and 2 or any other
                    // value a bank receipt.
                    switch (cdc.TypKasyById[mapowanie.IdKasy.Value])
                    {
                        case 1:
                            typDokumentu = TypDokumentuEnum.KasaPrzyjmie;
                            break;
                        case 2:
                            typDokumentu = TypDokumentuEnum.BankPrzyjmie;
                            break;
                        case 3:
                            typDokumentu = TypDokumentuEnum.KartaPrzyjmie;
                            break;
                        default:
                            typDokumentu = TypDokumentuEnum.BankPrzyjmie;
                            break;
                    }
                    var dokument = hanDokumentFinansowy.New(new hanDokumentFinansowy.TypDokumentuCriteria(typDokumentu, "internet"));
                    dokument.IdKasy = mapowanie.IdKasy;
                    // The transaction date is set only when the shop sent payed_at.
                    if (pay.payed_atSpecified) dokument.DataTransakcji = pay.payed_at;
                    dokument.IdZamowienia = idZamowienia;
                    // The order must already be saved with a contractor, because
                    // IdKontrahenta.Value throws otherwise.
                    dokument.konKontrahent = konKontrahent.Get(zam.IdKontrahenta.Value);
                    // Each receipt has one line holding the payment amount and the order number.
                    // The totals are recalculated before the receipt is saved.
                    var pozycja = dokument.hanPozycjaDokumentuFinansowegos.AddNew();
                    ((SELTENIX.ERP.Mag.Interfaces.IhanPozycjaDokumentuFinansowegoDal)pozycja.IBusiness).Wartosc = Convert.ToDecimal(pay.amount);
                    pozycja.NumerDokumentu = "Płatność do zamówienia " + zam.Numer;
                    dokument.PrzeliczSumaRozliczenia();
                    dokument.PrzeliczWartoscDokumentu();
                    platnosci.Add(dokument);
                }
            }

            // A new order cannot have earlier receipts, so everything built here is saved.
            if (czyNoweZamowienie)
            {
                foreach (var platnosc in platnosci)
                    platnosc.Save();
            }
            else
            {
                var istniejacePrzedplaty = cdc.PobierzPrzedplatyJesliIstnieja(idZamowienia);
                if (istniejacePrzedplaty.Count == 0)
                {
                    foreach (var platnosc in platnosci)
                        platnosc.Save();
                }
                else
                {
                    // The copy lets matched receipts be removed without changing the list being
                    // iterated.
                    var doZapisu = platnosci.ToList();
                    foreach (var platnosc in platnosci)
                    {
                        // An existing prepayment matches on cash desk and transaction date. If its
                        // value is equal, nothing is saved. If it differs, the first line of the
                        // existing document gets the new value. In both cases the new receipt is
                        // dropped, so re-importing an order does not duplicate payments.
                        var zgodne = istniejacePrzedplaty.Where(p => p.IdKasy == platnosc.IdKasy && p.DataTransakcji == platnosc.DataTransakcji).ToList();
                        if (zgodne.Count > 0)
                        {
                            if (zgodne[0].Wartosc == platnosc.Wartosc)
                            {
                                doZapisu.Remove(platnosc);
                            }
                            else
                            {
                                zgodne[0].hanPozycjaDokumentuFinansowegos[0].Wartosc = platnosc.Wartosc;
                                zgodne[0].Save();
                                doZapisu.Remove(platnosc);
                            }
                        }
                    }
                    foreach (var platnosc in doZapisu)
                        platnosc.Save();
                }
            }
        }

        /// <summary>
        /// Aktualizuje dane kontrahenta
        /// </summary>
        /// <param name="ctx">Linq2Sql DataContext</param>
        /// <param name="kontrahent">Obiekt kontrahenta</param>
        /// <param name="order">Dane zamówienia</param>
        /// <returns>Zaktualizowany kontrahent</returns>
        private konKontrahent AktualizujDaneKontrahenta(DaLinqDataContext ctx, konKontrahent kontrahent,
            GetOrderListResponse order)
        {

            string nazwaFirmy = order.order_user_data_billing_company;
            if (string.IsNullOrEmpty(nazwaFirmy))
                nazwaFirmy = order.order_user_data_billing_full_name;

            string nip = order.order_user_data_billing_vat_number;
            
            string city = order.order_user_data_billing_town;
            string postcode = order.order_user_data_billing_code;
            string street = order.order_user_data_billing_address;

            if (!string.IsNullOrEmpty(nazwaFirmy))
            {
                kontrahent.NazwaKrotka = nazwaFirmy;
                kontrahent.Nazwa = nazwaFirmy;
            }

            if (string.IsNullOrEmpty(nip))
                kontrahent.Rodzaj = 1;
            else
            {
                kontrahent.NIP = nip;
            }
            // The billing address is overwritten on every import, including with empty values from
            // the order.
            kontrahent.wspAdres.Miejscowosc = city;
            kontrahent.wspAdres.KodPocztowy = postcode;
            kontrahent.wspAdres.UlicaLokal = street;
            // A shipping address is kept only when the billing and delivery street fields differ.
            // It is created if missing and rewritten only when its street line differs from the
            // delivery address.
            if (order.order_user_data_billing_street != order.order_user_data_delivery_street)
            {
                if (kontrahent.wspAdresWysylkowy == null)
                {
                    var adres = wspAdres.NewChild();
                    adres.MarkClean();
                    kontrahent.wspAdresWysylkowy = adres;
                }
                if (kontrahent.wspAdresWysylkowy.UlicaLokal != order.order_user_data_delivery_address)
                {
                    kontrahent.wspAdresWysylkowy.Miejscowosc = order.order_user_data_delivery_town;
                    kontrahent.wspAdresWysylkowy.KodPocztowy = order.order_user_data_delivery_code;
                    kontrahent.wspAdresWysylkowy.UlicaLokal = order.order_user_data_delivery_address;
                }
            }

            kontrahent.Save(ctx);
            return kontrahent;
        }
        /// <summary>
        /// Dodaje obiekt kontrahenta
        /// </summary>
        /// <param name="ctx">Linq2Sql DataContext</param>
        /// <param name="item">Zamówienie, ze którego pobierane są dane kontrahenta</param>
        /// <returns>Obiekt nowego kontrahenta</returns>
        private konKontrahent DodajKontrahenta(DaLinqDataContext ctx, GetOrderListResponse item)
        {
            // Builds and saves a contractor from the order's billing data. Without a company name,
            // the short and full names are the first and last name joined by a space. Kind 1 is
            // used without a NIP and kind 0 with one.
            konKontrahent contractor = konKontrahent.New();
            string nazwaFirmy = item.order_user_data_billing_company;
            if (!string.IsNullOrEmpty(nazwaFirmy))
            {
                contractor.NazwaKrotka = nazwaFirmy;
                contractor.Nazwa = contractor.NazwaKrotka;
            }
            else
            {
                string name =item.order_user_data_billing_name;
                string surname = item.order_user_data_billing_surname;
                
                contractor.NazwaKrotka = name + " " + surname;
                contractor.Nazwa = contractor.NazwaKrotka;
            }
            string nip = item.order_user_data_billing_vat_number;

            if (string.IsNullOrEmpty(nip))
                contractor.Rodzaj = 1;
            else
            {
                contractor.Rodzaj = 0;
                contractor.NIP = nip;
            }
            contractor.wspAdres.Miejscowosc = item.order_user_data_billing_town;
            contractor.wspAdres.KodPocztowy = item.order_user_data_billing_code;
            contractor.wspAdres.UlicaLokal = item.order_user_data_billing_address;
            // The street fields decide whether a separate shipping address is stored, but the
            // address fields are what gets copied into it.
            if(item.order_user_data_billing_street!=item.order_user_data_delivery_street)
            {
                var adres = wspAdres.NewChild();
                adres.MarkClean();
                contractor.wspAdresWysylkowy = adres;
                contractor.wspAdresWysylkowy.Miejscowosc = item.order_user_data_delivery_town;
                contractor.wspAdresWysylkowy.KodPocztowy = item.order_user_data_delivery_code;
                contractor.wspAdresWysylkowy.UlicaLokal = item.order_user_data_delivery_address;
            }
            
            contractor.Save(ctx);
            return contractor;
        }

        /// <summary>
        /// Pushes the local order status to the shop when the mapped shop status differs from the
        /// shop's. Orders missing locally, orders without a local status and statuses without a
        /// mapping are left alone, and there is no retry.
        /// </summary>
        internal void AktualizujStatus(DaLinqDataContext ctx, GetOrderListResponse ord)
        {
            var order_id=ord.id;
            var zam =ctx.hanZamowienies.Where(z => z.IdDefinicjiSklepu == boCmd.definicja.IdDefinicji && z.NumerZamowieniaKlienta == order_id.ToString()).FirstOrDefault();
            if (zam == null)
                return;
            string targetStatus = ord.order_status_id;
            string currentStatus = null;
            using (var staCtx = SELTENIX.ERP.Sta.BO.ConstantsBusinessEntities.NewLinqDataContext())
            {
                
                // The table id for orders is read from sysTabela by name, passed as a query
                // parameter. It is used to find the order's status record in the status context.
                var tableId = ctx.ExecuteQuery<int>("select IdTabeli from dbo.sysTabela where Nazwa = {0}", "hanZamowienie").FirstOrDefault();
                
                var sertStatus = staCtx.staStatusRekordus
                    .Where(x => x.IdRekordu == zam.IdZamowienia && x.IdTabeli == (long)tableId)
                    .Select(x => x.IdStatusu)
                    .FirstOrDefault();

                // Orders without a local status are not pushed. Orders missing locally are
                // skipped above.
                if (sertStatus == null)
                    return;

                SELTENIX.ERP.Int.BO.DAL.intMapowanieStatusow map=null;
                // The local status is translated to a shop status id through cdc.statusyByLocal.
                // An unmapped status leaves currentStatus null.
                if(cdc.statusyByLocal.TryGetValue(sertStatus.Value, out map))
                    currentStatus = map.IdStatusuWSklepie;
        
            }
            //Do aktualizacji statusu należy doczytać informację z systemu SERP.
            
            if (targetStatus != currentStatus && !string.IsNullOrEmpty(currentStatus))
            {
               var res= OrdersProxy.UpdateOrderStatus(new UpdateOrderStatus()
                {
                    id=order_id,
                    order_status_id = currentStatus,
                    _session_hash=sessionHash
                });
            }
        }

        /// <summary>
        /// Sends the mapped shop status for a local order without comparing it with the shop's
        /// state first. The order is identified by its client order number. A status with no
        /// mapping is not sent, and the call is retried once.
        /// </summary>
        internal void AktualizujStatus(DaLinqDataContext ctx, CommonDataController.ZamowienieZeStatusem zamStat)
        {
            string currentStatus = null;
            SELTENIX.ERP.Int.BO.DAL.intMapowanieStatusow map = null;
            if (cdc.statusyByLocal.TryGetValue(zamStat.IdStatusu, out map))
                currentStatus = map.IdStatusuWSklepie;

            if (!string.IsNullOrEmpty(currentStatus))
            {
                UpdateOrderStatusResponse order;
                try
                {
                    order = OrdersProxy.UpdateOrderStatus(new UpdateOrderStatus()
                    {
                        id = zamStat.NumerZamowieniaKlienta,

                        order_status_id = currentStatus,
                        _session_hash = sessionHash
                    });
                }
                catch (Exception e)
                {
                    Thread.Sleep(retryInterval);
                    order = OrdersProxy.UpdateOrderStatus(new UpdateOrderStatus()
                    {
                        id = zamStat.NumerZamowieniaKlienta,

                        order_status_id = currentStatus,
                        _session_hash = sessionHash
                    });
                }
            }
        }
        
        /// <summary>
        /// Creates a shop category for every local group whose path name is not a known category
        /// path. The groups are sorted, so a parent path such as "A" is handled before "A/B". Each
        /// new category is recorded in both maps at once, so its children find its id as their
        /// parent.
        /// </summary>
        internal void MergeCategoriesWithGroups()
        {
            var allGroups = new SortedList<string, int>(this.cdc.localGroupsByName);
            foreach (var grp in allGroups)
            {
                var groupName = grp.Key;
                // Values.Contains scans every known path, so the check takes time proportional to
                // the number of categories.
                if (!this.categoryChierarchyNamesById.Values.Contains(grp.Key))
                {
                    var catName=GetLeafName(groupName);
                    // The shop gets only the leaf name, such as "C" for "A/B/C". The parent id
                    // comes from the path.
                    var insRes=CategorysProxy.AddCategory(new AddCategory()
                    {
                        is_active="1",
                        parent_id=FindParentCategoryId(groupName),
                        name =catName,
                        _session_hash = sessionHash
                    });
                    var ctId = insRes.id;
                    categoryChierarchyIdsByName[groupName] = ctId;
                    categoryChierarchyNamesById[ctId] = groupName;
                }


            }
        }

        /// <summary>
        /// Returns the text after the last "/", or the whole name when there is none. For example,
        /// "A/B/C" gives "C" and "A" gives "A".
        /// </summary>
        private string GetLeafName(string groupName)
        {
            var ind = groupName.LastIndexOf("/");
            if (ind != -1)
            return groupName.Substring(ind + 1);
            else return groupName;
        }

        /// <summary>
        /// Top-level groups go under the first root category, so LoadCategories must have found or
        /// created one. Deeper groups go under the category recorded for their parent path, or
        /// under "0" when that path is unknown.
        /// </summary>
        private string FindParentCategoryId(string groupName)
        {
            if (groupName.Contains("/") == false)
                return this.categoryRoots[0].id;

            // The text before the last "/" is used as the parent path. For "A/B/C" the
            // parent looked up is "A/B".
            var parentName = groupName.Substring(0, groupName.LastIndexOf("/"));
            string id;
            if (categoryChierarchyIdsByName.TryGetValue(parentName, out id))
            {
               
                return id;
            }
            else
            {
                return "0";
            }

        }

        private void AddCategory(string groupName)
        {
            if (!groupName.Contains("/"))
            {

            }
        }
        /// <summary>
        /// Rebuilds the code-to-id and code-to-stock maps from the whole shop catalogue, 50
        /// products per page. A repeated code keeps the last value read.
        /// </summary>
        internal void PobierzKodyTowarowZeSklepu()
        {
            shopProductIdsByCode = new Dictionary<string, string>();
            shopProductStocksByCode = new Dictionary<string, string>();
            int i = 0;
            while(true)
            {
                var shoperProds = TakeProductsPage(i, 50);
                // A null page ends the loop before iteration, the same as an empty page.
                if (shoperProds == null)
                    break;
                foreach (GetProductListResponse product in shoperProds)
                {
                    shopProductIdsByCode[product.code] = product.id;
                    shopProductStocksByCode[product.code] = product.stock;
                }
                // An empty page marks the end of the catalogue; otherwise the next page is
                // requested.
                if (shoperProds==null || shoperProds.Length== 0)
                    break;
                i++;
            }
            
        }


       

  

        /// <summary>
        /// Calls the shop's echo test. If the shop replies with its login-required message, the
        /// cached session is cleared so that sessionHash logs in again, and the test runs once
        /// more. Any other error, or a failure of the second test, propagates.
        /// </summary>
        internal void TestConnection()
        {
            
            try
            {
                testResponse res = ApiProxy.test(new test() { _session_hash = sessionHash, echo = "echo" });
            }
            catch (Exception e)
            {
                if(e.Message.Contains("Proszę się zalogować"))
                {
                    BelbeniaSessionsContainer.instance.ClearSession(ApiProxy,shopUrl, shopUser, shopPass);
                    var res2 = ApiProxy.test(new test() { _session_hash = sessionHash});
                }
                else
                {
                    throw;
                }

            }
        }

        /// <summary>
        /// Sends a product's local main stock to the shop only when it differs from the stock read
        /// by PobierzKodyTowarowZeSklepu. That map must contain the index, or the indexer throws
        /// KeyNotFoundException. The call goes through the _productsProxy field, so ProductsProxy
        /// must already have been read.
        /// </summary>
        internal void UpdateProductStock(DaLinqDataContext ctx, TowarRes data)
        {
            StockInfo res = null;
            cdc.stanTowaruById.TryGetValue(data.IdTowaru, out res);
            // A product missing from the local stock map is treated as having stock 0.
            decimal productStock = 0;
            if (res != null) productStock = res.main;
            // Trailing zeros are dropped and up to six decimals are kept, with a dot. For example,
            // 12.50 becomes "12.5", 3 becomes "3" and 0.1234567 becomes "0.123457". The text
            // comparison then decides whether to send.
            string productStockNew= productStock.ToString("0.######", enUs);
            string productStockOld =this.shopProductStocksByCode[data.Indeks];
            if (productStockNew != productStockOld)
            {
                UpdateProductByCodeResponse res2;
                try
                {
                    res2 = _productsProxy.UpdateProductByCode(new UpdateProductByCode()
                    {
                        code = data.Indeks,
                        stock = productStockNew,
                        _session_hash = sessionHash
                    });
                }
                catch (Exception e)
                {
                    // One retry after retryInterval; a second failure propagates.
                    Thread.Sleep(retryInterval);
                    res2 = _productsProxy.UpdateProductByCode(new UpdateProductByCode()
                    {
                        code = data.Indeks,
                        stock = productStockNew,
                        _session_hash = sessionHash
                    });
                }

            }


           
        }

        /// <summary>
        /// Returns the shop product with the given code, or null when the shop fails with exactly
        /// "Błędny numer ID.". Any other error gets one retry after retryInterval, which also maps
        /// that message to null and rethrows anything else.
        /// </summary>
        internal GetProductByCodeResponse GetProductByCode(string code)
        {
            try
            {
                var f = ProductsProxy.GetProductByCode(new GetProductByCode() { code = code, _session_hash = sessionHash });
                return f;
            }
            catch(Exception ex)
            {
                if(ex.Message=="Błędny numer ID.")
                {
                    return null;
                }
                else {
                    Thread.Sleep(retryInterval);
                    try
                    {
                        var f2 = ProductsProxy.GetProductByCode(new GetProductByCode() { code = code, _session_hash = sessionHash });
                        return f2;
                    }
                    catch (Exception e)
                    {
                        if (e.Message == "Błędny numer ID.")
                        {

                            return null;
                        }
                        else throw;
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites an existing local product, found by index with a raw SQL query, with the shop
        /// product's data. It follows the same rules as TowarImportuj but saves the changes to the
        /// existing record and imports no images.
        /// </summary>
        internal void TowarAktualizuj(DaLinqDataContext ctx, GetProductListResponse product)
        {
            var code = product.code;
            string producerSymbol = product.producer_id;
            string categorySymbol = product.category_id;
            string taxSymbol = product.tax_id;
            // FirstOrDefault returns 0 when no product has the index, and towTowar.Get is then
            // called with 0.
            long towarId = ctx.ExecuteQuery<long>(@"select IdTowaru from towtowar where Indeks = {0}",code).FirstOrDefault();
            towTowar towar = towTowar.Get(towarId);
            
            if (product.category_id.IsNullOrEmpty() == false && product.category_id != "0")
            {
                var localName = categoryChierarchyNamesById.GetOrDefault(product.category_id);
                if (localName != null)
                {
                    int grupaId;
                    if (cdc.localGroupsByName.TryGetValue(localName, out grupaId))
                        towar.IdGrupy = grupaId;
                }
            }

            string taxName = CommonDataController.ModifyStawkaName(this.shopTaxById[taxSymbol].name);
            SELTENIX.ERP.Mag.BO.DAL.sloStawkaVat st = cdc.StawkiByName.GetOrDefault(taxName);
            if (st != null)
            {
                towar.IdStawkiVatZakupu = st.IdStawkiVat;
                towar.IdStawkiVatSprzedazy = st.IdStawkiVat;
            }

            if (product.producer_id.IsNullOrEmpty() == false && product.producer_id != "0")
            {
                string producerName = shopProducerNameById[int.Parse(producerSymbol)];
                towar.IdProducenta = localProducerByName[producerName];
            }

            towar.Indeks = code;

            towar.Nazwa = product.name;
            // The sale price row is updated here whether or not the shop sent a price, but the
            // value is written only when price_brutto is present.
            var p =towar.towCenaTowarus.Where(c => c.IdTypuCeny == int.Parse(boCmd.integracjaParams.GetParameterValue("CenaSprzedazy").ToString())).FirstOrDefault();
            if ((p != null) && product.price_bruttoSpecified)
            {
                p.CenaBrutto = Convert.ToDecimal(product.price_brutto);
            }
            if (product.wholesale_a_bruttoSpecified && boCmd.integracjaParams.GetParameterValue("CenaHurtowa1") != null)
            {
                var p1 = towar.towCenaTowarus.Where(c => c.IdTypuCeny == int.Parse(boCmd.integracjaParams.GetParameterValue("CenaHurtowa1").ToString())).FirstOrDefault();
				if (p1 != null) p1.CenaBrutto = Convert.ToDecimal(product.wholesale_a_brutto);
            }
            if (product.wholesale_b_bruttoSpecified && boCmd.integracjaParams.GetParameterValue("CenaHurtowa2") != null)
            {
                var p2 = towar.towCenaTowarus.Where(c => c.IdTypuCeny == int.Parse(boCmd.integracjaParams.GetParameterValue("CenaHurtowa2").ToString())).FirstOrDefault();
				if (p2 != null) p2.CenaBrutto = Convert.ToDecimal(product.wholesale_b_brutto);
            }
            if (product.wholesale_c_bruttoSpecified && boCmd.integracjaParams.GetParameterValue("CenaHurtowa3") != null)
            {
                var p3 = towar.towCenaTowarus.Where(c => c.IdTypuCeny == int.Parse(boCmd.integracjaParams.GetParameterValue("CenaHurtowa3").ToString())).FirstOrDefault();
				if (p3 != null) p3.CenaBrutto = Convert.ToDecimal(product.wholesale_c_brutto);
            }

            towar.EcOpisKrotki = product.short_description;
            towar.EcOpis = product.description;
            towar.EcNazwa = towar.Nazwa;
            towar.EcCzyDostepny = (product.active == "1");

            string unitName = product.uom;
            // Unknown unit names are saved as new units; an additional-unit row is added only when
            // the product lacks one for that unit.
            var jednostkaMiary = ctx.sloJednostkaMiarys.Where(c => c.Nazwa == unitName).FirstOrDefault();
            int jmId = 0;
            if (jednostkaMiary == null)
            {
                sloJednostkaMiary jm = sloJednostkaMiary.New();
                jm.Nazwa = unitName;
                jm.Save();
                jmId = jm.IdJednostki;
            }
            else jmId = jednostkaMiary.IdJednostki;

            var jednostkaMH = towar.towJednostkaMiaryDodatkowas.Where(t => t.IdJednostkiPodstawowej == jmId).FirstOrDefault();
            if (jednostkaMH == null)
            {
                jednostkaMH = towar.towJednostkaMiaryDodatkowas.AddNew();
                jednostkaMH.IdJednostkiPodstawowej = jmId;
                jednostkaMH.CzyPodzielna = true;
                jednostkaMH.CzyJednostkaPodstawowa = true;
            }
            string ean = product.man_code;
            // The shop barcode is added only when it is not empty and not already on the product;
            // existing barcodes are kept.
            if (!string.IsNullOrEmpty(ean))
            {
                var b = towar.towKodKreskowys.Where(t => t.KodKreskowy == ean).FirstOrDefault();
                if (b == null)
                {
                    var jmBarcode = towar.towKodKreskowys.AddNew();
                    jmBarcode.KodKreskowy = ean;
                }

            }


            // Saves the group, VAT, producer, price, unit, barcode and e-commerce text changes on
            // the existing product.
            towar.Save();
        }
    }
}
