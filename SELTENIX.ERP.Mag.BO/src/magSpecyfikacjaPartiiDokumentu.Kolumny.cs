using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magSpecyfikacjaPartiiDokumentu
	{
		/// <summary>Kolumna wyświetlana: wariant partii (nazwa wariantu jej kodu kreskowego); nie zapisywana.</summary>
		public string Wariant
		{
			get { return GetProperty<string>(WariantProperty); }
			set { SetProperty<string>(WariantProperty, value); }
		}
		public static BusinessPropertyInfo<string> WariantProperty = RegisterBusinessProperty<string>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<string>("Wariant"));

		/// <summary>Kolumna wyświetlana: ilość partii dostępna w magazynie (w jednostce pozycji); nie zapisywana.</summary>
		public decimal? IloscDostepna
		{
			get { return GetProperty<decimal?>(IloscDostepnaProperty); }
			set { SetProperty<decimal?>(IloscDostepnaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> IloscDostepnaProperty = RegisterBusinessProperty<decimal?>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<decimal?>("IloscDostepna"));

		/// <summary>Czy towar partii ma jedną partię (jak TowarSimple.CzyPojedynczaPartia towaru pozycji); nie zapisywane.</summary>
		public bool CzyPojedynczaPartia
		{
			get { return GetProperty<bool>(CzyPojedynczaPartiaProperty); }
			set { SetProperty<bool>(CzyPojedynczaPartiaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyPojedynczaPartiaProperty = RegisterBusinessProperty<bool>(typeof(magSpecyfikacjaPartiiDokumentu), new BusinessPropertyInfo<bool>("CzyPojedynczaPartia"));

		[NotUndoable]
		private bool _CzyAktualizowacPartie;
		/// <summary>Czy zmiany wiersza istniejącej partii (przyjęcie) mają zaktualizować jej partię przy zapisie pozycji.</summary>
		public bool CzyAktualizowacPartie
		{
			get { return _CzyAktualizowacPartie; }
			set { _CzyAktualizowacPartie = value; }
		}
	}
}
