namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// A status's sort order in a table, with the status.
	/// </summary>
	public interface IstaStatusSortowanie : IstaStatusSortowanieDal
	{
		IstaStatus staStatus { get; set; }
	}
}
