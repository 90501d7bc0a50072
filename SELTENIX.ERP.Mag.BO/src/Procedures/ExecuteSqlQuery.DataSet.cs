namespace SELTENIX.ERP.Mag.BO.Procedures
{
    public partial class ExecuteSqlQuery
    {
        /// <summary>Wiersze zwrócone przez polecenie (tabela na każdy wynik).</summary>
        public System.Data.DataSet DataSet { get; set; }
    }
}
