namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towOpakowanieJednostkiMiary] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowOpakowanieJednostkiMiary : ItowOpakowanieJednostkiMiaryDal
	{
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowTowar towTowar { get; set; }
	}
}
