namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magStanRezerwacjiTowaru] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagStanRezerwacjiTowaru : ImagStanRezerwacjiTowaruDal
	{
		ImagLokalizacja magLokalizacja { get; set; }
		ItowTowar towTowar { get; set; }
	}
}
