namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanLokalizacjaHistoria] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanLokalizacjaHistoria : IhanLokalizacjaHistoriaDal
	{
		IhanLokalizacja hanLokalizacja { get; set; }
		IwspAdres wspAdres { get; set; }
	}
}
