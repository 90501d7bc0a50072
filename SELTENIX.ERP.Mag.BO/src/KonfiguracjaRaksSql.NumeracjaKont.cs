//--------------------------------------------------------------------------
// The rest of SELTENIX.ERP.Mag.BO.KonfiguracjaRaksSql: the numbering of the counterparties' RaksSQL
// accounts. The accounts themselves are Mag.BO.DAL's konKontrahentDaneFK.RaksKontoOdbiorcy; the setting is the
// configuration value "SystemFK.RaksSql.NumeracjaKont" (as the counterparty editor reads it), and the
// last account number given is kept beside it under "SystemFK.RaksSql.NumeracjaKont.OstatniNumer" (as
// NumeracjaIndeksuTowaru keeps the product indexes' last number).
//---------------------------------------------------------------------------
using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class KonfiguracjaRaksSql : BusinessBase<KonfiguracjaRaksSql>
	{
		public const string KluczKonfiguracji = "SystemFK.RaksSql.NumeracjaKont";
		public const string KluczOstatniegoNumeru = KluczKonfiguracji + ".OstatniNumer";

		public KonfiguracjaRaksSql()
		{
			MarkAsChild();
		}

		/// <summary>Liczba znaków numeru konta (numer uzupełniany zerami z lewej).</summary>
		public int IloscZnakowKontaFk
		{
			get { return GetProperty(IloscZnakowKontaFkProperty); }
			set { SetProperty(IloscZnakowKontaFkProperty, value); OnPropertyChanged("PrzykladNumerFk"); }
		}
		public static BusinessPropertyInfo<int> IloscZnakowKontaFkProperty = RegisterBusinessProperty(new BusinessPropertyInfo<int>("IloscZnakowKontaFk"));

		/// <summary>Czy numerować od najmniejszego wolnego numeru (wypełniając luki).</summary>
		public bool CzyWypelniacLuki
		{
			get { return GetProperty(CzyWypelniacLukiProperty); }
			set { SetProperty(CzyWypelniacLukiProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWypelniacLukiProperty = RegisterBusinessProperty(new BusinessPropertyInfo<bool>("CzyWypelniacLuki"));

		/// <summary>Numer, który dostanie konto następnego odbiorcy.</summary>
		public long NastepnyNumerFk
		{
			get { return GetProperty(NastepnyNumerFkProperty); }
			set { SetProperty(NastepnyNumerFkProperty, value); OnPropertyChanged("PrzykladNumerFk"); }
		}
		public static BusinessPropertyInfo<long> NastepnyNumerFkProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("NastepnyNumerFk"));

		/// <summary>Konto, które dostanie następny odbiorca.</summary>
		public string PrzykladNumerFk
		{
			get { return NumerKonta(NastepnyNumerFk, IloscZnakowKontaFk); }
		}

		/// <summary>Numer konta: numer uzupełniony zerami z lewej do liczby znaków.</summary>
		public static string NumerKonta(long numer, int iloscZnakow)
		{
			return numer.ToString().PadLeft(Math.Max(iloscZnakow, 0), '0');
		}

		private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(typeof(KonfiguracjaRaksSql), info);
		}

		/// <summary>
		/// Reads the last account number given from the configuration (off the UI thread) and sets
		/// NastepnyNumerFk to the one after it; finished gets the error, if any.
		/// </summary>
		public void PobierzOstatniNumer(AsyncHandler finished)
		{
			Numeracja.Asynchronicznie(this, () =>
			{
				if (Ops.Configurations == null)
					throw new InvalidOperationException("Numeracja kont RaksSQL wymaga usługi konfiguracji (Ops.Configurations), której nie zarejestrowano.");
				object v = Ops.Configurations[KluczOstatniegoNumeru];
				return v == null ? 0L : Convert.ToInt64(v);
			}, numer => NastepnyNumerFk = numer + 1, finished);
		}
	}
}
