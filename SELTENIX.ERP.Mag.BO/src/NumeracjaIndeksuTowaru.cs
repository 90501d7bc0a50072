//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.NumeracjaIndeksuTowaru
// The automatic numbering of product indexes. 048 has no table for it: the client reads it as the
// configuration value "Towary.NumeracjaIndeksu" (as the product editor does), and the last number given
// is kept beside it in the configuration under "Towary.NumeracjaIndeksu.OstatniNumer" (as Numeracja
// keeps the documents' last numbers).
//---------------------------------------------------------------------------
using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class NumeracjaIndeksuTowaru : BusinessBase<NumeracjaIndeksuTowaru>
	{
		public const string KluczKonfiguracji = "Towary.NumeracjaIndeksu";
		public const string KluczOstatniegoNumeru = KluczKonfiguracji + ".OstatniNumer";

		public NumeracjaIndeksuTowaru()
		{
			MarkAsChild();
		}

		#region Properties
		/// <summary>Czy indeks nowego towaru nadawany jest automatycznie.</summary>
		public bool CzyAuto
		{
			get { return GetProperty(CzyAutoProperty); }
			set { SetProperty(CzyAutoProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyAutoProperty = RegisterBusinessProperty(new BusinessPropertyInfo<bool>("CzyAuto"));

		/// <summary>Liczba znaków indeksu (numer uzupełniany zerami z lewej).</summary>
		public int IloscZnakow
		{
			get { return GetProperty(IloscZnakowProperty); }
			set { SetProperty(IloscZnakowProperty, value); OnPropertyChanged("PrzykladNumeru"); }
		}
		public static BusinessPropertyInfo<int> IloscZnakowProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IloscZnakow"));

		public int NastepnyNumer
		{
			get { return GetProperty(NastepnyNumerProperty); }
			set { SetProperty(NastepnyNumerProperty, value); OnPropertyChanged("PrzykladNumeru"); }
		}
		public static BusinessPropertyInfo<int> NastepnyNumerProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("NastepnyNumer"));

		/// <summary>Czy numerować od najmniejszego wolnego numeru (wypełniając luki).</summary>
		public bool CzyWypelniacLukiNumeracji
		{
			get { return GetProperty(CzyWypelniacLukiNumeracjiProperty); }
			set { SetProperty(CzyWypelniacLukiNumeracjiProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWypelniacLukiNumeracjiProperty = RegisterBusinessProperty(new BusinessPropertyInfo<bool>("CzyWypelniacLukiNumeracji"));

		/// <summary>Indeks, który dostanie następny towar.</summary>
		public string PrzykladNumeru
		{
			get { return NastepnyNumer.ToString().PadLeft(Math.Max(IloscZnakow, 0), '0'); }
		}

		private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(typeof(NumeracjaIndeksuTowaru), info);
		}
		#endregion

		/// <summary>
		/// Reads the last number given from the configuration (off the UI thread) and sets NastepnyNumer to
		/// the one after it; finished gets the error, if any.
		/// </summary>
		public void PobierzOstatniNumer(AsyncHandler finished)
		{
			Numeracja.Asynchronicznie(this, () =>
			{
				if (Ops.Configurations == null)
					throw new InvalidOperationException("Numeracja indeksów wymaga usługi konfiguracji (Ops.Configurations), której nie zarejestrowano.");
				object v = Ops.Configurations[KluczOstatniegoNumeru];
				return v == null ? 0 : Convert.ToInt32(v);
			}, numer => NastepnyNumer = numer + 1, finished);
		}
	}
}
