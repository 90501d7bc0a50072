using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspAdres] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspAdres : IwspAdresDal
	{
		IkonKontrahent konKontrahent { get; set; }
		IpraPracownik praPracownik { get; set; }
		IsloUrzad sloUrzad { get; set; }
		IwspPodmiot wspPodmiot { get; set; }
		IList<IhanLokalizacja> hanLokalizacjas { get; set; }
		IList<IhanLokalizacjaHistoria> hanLokalizacjaHistorias { get; set; }
		IList<IkonKontrahent> konKontrahents { get; set; }
		IList<IkonKontrahent> konKontrahent1s { get; set; }
		IList<IkonKontrahent> konKontrahent2s { get; set; }
		IList<ImagLokalizacja> magLokalizacjas { get; set; }
		IList<IpraPracownik> praPracowniks { get; set; }
		IList<IpraPracownik> praPracownik1s { get; set; }
		IList<IsloBank> sloBanks { get; set; }
		IList<IsloUrzad> sloUrzads { get; set; }
	}
}
