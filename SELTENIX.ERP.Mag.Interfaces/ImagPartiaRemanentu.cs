namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magPartiaRemanentu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagPartiaRemanentu : ImagPartiaRemanentuDal
	{
		ImagPartia magPartia { get; set; }
		ImagPozycjaRemanentu magPozycjaRemanentu { get; set; }
	}
}
