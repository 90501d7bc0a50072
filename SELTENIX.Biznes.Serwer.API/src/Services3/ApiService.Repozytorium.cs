using System.Data;
using System.Linq;
using SELTENIX.ERP.API.Server.Entities3;
using SELTENIX.Konfiguracje.Serwisy;

namespace SELTENIX.ERP.API.Server.Services3
{
    /// <summary>wersja API, repozytoria obiektów (XML), tabele systemowe</summary>
    public partial class ApiService
    {
        public string GetApiVersion()
        {
            return VersionInfo.Instance.ApplicationVersion;
        }

        public string[] GetObjectTypes(string sessionId)
        {
            CheckSessionId(sessionId);
            return ObjectRegistry.ObjectTypes.ToArray();
        }

        public string xmlString_GetObjectById(string sessionId, string objectType, string id)
        {
            CheckSessionId(sessionId);
            return ObjectRegistry.GetRepository(objectType).GetObjectById(id).ToString();
        }

        /// <summary>Lista obiektów typu; pusty warunek SQL - wszystkie.</summary>
        public string xmlString_GetObjectListBySqlCriteria(string sessionId, string objectType, string sqlCriteria)
        {
            CheckSessionId(sessionId);
            var repo = ObjectRegistry.GetRepository(objectType);
            if (string.IsNullOrEmpty(sqlCriteria))
                return repo.GetObjectList().ToString();
            return repo.GetObjectListBySqlCriteria(sqlCriteria).ToString();
        }

        /// <summary>Wynik zapytania (zbiory danych raportów po stronie klienta) jako XML: DataSet z wierszami Row.</summary>
        public string xmlString_GetDataSet(string sessionId, string query)
        {
            CheckSessionId(sessionId);
            DataSet ds = Csla.DataPortal.Execute(new Mag.BO.Procedures.ExecuteDataSetQuery(query)).DataSet;
            ds.DataSetName = "DataSet";
            if (ds.Tables.Count > 0)
                ds.Tables[0].TableName = "Row";
            return ds.GetXml();
        }

        public TabelaSystemowa[] Sys_PobierzTabeleSystemowe(string sessionId)
        {
            CheckSessionId(sessionId);
            return sysTabelaDictionary.sysTabelaById.Select(t => new TabelaSystemowa { IdTabeli = t.Key, Nazwa = t.Value }).ToArray();
        }
    }
}
