namespace SELTENIX.ERP.Report.BO
{
    public partial class rapWidokDanych
    {
        /// <summary>Nazwa widoku danych (jego Nazwa), jak nazwa raportu w IReport.Name.</summary>
        public string Name
        {
            get { return Nazwa; }
        }
    }
}
