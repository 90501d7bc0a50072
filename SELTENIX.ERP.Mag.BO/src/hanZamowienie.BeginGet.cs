using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanZamowienie
	{
		/// <summary>
		/// Symbol waluty zamówienia (z tabeli walut, po IdWaluty); null bez waluty.
		/// </summary>
		public string SymbolWaluty
		{
			get { return IdWaluty.HasValue ? finWaluta.Get(IdWaluty.Value).Symbol : null; }
		}
		public static BusinessPropertyInfo<string> SymbolWalutyProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("SymbolWaluty"));

		/// <summary>
		/// Pobiera asynchronicznie obiekt hanZamowienie (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<hanZamowienie>> handlercompleted)
		{
			DataPortal.BeginFetch<hanZamowienie>(new SingleCriteria<hanZamowienie, long>(id), handlercompleted);
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt hanZamowienie typu z kryteriów (as New(criteria)).
		/// </summary>
		public static void BeginNew(TypDokumentuCriteria criteria, EventHandler<DataPortalResult<hanZamowienie>> handlercompleted)
		{
			DataPortal.BeginCreate<hanZamowienie>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}
	}
}
