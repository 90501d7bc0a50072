/*
 * Repository that returns kontrahent records as XML, either one by id or a list, which can be
 * filtered by an SQL criteria string. The list methods gather records and pass them to GetList,
 * which serializes each one into a common "Lista" root.
 */
using System.Xml.Linq;
using SELTENIX.ERP.API.Server.Helpers;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.API.Server.Entities3;

namespace SELTENIX.ERP.API.Server
{
    public class konKontrahentRepository : IRepository
    {
        #region Implementation of IRepository

        public XElement GetObjectById(string id)
        {
            // long.Parse throws on an id that is empty or not numeric.
            var item = konKontrahent.Get(long.Parse(id));
            var si = item.MakeSimpleObject();
            // Here a single object becomes an element built from its columns, while list items go
            // through XmlSerializerHelper instead.
            var xe = si.CreateXElementForColumns();
            return xe;
        }

        public XElement GetObjectListBySqlCriteria(string sqlCriteria)
        {
            // The criteria text goes into SqlQueryCriteria unchanged.
            var list = konKontrahents.Get(new SqlQueryCriteria(sqlCriteria));
            return GetList(list);
        }

        public XElement GetObjectList()
        {
            var list = konKontrahents.Get();
            return GetList(list);
        }

        public XElement GetList(konKontrahents list)
        {
            var root = new XDocument();
            // An empty list still yields an empty "Lista" element.
            root.Add(new XElement("Lista"));
            foreach (var item in list)
            {
                var element = new SELTENIX.ERP.Mag.BO.Simple.konKontrahentSimple();
                // The element is passed by ref, so LoadColumnToSimple may replace the instance as
                // well as fill it.
                item.LoadColumnToSimple(ref element);
                var x = XmlSerializerHelper.Serialize(element);
                root.Root.Add(x);
            }
            return root.Root;
        }
        #endregion
    }
}
