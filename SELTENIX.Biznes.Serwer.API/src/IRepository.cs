using System.Xml.Linq;

namespace SELTENIX.ERP.API.Server
{
    /// <summary>
    /// Repozytorium obiektów jednego typu udostępnianych przez API jako XML (xmlString_*).
    /// </summary>
    public interface IRepository
    {
        XElement GetObjectById(string id);
        XElement GetObjectListBySqlCriteria(string sqlCriteria);
        XElement GetObjectList();
    }
}
