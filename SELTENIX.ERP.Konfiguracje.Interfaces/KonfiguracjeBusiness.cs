using System.Collections.Generic;

namespace SELTENIX.ERP.Konfiguracje.Interfaces
{
	/// <summary>
	/// Configuration structure entry (key or folder) as a business object: its parent entry and its sub-entries.
	/// </summary>
	public interface IkonfStrukturaKonfiguracji
	{
		IkonfStrukturaKonfiguracji konfStrukturaKonfiguracjikonfStrukturaKonfiguracji { get; set; }
		IEnumerable<IkonfStrukturaKonfiguracji> konfStrukturaKonfiguracjis { get; set; }
	}

	/// <summary>
	/// Stored configuration value as a business object.
	/// </summary>
	public interface IkonfWartoscKonfiguracji
	{
	}

	/// <summary>
	/// Header of a saved list of parameter values, with its values.
	/// </summary>
	public interface IkonfListaWartosciParametrow
	{
		IEnumerable<IkonfWartoscParametru> konfWartoscParametrus { get; set; }
	}

	/// <summary>
	/// One saved parameter value, with the list it belongs to.
	/// </summary>
	public interface IkonfWartoscParametru
	{
		IkonfListaWartosciParametrow konfListaWartosciParametrow { get; set; }
	}

	/// <summary>
	/// Extension solution, with its elements.
	/// </summary>
	public interface IextRozwiazanie
	{
		IEnumerable<IextElementRozwiazania> extElementRozwiazanias { get; set; }
	}

	/// <summary>
	/// Element of an extension solution, with the solution it belongs to.
	/// </summary>
	public interface IextElementRozwiazania
	{
		IextRozwiazanie extRozwiazanie { get; set; }
	}
}
