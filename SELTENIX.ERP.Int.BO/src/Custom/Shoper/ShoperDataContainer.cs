/*
 * Caches reference data read from the shop's web API in lookup dictionaries: producers,
 * categories, delivery times, products, shipping methods, payments, order statuses, units, taxes
 * and currencies. The constructor reads the connection parameters and builds the API wrapper, but
 * makes no API call itself. Each loader resets its own collections, sends one API request
 * (categories and products send two), checks the result with ThrowIfError and fills the maps from
 * the returned JSON array. Some loaders depend on others: PobierzKategorieZeSklepu must run before
 * UtworzPobierzGrupyZKategoriiSklepu and GetShopRootCategoryId. PobierzWalutyZeSklepu clears the
 * tax collections, so PobierzStawkiZeSklepu has to run after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.ERP.Int.ShoperLib;
using SELTENIX.ERP.Mag.BO.DAL;
using Newtonsoft.Json.Linq;
using SELTENIX.ERP.Int.BO.Custom.Common;
using System.Globalization;
using SELTENIX.ERP.Int.BO.Custom.Common.DataControllers;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Int.BO.Custom.Shoper
{
  class ShoperDataContainer
  {
    /// <summary>
    /// Source of the integration parameters and the scheduler flag; it is also passed to the
    /// ShoperDataController created in GetNotClosedShopStatuses.
    /// </summary>
    public IntegracjaCommandBase boCmd = null;
    public CommonDataController cdc = null;
    [NonSerialized]
    public ShopParamDefinitions shopParams;
    [NonSerialized]
    public WebApiWrapper webApi;

    /// <summary>
    /// Filled by PobierzProduktyZeSklepuByTowary and keyed by shop product id and product code.
    /// </summary>
    public Dictionary<int, string> shopProductCodesById = null;
    /// <summary>
    /// Holds the option ids per product code, but only when options were requested and the product
    /// has at least one.
    /// </summary>
    public Dictionary<string, List<int>> shopProductStocksByCode = null;
    public Dictionary<string, int> shopProductIdsByCode = null;
    public Dictionary<string, JToken> shopProductDataByCode = null;

    /// <summary>
    /// A full name is the slash-joined path from the root, e.g. "Clothing/Shoes", built by
    /// GetShopFullCategoryName.
    /// </summary>
    public Dictionary<string, int> shopCategoryIdByFullName = null;
    public Dictionary<int, string> shopCategoryLeafNameById = null;
    public Dictionary<int, string> shopCategoryFullNameById = null;
    public Dictionary<int, string> nazwaGrupyTowarowById = null;
    public Dictionary<string, int> idGrupyTowarowByNazwa = null;

    public Dictionary<string, int> shopProducerIdByName = null;
    public Dictionary<int, string> shopProducerNameById = null;

    /// <summary>
    /// For each day count, keeps the first delivery id the API returned.
    /// </summary>
    public Dictionary<int, int> shopDeliveryIdByDays = null;
    public Dictionary<int, int> shopDeliveryDaysById = null;

    public Dictionary<string, string> shopPaymentNameById = null;
    public Dictionary<string, string> shopShippingNameById = null;

    public List<SELTENIX.ERP.Int.BO.ShoperTypes.unit> shopUnits = null;
    public Dictionary<string, SELTENIX.ERP.Int.BO.ShoperTypes.unit> shopUnitById = null;

    public List<SELTENIX.ERP.Int.BO.ShoperTypes.tax> shopTaxes = null;
    public Dictionary<string, SELTENIX.ERP.Int.BO.ShoperTypes.tax> shopTaxById = null;
    public ExtendedDictionary<string, SELTENIX.ERP.Int.BO.ShoperTypes.tax> shopTaxByName = null;
		public ExtendedDictionary<int, string> ShopCurrencies = null; //key = shop_currency_id, value = shop_currency_symbol

    /// <summary>
    /// Returns the zero-based page pageId of size pageSize from children, or null once the page
    /// starts at or past the end. With 120 items and pageSize 50, page 0 holds items 0–49 and page
    /// 2 holds 100–119 (20 items). Page 3 starts at 150, which is at least 120, so it returns null.
    /// </summary>
    public JArray TakePage(int pageId, int pageSize, List<JToken> children)
    {
      int count = (pageId) * pageSize;
      if (children.Count <= count) // jeśli tak to szkoda zachodu
        return null;
      int ind;
      // The loop only moves ind to min(children.Count, (pageId + 1) * pageSize), which is the
      // exclusive end of the page.
      for (ind = count; ind < children.Count; ind++)
      {
        if (ind >= ((pageId + 1) * pageSize))
          break;
      }
      JArray pageChildren = new JArray(children.Skip(count).Take(ind - count).ToArray());
      return pageChildren;
    }

    public List<string> nazwyStatusowNiezamknietych = new List<string>();
    public List<string> statusyNieZamkniete = new List<string>();

    /// <summary>
    /// Producer names and ids are both treated as keys, and for duplicates the first entry returned
    /// wins.
    /// </summary>
    public void PobierzProducentowZeSklepu()
    {
      shopProducerIdByName = new Dictionary<string, int>();
      shopProducerNameById = new Dictionary<int, string>();
      JObject request = new JObject(new JProperty("extended", true), new JProperty("producers", null));

      object res = webApi.CallApiFunction("producer.list", request);
      webApi.ThrowIfError(res);

      // ThrowIfError runs before this check, so a null result only leaves both maps empty.
      if (res == null) // error
        return;
      foreach (JToken item in res as JToken)
      {
        int id = int.Parse(item["producer_id"].ToString());
        string name = item["name"].ToString();
        if (!shopProducerIdByName.ContainsKey(name)) shopProducerIdByName.Add(name, id);
        if (!shopProducerNameById.ContainsKey(id)) shopProducerNameById.Add(id, name);
      }
    }

    /// <summary>
    /// Walks the category tree depth-first and records each node's parent id; top-level nodes get
    /// the parentId passed in, which is -1 from the caller. The recursion stops at nodes whose
    /// children collection is empty.
    /// </summary>
    private void PobierzStruktureKategoriiSklepu(JToken array, int parentId)
    {
      foreach (JToken item in array as JContainer)
      {
        int categoryId = int.Parse(item["id"].ToString());
        shopCategoryParentIdById[categoryId] = parentId;
        JToken cc = item["children"];
        PobierzStruktureKategoriiSklepu(cc, categoryId);
      }
    }

    /// <summary>
    /// Builds the path recursively up the parent chain, stopping at parent -1 or 0. For example, 7
    /// "Shoes" with parent 3 "Clothing", whose parent is -1, gives "Clothing/Shoes". A parent id
    /// with no leaf name raises KeyNotFoundException.
    /// </summary>
    private string GetShopFullCategoryName(int categoryId)
    {
      string categoryName = shopCategoryLeafNameById[categoryId];
      int parentId = shopCategoryParentIdById[categoryId];
      if (parentId == -1 || parentId == 0) return categoryName;
      return GetShopFullCategoryName(parentId) + "/" + categoryName;
    }

    /// <summary>
    /// Returns the top-level ancestor id of a category given its full name, or -1 for an unknown
    /// name. Only -1 ends the walk here, unlike GetShopFullCategoryName, which also stops at 0.
    /// </summary>
    public int GetShopRootCategoryId(string fullCategoryName)
    {
      if (shopCategoryIdByFullName.ContainsKey(fullCategoryName))
      {
        int childId = shopCategoryIdByFullName[fullCategoryName];
        int id = childId;
        while (true)
        {
          int parentId = shopCategoryParentIdById[id];
          if (parentId == -1) return id;
          id = parentId;
        }
      }
      return -1;
    }
    
    /// <summary>
    /// Makes two passes: category.tree supplies the parent links and category.list supplies the
    /// pl_PL names. Full names are computed only after both maps are filled, because
    /// GetShopFullCategoryName reads both.
    /// </summary>
    public void PobierzKategorieZeSklepu()
    {
      shopCategoryFullNameById = new Dictionary<int, string>();
      shopCategoryIdByFullName = new Dictionary<string, int>();
      shopCategoryParentIdById = new Dictionary<int, int>();
      shopCategoryLeafNameById = new Dictionary<int, string>();
      //first get tree structure
      JObject request = new JObject(new JProperty("extended", true), new JProperty("translations", true), new JProperty("categories", null));
      object res = webApi.CallApiFunction("category.tree", new JArray());
      webApi.ThrowIfError(res);

      if (res == null) // error
        return;

      PobierzStruktureKategoriiSklepu(res as JToken, -1);

      //then get actual categories
      shopCategoryIdByFullName = new Dictionary<string, int>();
      request = new JObject(new JProperty("extended", true), new JProperty("translations", true), new JProperty("categories", null));
      res = webApi.CallApiFunction("category.list", request);
      webApi.ThrowIfError(res);

      if (res == null) // error
        return;
      var jRes = res as JToken;
      foreach (JToken item in jRes)
      {
        var root = int.Parse(item["root"].ToString());
        var id = int.Parse(item["category_id"].ToString());
        string name = item["translations"]["pl_PL"]["name"].ToString();
        shopCategoryLeafNameById[id] = name;
      }

      // When two categories share a full name, the one iterated later overwrites the other in
      // shopCategoryIdByFullName.
      foreach (var item in shopCategoryLeafNameById)
      {
        var fullName = GetShopFullCategoryName(item.Key);
        shopCategoryFullNameById[item.Key] = fullName;
        shopCategoryIdByFullName[fullName] = item.Key;
      }
    }

    /// <summary>
    /// Loads every product group from the database, then creates and saves a group for each shop
    /// category full name that matches no existing group name exactly. It needs
    /// PobierzKategorieZeSklepu to have run first.
    /// </summary>
    public void UtworzPobierzGrupyZKategoriiSklepu(DaLinqDataContext ctx)
    {
      nazwaGrupyTowarowById = new Dictionary<int, string>();
      idGrupyTowarowByNazwa = new Dictionary<string, int>();
      foreach (towGrupaTowaru grupa in ctx.towGrupaTowarus)
      {
        nazwaGrupyTowarowById[grupa.IdGrupy] = grupa.Nazwa;
        idGrupyTowarowByNazwa[grupa.Nazwa] = grupa.IdGrupy;
      }

      foreach (var item in shopCategoryFullNameById)
      {
        if (!idGrupyTowarowByNazwa.ContainsKey(item.Value))
        {
          SELTENIX.ERP.Mag.BO.towGrupaTowaru grupa = SELTENIX.ERP.Mag.BO.towGrupaTowaru.New();
          grupa.Nazwa = item.Value;
          grupa.Save(ctx);
          // Registering the new group in both maps keeps a category with the same full name later
          // in the loop from creating a second group.
          nazwaGrupyTowarowById[grupa.IdGrupy] = grupa.Nazwa;
          idGrupyTowarowByNazwa[grupa.Nazwa] = grupa.IdGrupy;
        }
      }
    }

    /// <summary>
    /// Day counts and ids are parsed with int.Parse, so a non-integer value throws FormatException.
    /// </summary>
    public void PobierzCzasyDostawZeSklepu()
    {
      shopDeliveryIdByDays = new Dictionary<int, int>();
      shopDeliveryDaysById = new Dictionary<int, int>();
      JObject request = new JObject(new JProperty("extended", true), new JProperty("translations", true), new JProperty("availabilities", null));
      object res = webApi.CallApiFunction("delivery.list", request);
      webApi.ThrowIfError(res);


      if (res == null) // error
        return;
      foreach (JToken item in res as JToken)
      {
        int id = int.Parse(item["delivery_id"].ToString());
        int days = int.Parse(item["days"].ToString());
        string name = item["translations"]["pl_PL"]["name"].ToString();
        if (!shopDeliveryIdByDays.ContainsKey(days)) shopDeliveryIdByDays.Add(days, id);
        if (!shopDeliveryDaysById.ContainsKey(id)) shopDeliveryDaysById.Add(id, days);
      }
    }

    /// <summary>
    /// Collects the non-empty Indeks codes, skipping items whose IdTowaru is -2. It then queries
    /// the shop in pages of 50 codes. For each page, product.list.filter returns the products whose
    /// stock code is in the page, and product.list fetches their details with the requested
    /// translation and option flags.
    /// </summary>
    public void PobierzProduktyZeSklepuByTowary(List<TowarRes> towary, bool getOptions, bool getTranslations = false)
    {
      shopProductCodesById = new Dictionary<int, string>();
      shopProductIdsByCode = new Dictionary<string, int>();
      shopProductDataByCode = new Dictionary<string, JToken>();
      shopProductStocksByCode = new Dictionary<string, List<int>>();
      JArray allCodes = new JArray();
      foreach (TowarRes tr in towary)
      {
        string indeks = tr.Indeks;
        if (!indeks.IsNullOrEmpty() && tr.IdTowaru != -2) //magazyn oddzielny od sklepu
        allCodes.Add(tr.Indeks);        
      }
      // TakePage needs a List<JToken>, so the JArray is converted.
      var allCodes2 = allCodes.ToList();
      int pageId = 0;
      while (true)
      {
        JArray curCodes = TakePage(pageId, 50, allCodes2);
        pageId++;
        // This is the normal exit, reached after the last full or partial page.
        if (curCodes == null)
          return;
        JArray request = new JArray(new JObject(new JProperty("stock.code", new JObject(new JProperty("in", curCodes)))));

        object res = webApi.CallApiFunction("product.list.filter", request);
        // A null filter result ends the whole load, while a null product.list result below only
        // skips that page.
        if (res == null) // error
          return;
        webApi.ThrowIfError(res);

        //getting next data
        JObject productsRequest = new JObject(new JProperty("extended", true), new JProperty("translations", getTranslations), new JProperty("options", getOptions), new JProperty("gfx", true), new JProperty("attributes", false), new JProperty("products", res));
        res = webApi.CallApiFunction("product.list", productsRequest);
        if (res == null) // error
          continue;
        webApi.ThrowIfError(res);

        var jRes = res as JToken;
        foreach (JToken item in jRes)
        {
          var productId = Convert.ToInt32(item["product_id"].ToString());
          var code = item["code"].ToString();
          var JStock = item["stock"]["stock"];
          var stock = JStock.ToString();
          // Dictionary.Add throws ArgumentException if a product id or code repeats, even across
          // pages.
          shopProductCodesById.Add(productId, code);
          shopProductIdsByCode.Add(code, productId);
          if (getOptions)
          {
            if (item["options"].Any())
            {
              var optionIds = new List<int>();
              foreach (JToken option in item["options"])
              {
                optionIds.Add(int.Parse(option.ToString()));
              }
              shopProductStocksByCode.Add(code, optionIds);
            }
          }
        }
      }
    }

    public Dictionary<int, int> shopCategoryParentIdById;

    /// <summary>
    /// Keys are shipping ids as strings, and a duplicate id makes Add throw.
    /// </summary>
    public void GetShopShippings()
    {
      shopShippingNameById = new Dictionary<string, string>();
      JObject request = new JObject(new JProperty("extended", true), new JProperty("ranges", false), new JProperty("payments", false), new JProperty("shippings", true));
      object res = webApi.CallApiFunction("shipping.list", request);
      webApi.ThrowIfError(res);

      if (res == null)
        return;
      foreach (JToken item in res as JToken)
      {
        var id = item["shipping_id"].ToString();
        var name = item["name"].ToString();
        shopShippingNameById.Add(id, name);
      }
    }
    //lista typów: https://devzone.shoper.pl/api/docs/resources/status
    public void GetNotClosedShopStatuses()
    {
      statusyNieZamkniete = new List<string>();
      ShoperDataController sdc = new ShoperDataController(boCmd);
      JObject request = new JObject(new JProperty("extended", true), new JProperty("translations", true), new JProperty("statuses", null));
      object res = sdc.webApi.CallApiFunction("status.list", request);
      sdc.webApi.ThrowIfError(res);
      var res2 = res as JToken;
      foreach (JToken item in res2)
      {
        var id = item["status_id"].ToString();
        var name = item["translations"]["pl_PL"]["name"].ToString();
        var active = item["active"].ToString();
        var type = item["type"].ToString();
        // Status types "1" and "2" are treated as not closed, and both the id and the pl_PL name
        // are recorded.
        if (type == "1" || type == "2")
        {
          statusyNieZamkniete.Add(id);
          nazwyStatusowNiezamknietych.Add(name);
        }

      }
    }

    /// <summary>
    /// double.TryParse uses the current culture here, so whether "1.5" or "1,5" parses depends on
    /// the machine settings.
    /// </summary>
    private bool IsNumeric(string str)
    {
      double result;
      bool b = double.TryParse(str, out result);
      return b;
    }

    /// <summary>
    /// Stays 1 until PobierzWalutyZeSklepu finds a currency flagged as default.
    /// </summary>
    public int ShopDefaultCurrencyId = 1;
    public string ShopDefaultCurrencySymbol;

    public void GetActiveShopPayments()
    {
      JObject request = new JObject(new JProperty("extended", true), new JProperty("translations", true), new JProperty("currencies", true), new JProperty("payments", true));
      object res = webApi.CallApiFunction("payment.list", request);
      webApi.ThrowIfError(res);
      if (res == null)
        return;
      StringBuilder sb = new StringBuilder();
      foreach (JToken item in res as JToken)
      {
        sb.Append(item["payment_id"].ToString()).Append("-").AppendLine(item["translations"]["pl_PL"]["title"].ToString());
      }
      var x = sb.ToString();

    }
    /// <summary>
    /// Keyed by payment id as a string and valued with the pl_PL title; a duplicate id makes Add
    /// throw.
    /// </summary>
    public void GetShopPayments()
    {
      shopPaymentNameById = new Dictionary<string, string>();
      JObject request = new JObject(new JProperty("extended", true), new JProperty("translations", true), new JProperty("currencies", true), new JProperty("payments", true));
      object res = webApi.CallApiFunction("payment.list", request);
      webApi.ThrowIfError(res);
      if (res == null)
        return;
      foreach (JToken item in res as JToken)
      {
        var id = item["payment_id"].ToString();
        var name = item["translations"]["pl_PL"]["title"].ToString();
        shopPaymentNameById.Add(id, name);
      }
    }

    /// <summary>
    /// Fixed en-US culture, so tax values such as "23.00" parse as 23.0 whatever the machine's
    /// culture.
    /// </summary>
    CultureInfo enUs = CultureInfo.GetCultureInfo("en-US");

    /// <summary>
    /// Reads the shop URL and API credentials from the integration parameters. In scheduler mode, a
    /// non-empty auto-sync user name replaces both the user name and the password, even if the
    /// auto-sync password is empty.
    /// </summary>
    public ShoperDataContainer(IntegracjaCommandBase boCmd)
    {

      this.boCmd = boCmd;
      string shopUrl = (string)boCmd.integracjaParams.GetParameterValue("ShopUrl");
      string apiUserName = (string)boCmd.integracjaParams.GetParameterValue("ApiUserName");
      string apiUserPassword = (string)boCmd.integracjaParams.GetParameterValue("ApiUserPassword");
      if (boCmd.IsScheduler)
      {
        string autoUserName = (string)boCmd.integracjaParams.GetParameterValueOrNull("AutoSyncApiUserName");
        string autoUserPassword = (string)boCmd.integracjaParams.GetParameterValueOrNull("AutoSyncApiUserPassword");
        if (!autoUserName.IsNullOrEmpty()) { apiUserName = autoUserName; apiUserPassword = autoUserPassword; }
      }
      this.shopParams = boCmd.integracjaParams as ShopParamDefinitions;
      this.webApi = new WebApiWrapper(shopUrl);
      this.webApi.usedUserName = apiUserName;
      this.webApi.usedUserPassword = apiUserPassword;
      this.cdc = new CommonDataController(boCmd);
    }

    /// <summary>
    /// Uses the pl_PL name when present, otherwise the name of the first translation listed. Both
    /// unit ids and floating_point are converted to int.
    /// </summary>
    public void PobierzJednostkiZeSklepu()
    {
      shopUnitById = new Dictionary<string, SELTENIX.ERP.Int.BO.ShoperTypes.unit>();
      shopUnits = new List<SELTENIX.ERP.Int.BO.ShoperTypes.unit>();

      JObject request = new JObject(new JProperty("extended", true), new JProperty("translations", true), new JProperty("units", null));
      object res = webApi.CallApiFunction("unit.list", request);
      webApi.ThrowIfError(res);

      if (res == null) // error
        return;
      var jRes = res as JToken;
      foreach (JToken item in jRes)
      {
        var id = item["unit_id"].ToString();
        var floatingPoint = item["floating_point"].ToString();
        var pl_PL = item["translations"]["pl_PL"];
        if (pl_PL != null)
        {
          var name = item["translations"]["pl_PL"]["name"].ToString();
          var unit = new SELTENIX.ERP.Int.BO.ShoperTypes.unit() { unit_id = Convert.ToInt32(id), name = name, floating_point = Convert.ToInt32(floatingPoint) };
          shopUnits.Add(unit);
          shopUnitById.Add(id, unit);
        }
        else
        {
          var name1 = item["translations"];
          var unit1 = new SELTENIX.ERP.Int.BO.ShoperTypes.unit() { unit_id = Convert.ToInt32(id), name = (name1.First as JProperty).Value["name"].ToString(), floating_point = Convert.ToInt32(floatingPoint) };
          shopUnits.Add(unit1);
          shopUnitById.Add(id, unit1);
        }


      }
    }

    /// <summary>
    /// The by-name key passes through CommonDataController.ModifyStawkaName, so taxes whose
    /// modified names match overwrite each other there. shopTaxById throws on a duplicate id.
    /// </summary>
    public void PobierzStawkiZeSklepu()
    {
      shopTaxById = new Dictionary<string, SELTENIX.ERP.Int.BO.ShoperTypes.tax>();
      shopTaxByName = new ExtendedDictionary<string, SELTENIX.ERP.Int.BO.ShoperTypes.tax>();
      shopTaxes = new List<SELTENIX.ERP.Int.BO.ShoperTypes.tax>();

      JObject request = new JObject(new JProperty("extended", true), new JProperty("taxes", null));
      object res = webApi.CallApiFunction("tax.list", request);
      webApi.ThrowIfError(res);

      if (res == null) // error
        return;
      var jRes = res as JToken;
      foreach (JToken item in jRes)
      {
        var id = item["tax_id"].ToString();
        var name = item["name"].ToString();
        var value = item["value"].ToString();
        double valueDoub = Convert.ToDouble(value, enUs);

        var tax = new SELTENIX.ERP.Int.BO.ShoperTypes.tax() { tax_id = Convert.ToInt32(id), name = name, value = valueDoub };
        shopTaxes.Add(tax);
        shopTaxById.Add(id, tax);
        shopTaxByName[CommonDataController.ModifyStawkaName(name)] = tax;
      }
    }

    /// <summary>
    /// Also resets the three tax collections, which empties anything PobierzStawkiZeSklepu loaded
    /// before this call.
    /// </summary>
    public void PobierzWalutyZeSklepu()
    {
      ShopCurrencies = new ExtendedDictionary<int, string>();
      shopTaxById = new Dictionary<string, SELTENIX.ERP.Int.BO.ShoperTypes.tax>();
      shopTaxByName = new ExtendedDictionary<string, SELTENIX.ERP.Int.BO.ShoperTypes.tax>();
      shopTaxes = new List<SELTENIX.ERP.Int.BO.ShoperTypes.tax>();

      JObject request = new JObject(new JProperty("extended", true));
      object res = webApi.CallApiFunction("currency.list", request);
      webApi.ThrowIfError(res);

      if (res == null) // error
        return;
      var jRes = res as JToken;
      foreach (JToken item in jRes)
      {
        var id = item["currency_id"].ToString();
        var symbol = item["name"].ToString();
        var default_ = item["default"].ToString();
        // The currency flagged "1" becomes the default id and symbol; if several are flagged, the
        // last one wins.
        if (default_ == "1")
        {
          ShopDefaultCurrencyId = int.Parse(id);
          ShopDefaultCurrencySymbol = symbol;
        }
        ShopCurrencies[Int32.Parse(id)] = symbol;
      }
    }
  }
}
