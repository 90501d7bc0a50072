using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magSpecyfikacjaPartiiDokumentu
	{
		/// <summary>Numer partii specyfikacji (z kartoteki partii; nie ma go w tabeli).</summary>
		public string NumerPartii
		{
			get { return GetProperty(NumerPartiiProperty); }
			set { SetProperty(NumerPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerPartiiProperty = RegisterBusinessProperty<string>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<string>("NumerPartii"));

		/// <summary>Data ważności partii specyfikacji (z kartoteki partii; nie ma jej w tabeli).</summary>
		public DateTime? DataWaznosci
		{
			get { return GetProperty(DataWaznosciProperty); }
			set { SetProperty(DataWaznosciProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWaznosciProperty = RegisterBusinessProperty<DateTime?>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<DateTime?>("DataWaznosci"));

		[NotUndoable]
		private decimal _IloscZarezerwowanaOld;
		/// <summary>Ilość partii zarezerwowana w bazie (zapisana ostatnio); po anulowaniu rezerwacji 0.</summary>
		public decimal IloscZarezerwowanaOld
		{
			get { return _IloscZarezerwowanaOld; }
			set { _IloscZarezerwowanaOld = value; }
		}
	}
}
