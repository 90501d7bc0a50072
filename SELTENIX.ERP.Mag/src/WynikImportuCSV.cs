/*
 * A plain data holder for one result row: a status label and a description, both free strings.
 */
namespace SELTENIX.ERP.Mag
{
    public class WynikImportuCSV
    {
        private string _Status;

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _Opis;

        public string Opis
        {
            get { return _Opis; }
            set { _Opis = value; }
        }
    }
}
