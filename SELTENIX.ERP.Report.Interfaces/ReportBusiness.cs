using System.Collections.Generic;

namespace SELTENIX.ERP.Report.Interfaces
{
	/// <summary>
	/// Report definition as a business object, with the dictionary entries and data view it points at.
	/// </summary>
	public interface IrapRaport : IrapRaportDal
	{
		IrapGrupaRaportow rapGrupaRaportow { get; set; }
		IrapModul rapModul { get; set; }
		IrapRodzajWygladuRaportu rapRodzajWygladuRaportu { get; set; }
		IrapTypRaportu rapTypRaportu { get; set; }
		IrapWidokDanych rapWidokDanych { get; set; }
	}

	/// <summary>
	/// Module of reports, with its reports.
	/// </summary>
	public interface IrapModul : IrapModulDal
	{
		IList<IrapRaport> rapRaports { get; set; }
	}

	/// <summary>
	/// Group of reports, with its reports.
	/// </summary>
	public interface IrapGrupaRaportow : IrapGrupaRaportowDal
	{
		IList<IrapRaport> rapRaports { get; set; }
	}

	/// <summary>
	/// Report type (its engine), with its reports.
	/// </summary>
	public interface IrapTypRaportu : IrapTypRaportuDal
	{
		IList<IrapRaport> rapRaports { get; set; }
	}

	/// <summary>
	/// Kind of report layout, with its reports.
	/// </summary>
	public interface IrapRodzajWygladuRaportu : IrapRodzajWygladuRaportuDal
	{
		IList<IrapRaport> rapRaports { get; set; }
	}

	/// <summary>
	/// Data view the reports read, with its reports.
	/// </summary>
	public interface IrapWidokDanych : IrapWidokDanychDal
	{
		IList<IrapRaport> rapRaports { get; set; }
	}

	/// <summary>
	/// Query, with the data views built on it.
	/// </summary>
	public interface IrapZapytanie : IrapZapytanieDal
	{
		IList<IrapWidokDanych> rapWidokDanychs { get; set; }
	}
}
