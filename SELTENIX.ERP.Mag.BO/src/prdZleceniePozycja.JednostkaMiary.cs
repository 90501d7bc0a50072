//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.prdZleceniePozycja: the line's unit of measure (IdJednostkiMiary), read with the line,
// which the production-order quantity check asks whether it is divisible.
//---------------------------------------------------------------------------
using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class prdZleceniePozycja
	{
		public int? IdJednostkiMiary
		{
			get { return GetProperty<int?>(IdJednostkiMiaryProperty); }
			set { SetProperty<int?>(IdJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdJednostkiMiaryProperty = RegisterBusinessProperty<int?>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<int?>("IdJednostkiMiary"));

		/// <summary>Jednostka miary pozycji (po IdJednostkiMiary).</summary>
		public towJednostkaMiary towJednostkaMiary
		{
			get { return GetProperty(towJednostkaMiaryProperty); }
			set
			{
				SetProperty(towJednostkaMiaryProperty, value);
				if (value == null)
					return;
				IdJednostkiMiary = value.IdJednostkiMiary;
				Przelicznik = value.Przelicznik;
			}
		}
		public static BusinessPropertyInfo<towJednostkaMiary> towJednostkaMiaryProperty = RegisterBusinessProperty<towJednostkaMiary>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<towJednostkaMiary>("towJednostkaMiary"));

		partial void OnFetched(DAL.prdZleceniePozycja data)
		{
			LoadProperty<int?>(IdJednostkiMiaryProperty, data.IdJednostkiMiary);
			if (data.towJednostkaMiary != null)
				LoadProperty(towJednostkaMiaryProperty, towJednostkaMiary.GetChild(data.towJednostkaMiary));
			WczytajKolumny(data);
		}
	}
}
