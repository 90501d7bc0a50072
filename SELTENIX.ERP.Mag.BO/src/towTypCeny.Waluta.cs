using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTypCeny
	{
		private bool _WasNew;

		/// <summary>Czy zapis dodał ten typ ceny (był nowy przed zapisem).</summary>
		public bool WasNew
		{
			get { return _WasNew; }
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			_WasNew = true;
		}

		/// <summary>Waluta typu ceny (IdWaluty), czytana przy pierwszym odczycie.</summary>
		public finWaluta finWaluta
		{
			get { return Related(finWalutaProperty, IdWaluty, () => finWaluta.Get(IdWaluty.Value)); }
			set
			{
				SetProperty(finWalutaProperty, value);
				IdWaluty = value == null ? (int?)null : value.IdWaluty;
				OnPropertyChanged("SymbolWaluty");
			}
		}
		public static BusinessPropertyInfo<finWaluta> finWalutaProperty = RegisterBusinessProperty<finWaluta>(typeof(towTypCeny), new BusinessPropertyInfo<finWaluta>("finWaluta"));

		/// <summary>
		/// Kurs waluty z tabeli kursów (IdTabeliKursow), a nie banku (IdBanku): wybór jednego czyści drugi.
		/// Bez wyboru - kurs z tabeli, gdy ją wskazano.
		/// </summary>
		public bool CzyKursZTabeli
		{
			get { return GetProperty(CzyKursZTabeliProperty) ?? IdTabeliKursow != null; }
			set
			{
				if (GetProperty(CzyKursZTabeliProperty) == value) return;
				SetProperty(CzyKursZTabeliProperty, value);
				if (value) IdBanku = null;
				else IdTabeliKursow = null;
			}
		}
		public static BusinessPropertyInfo<bool?> CzyKursZTabeliProperty = RegisterBusinessProperty<bool?>(typeof(towTypCeny), new BusinessPropertyInfo<bool?>("CzyKursZTabeli"));
	}
}
