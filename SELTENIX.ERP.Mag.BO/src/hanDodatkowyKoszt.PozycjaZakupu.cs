using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Koszt dodatkowy jako pozycja zakupu listy kosztów (ListaKosztow): część kosztu pozycji
	/// kosztowej przypadająca na pozycję dokumentu zakupu, z opisem tej pozycji (towar, ilość,
	/// dokument, wartości w walucie bazowej i w walucie dokumentu), wedle którego koszt się dzieli.
	/// </summary>
	public partial class hanDodatkowyKoszt
	{
		public static hanDodatkowyKoszt NewChild()
		{
			hanDodatkowyKoszt obj = new hanDodatkowyKoszt();
			obj.MarkAsChild();
			return obj;
		}

		partial void OnFetched(DAL.hanDodatkowyKoszt data)
		{
			LoadProperty<long?>(IdPozycjiDokumentuKosztowegoProperty, data.IdPozycjiDokumentuKosztowego);
			LoadProperty<long?>(IdPozycjiDokumentuZakupowegoProperty, data.IdPozycjiDokumentuZakupowego);
		}

		/// <summary>Zapisuje koszt pozycji kosztowej dokumentu kosztowego (dodaje, gdy nowy).</summary>
		internal void Zapisz(DAL.DaLinqDataContext ctx, long idDokumentuKosztowego, long? idPozycjiDokumentuKosztowego)
		{
			if (IsNew)
			{
				long? id = null;
				ctx.addhanDodatkowyKoszt(ref id, idDokumentuKosztowego, idPozycjiDokumentuKosztowego, IdDokumentuZakupowego, IdPozycjiDokumentuZakupowego, WartoscNetto, WartoscBrutto, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdKosztuProperty, id.Value);
			}
			else
				ctx.updatehanDodatkowyKoszt(IdKosztu, idDokumentuKosztowego, idPozycjiDokumentuKosztowego, IdDokumentuZakupowego, IdPozycjiDokumentuZakupowego, WartoscNetto, WartoscBrutto, Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdDokumentuKosztowegoProperty, idDokumentuKosztowego);
			LoadProperty<long?>(IdPozycjiDokumentuKosztowegoProperty, idPozycjiDokumentuKosztowego);
			MarkOld();
		}

		/// <summary>Opis pozycji zakupu (odczyt listy kosztów), bez znaczenia zmian.</summary>
		internal void LoadOpis(string nazwa, string indeks, string nazwaJednostkiMiary, decimal ilosc, string numer, DateTime? dataWystawienia, string numerDokumentuHandlowego, string numerObcy,
			decimal wartoscNettoBazowa, decimal wartoscBruttoBazowa, decimal wartoscNetto, decimal wartoscBrutto, decimal wartoscStawkiVat, string symbolWaluty)
		{
			LoadProperty<string>(NazwaProperty, nazwa);
			LoadProperty<string>(IndeksProperty, indeks);
			LoadProperty<string>(NazwaJednostkiMiaryProperty, nazwaJednostkiMiary);
			LoadProperty<decimal>(IloscProperty, ilosc);
			LoadProperty<string>(NumerProperty, numer);
			LoadProperty<DateTime?>(DataWystawieniaProperty, dataWystawienia);
			LoadProperty<string>(NumerDokumentuHandlowegoProperty, numerDokumentuHandlowego);
			LoadProperty<string>(NumerObcyProperty, numerObcy);
			LoadProperty<decimal>(WartoscNettoPozycjiZakupuProperty, wartoscNettoBazowa);
			LoadProperty<decimal>(WartoscBruttoPozycjiZakupuProperty, wartoscBruttoBazowa);
			LoadProperty<decimal>(WartoscNettoPozycjiZakupuWWalucieProperty, wartoscNetto);
			LoadProperty<decimal>(WartoscBruttoPozycjiZakupuWWalucieProperty, wartoscBrutto);
			LoadProperty<decimal>(WartoscStawkiVatProperty, wartoscStawkiVat);
			LoadProperty<string>(SymbolWalutyProperty, symbolWaluty);
		}

		public long? IdPozycjiDokumentuKosztowego
		{
			get { return GetProperty<long?>(IdPozycjiDokumentuKosztowegoProperty); }
		}
		public static BusinessPropertyInfo<long?> IdPozycjiDokumentuKosztowegoProperty = RegisterBusinessProperty<long?>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<long?>("IdPozycjiDokumentuKosztowego"));
		/// <summary>Pozycja dokumentu zakupu; ujemna - pozycja dopisana samoczynnie (pozycje nowego dokumentu).</summary>
		public long? IdPozycjiDokumentuZakupowego
		{
			get { return GetProperty<long?>(IdPozycjiDokumentuZakupowegoProperty); }
			set { SetProperty<long?>(IdPozycjiDokumentuZakupowegoProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdPozycjiDokumentuZakupowegoProperty = RegisterBusinessProperty<long?>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<long?>("IdPozycjiDokumentuZakupowego"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<string>("Nazwa"));
		public string Indeks
		{
			get { return GetProperty<string>(IndeksProperty); }
			set { SetProperty<string>(IndeksProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksProperty = RegisterBusinessProperty<string>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<string>("Indeks"));
		public string NazwaJednostkiMiary
		{
			get { return GetProperty<string>(NazwaJednostkiMiaryProperty); }
			set { SetProperty<string>(NazwaJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaJednostkiMiaryProperty = RegisterBusinessProperty<string>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<string>("NazwaJednostkiMiary"));
		public decimal Ilosc
		{
			get { return GetProperty<decimal>(IloscProperty); }
			set { SetProperty<decimal>(IloscProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> IloscProperty = RegisterBusinessProperty<decimal>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<decimal>("Ilosc"));
		/// <summary>Numer dokumentu zakupu (magazynowego).</summary>
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<string>("Numer"));
		public string NumerDokumentuHandlowego
		{
			get { return GetProperty<string>(NumerDokumentuHandlowegoProperty); }
			set { SetProperty<string>(NumerDokumentuHandlowegoProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerDokumentuHandlowegoProperty = RegisterBusinessProperty<string>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<string>("NumerDokumentuHandlowego"));
		public string NumerObcy
		{
			get { return GetProperty<string>(NumerObcyProperty); }
			set { SetProperty<string>(NumerObcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerObcyProperty = RegisterBusinessProperty<string>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<string>("NumerObcy"));
		public DateTime? DataWystawienia
		{
			get { return GetProperty<DateTime?>(DataWystawieniaProperty); }
			set { SetProperty<DateTime?>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaProperty = RegisterBusinessProperty<DateTime?>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<DateTime?>("DataWystawienia"));
		/// <summary>Wartość netto pozycji zakupu w walucie bazowej: miara podziału kosztu.</summary>
		public decimal WartoscNettoPozycjiZakupu
		{
			get { return GetProperty<decimal>(WartoscNettoPozycjiZakupuProperty); }
			set { SetProperty<decimal>(WartoscNettoPozycjiZakupuProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscNettoPozycjiZakupuProperty = RegisterBusinessProperty<decimal>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<decimal>("WartoscNettoPozycjiZakupu"));
		public decimal WartoscBruttoPozycjiZakupu
		{
			get { return GetProperty<decimal>(WartoscBruttoPozycjiZakupuProperty); }
			set { SetProperty<decimal>(WartoscBruttoPozycjiZakupuProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscBruttoPozycjiZakupuProperty = RegisterBusinessProperty<decimal>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<decimal>("WartoscBruttoPozycjiZakupu"));
		public decimal WartoscNettoPozycjiZakupuWWalucie
		{
			get { return GetProperty<decimal>(WartoscNettoPozycjiZakupuWWalucieProperty); }
			set { SetProperty<decimal>(WartoscNettoPozycjiZakupuWWalucieProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscNettoPozycjiZakupuWWalucieProperty = RegisterBusinessProperty<decimal>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<decimal>("WartoscNettoPozycjiZakupuWWalucie"));
		public decimal WartoscBruttoPozycjiZakupuWWalucie
		{
			get { return GetProperty<decimal>(WartoscBruttoPozycjiZakupuWWalucieProperty); }
			set { SetProperty<decimal>(WartoscBruttoPozycjiZakupuWWalucieProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscBruttoPozycjiZakupuWWalucieProperty = RegisterBusinessProperty<decimal>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<decimal>("WartoscBruttoPozycjiZakupuWWalucie"));
		public decimal WartoscStawkiVat
		{
			get { return GetProperty<decimal>(WartoscStawkiVatProperty); }
			set { SetProperty<decimal>(WartoscStawkiVatProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscStawkiVatProperty = RegisterBusinessProperty<decimal>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<decimal>("WartoscStawkiVat"));
		public string SymbolWaluty
		{
			get { return GetProperty<string>(SymbolWalutyProperty); }
			set { SetProperty<string>(SymbolWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<string> SymbolWalutyProperty = RegisterBusinessProperty<string>(typeof(hanDodatkowyKoszt), new BusinessPropertyInfo<string>("SymbolWaluty"));
	}
}
