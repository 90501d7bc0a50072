using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>
    /// Dane analizy pivot: wiersze widoku bazy o nazwie analizy (np. dbo.AnalizaSprzedazy) spełniające warunek Filter
    /// (zakres dat i warunek uprawnień, złożone przez okno analizy); wynik w OutputData.
    /// </summary>
    [Serializable]
    public partial class PobierzDaneAnalizyPivotCommand : CommandBase
    {
        public string NazwaAnalizy { get; set; }
        public string Filter { get; set; }
        public DataSet OutputData { get; private set; }

        /// <summary>Zapytanie o dane analizy.</summary>
        public string Sql
        {
            get
            {
                string sql = "select * from dbo.[" + (NazwaAnalizy ?? "").Replace("]", "]]") + "]";
                if (!string.IsNullOrEmpty(Filter)) sql += " where " + Filter;
                return sql;
            }
        }

        public void BeginExecute(EventHandler<DataPortalResult<PobierzDaneAnalizyPivotCommand>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            OutputData = new DataSet("Analiza");
            using (var conn = new SqlConnection(ConstantsBusinessEntities.ConnectionString))
            using (var command = new SqlCommand(Sql, conn))
            using (var adapter = new SqlDataAdapter(command))
            {
                conn.Open();
                adapter.Fill(OutputData);
            }
        }
    }
}
