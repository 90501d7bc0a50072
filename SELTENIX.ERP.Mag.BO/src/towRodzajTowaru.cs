//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towRodzajTowaru
// Business object over the [dbo].[towRodzajTowaru] row (the module's pattern: see sloPanstwo.cs): the kinds
// of goods (towar, usługa, ...) the client lists read-only.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towRodzajTowaru : BOBase<towRodzajTowaru>
	{
		/// <summary>
		/// Private, so instances come only through the data portal: BeginGet starts the fetch and
		/// DataPortal_Fetch fills the object.
		/// </summary>
		private towRodzajTowaru()
		{
		}

		/// <summary>Pobiera rodzaj towaru asynchronicznie.</summary>
		public static void BeginGet(byte rodzaj, EventHandler<DataPortalResult<towRodzajTowaru>> handlercompleted)
		{
			// The byte is wrapped in a SingleCriteria, which the data portal matches to
			// DataPortal_Fetch; the loaded object, or the error, reaches the handler in its
			// DataPortalResult.
			DataPortal.BeginFetch<towRodzajTowaru>(new SingleCriteria<towRodzajTowaru, byte>(rodzaj), handlercompleted);
		}

		#region Properties
		/// <summary>
		/// Read-only: the value is set only by LoadProperty in DataPortal_Fetch.
		/// </summary>
		public byte Rodzaj
		{
			get { return GetProperty<byte>(RodzajProperty); }
		}
		public static BusinessPropertyInfo<byte> RodzajProperty = RegisterBusinessProperty<byte>(typeof(towRodzajTowaru), new BusinessPropertyInfo<byte>("Rodzaj"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towRodzajTowaru), new BusinessPropertyInfo<string>("Nazwa"));
		/// <summary>
		/// Passes the info to CSLA's registration and casts the returned info back to the typed
		/// BusinessPropertyInfo.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		/// <summary>
		/// Rodzaj serves as the object's identity, so two instances with the same kind count as the
		/// same object.
		/// </summary>
		protected override object GetIdValue()
		{
			return Rodzaj;
		}

		private void DataPortal_Fetch(SingleCriteria<towRodzajTowaru, byte> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				// Single fails the fetch when no row, or more than one row, has this Rodzaj, so
				// the caller gets an error rather than an empty object.
				DAL.towRodzajTowaru data = ctx.towRodzajTowarus.Where(r => r.Rodzaj == criteria.Value).Single();
				LoadProperty<byte>(RodzajProperty, data.Rodzaj);
				LoadProperty<string>(NazwaProperty, data.Nazwa);
			}
		}
	}

	/// <summary>Metody wydawania towaru (wiersze wspMetodaWydaniaTowaru, lookup MetodaWydawaniaTowaru).</summary>
	public static class wspMetodaWydaniaTowaru
	{
		public const byte IdFIFO = 1;
		public const byte IdLIFO = 2;
	}

	/// <summary>Obiekt z uwagami dokumentu (domyślne uwagi typu dokumentu wstawiane do nowego dokumentu).</summary>
	public partial interface IUwagiDokumentuProperty
	{
		string Uwagi { get; set; }
	}

	public partial class hanDokumentHandlowy : IUwagiDokumentuProperty { }
	public partial class magDokumentMagazynowy : IUwagiDokumentuProperty { }
	public partial class hanZamowienie : IUwagiDokumentuProperty { }
	public partial class hanDokumentFinansowy : IUwagiDokumentuProperty { }

	/// <summary>
	/// Domyślne uwagi dokumentu danego typu: treść opisów dokumentu (sloOpisDokumentu) tego typu oznaczonych jako domyślne,
	/// każda w osobnym wierszu.
	/// </summary>
	[Serializable]
	public partial class DomyslneUwagiDlaDokumentuCommand : CommandBase
	{
		/// <summary>
		/// Set once in the constructor and carried with the command to DataPortal_Execute.
		/// </summary>
		private readonly int idTypuDokumentu;

		public DomyslneUwagiDlaDokumentuCommand(int idTypuDokumentu)
		{
			this.idTypuDokumentu = idTypuDokumentu;
		}

		public bool CzyIstniejaDomyslne { get; private set; }

		public string Uwagi { get; private set; }

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				// There is no OrderBy, so the order of the lines follows whatever order the query
				// returns.
				var tresci = ctx.sloOpisDokumentus.Where(o => o.IdTypuDokumentu == idTypuDokumentu && o.Domyslny).Select(o => o.Tresc).ToList();
				// With no default texts, this is false and Uwagi becomes an empty string; with
				// texts "A" and "B", Uwagi is "A", a newline, then "B".
				CzyIstniejaDomyslne = tresci.Count > 0;
				Uwagi = string.Join(Environment.NewLine, tresci);
			}
		}
	}
}
