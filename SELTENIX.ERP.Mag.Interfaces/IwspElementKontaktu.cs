namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspElementKontaktu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspElementKontaktu : IwspElementKontaktuDal
	{
		IwspTypElementuKontaktu wspTypElementuKontaktu { get; set; }
		IkonKontakt konKontakt { get; set; }
		IpraPracownik praPracownik { get; set; }
		IwspPodmiot wspPodmiot { get; set; }
		IwspPodtypElementuKontaktu wspPodtypElementuKontaktu { get; set; }
	}
}
