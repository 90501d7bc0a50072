namespace SELTENIX.ERP.Konwertery.WFFakturka
{
	/// <summary>
	/// Converter reading the program's Access (.mdb) database.
	/// </summary>
	public class ConverterFromWFFakturka : ConverterBase
	{
		public AccessFileDataSourceParameters AccessFileParameters
		{
			get { return (AccessFileDataSourceParameters)DataSource; }
		}
	}
}
