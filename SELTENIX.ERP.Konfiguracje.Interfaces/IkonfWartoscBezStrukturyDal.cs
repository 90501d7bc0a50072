namespace SELTENIX.ERP.Konfiguracje.Interfaces
{
	/// <summary>
	/// Type under which the data layer's [dbo].[konfWartoscBezStruktury] row is handed on; no caller reads a column through it yet.
	/// </summary>
	public interface IkonfWartoscBezStrukturyDal
	{
	}
}
