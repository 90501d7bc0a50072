#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanLokalizacjaHistoriaUpdate]")]
		public int updatehanLokalizacjaHistoria([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHistorii", DbType="BigInt")] long IdHistorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.DateTime Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(255)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKrotka", DbType="VarChar(50)")] string NazwaKrotka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NIP", DbType="VarChar(20)")] string NIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Regon", DbType="VarChar(20)")] string Regon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KRS", DbType="VarChar(20)")] string KRS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPodatnikUE", DbType="Bit")] System.Nullable<bool> CzyPodatnikUE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadlokalizacji", DbType="BigInt")] System.Nullable<long> IdNadlokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDrzewka", DbType="VarChar(900)")] string SciezkaDrzewka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdHistorii, IdLokalizacji, Data, Nazwa, NazwaKrotka, NIP, Regon, KRS, CzyPodatnikUE, IdAdresu, IdNadlokalizacji, SciezkaDrzewka, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPodsumowaniaVatDokumentuHandlowegoAdd]")]
		public int addhanPodsumowaniaVatDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] ref System.Nullable<long> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] int IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscVat", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyZmodifykowano", DbType="Bit")] bool CzyZmodifykowano, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscVatBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscVatBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdDokumentu, IdStawkiVat, WartoscNetto, WartoscVat, WartoscBrutto, CzyZmodifykowano, WartoscNettoBazowa, WartoscVatBazowa, WartoscBruttoBazowa, IdUzytkownikaSys);
			Id = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPodsumowaniaVatDokumentuHandlowegoDelete]")]
		public int deletehanPodsumowaniaVatDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPodsumowaniaVatDokumentuHandlowegoGet]")]
		public ISingleResult<gethanPodsumowaniaVatDokumentuHandlowegoResult> gethanPodsumowaniaVatDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((ISingleResult<gethanPodsumowaniaVatDokumentuHandlowegoResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPodsumowaniaVatDokumentuHandlowegoUpdate]")]
		public int updatehanPodsumowaniaVatDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] int IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscVat", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyZmodifykowano", DbType="Bit")] bool CzyZmodifykowano, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscVatBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscVatBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdDokumentu, IdStawkiVat, WartoscNetto, WartoscVat, WartoscBrutto, CzyZmodifykowano, WartoscNettoBazowa, WartoscVatBazowa, WartoscBruttoBazowa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuFinansowegoAdd]")]
		public int addhanPozycjaDokumentuFinansowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TytulPlatnosci", DbType="VarChar(500)")] string TytulPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRozrachunku", DbType="BigInt")] System.Nullable<long> IdRozrachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozOryginalnej", DbType="BigInt")] System.Nullable<long> IdPozOryginalnej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozKorygowanej", DbType="BigInt")] System.Nullable<long> IdPozKorygowanej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, TytulPlatnosci, Wartosc, IdRozrachunku, IdPozOryginalnej, IdPozKorygowanej, Data, LP, WartoscBazowa, IdUzytkownikaSys);
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuFinansowegoDelete]")]
		public int deletehanPozycjaDokumentuFinansowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuFinansowegoGet]")]
		public ISingleResult<gethanPozycjaDokumentuFinansowegoResult> gethanPozycjaDokumentuFinansowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((ISingleResult<gethanPozycjaDokumentuFinansowegoResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuFinansowegoUpdate]")]
		public int updatehanPozycjaDokumentuFinansowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TytulPlatnosci", DbType="VarChar(500)")] string TytulPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRozrachunku", DbType="BigInt")] System.Nullable<long> IdRozrachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozOryginalnej", DbType="BigInt")] System.Nullable<long> IdPozOryginalnej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozKorygowanej", DbType="BigInt")] System.Nullable<long> IdPozKorygowanej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, TytulPlatnosci, Wartosc, IdRozrachunku, IdPozOryginalnej, IdPozKorygowanej, Data, LP, WartoscBazowa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuHandlowegoAdd]")]
		public int addhanPozycjaDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajTowaru", DbType="TinyInt")] System.Nullable<byte> RodzajTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatDokumentu", DbType="Decimal(18,6)")] System.Nullable<decimal> RabatDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscStawkiVat", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozOryginalnej", DbType="BigInt")] System.Nullable<long> IdPozOryginalnej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozKorygowanej", DbType="BigInt")] System.Nullable<long> IdPozKorygowanej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozOstatniej", DbType="BigInt")] System.Nullable<long> IdPozOstatniej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiMagazynu", DbType="BigInt")] System.Nullable<long> IdLokalizacjiMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] int IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParagonu", DbType="BigInt")] System.Nullable<long> IdParagonu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPozycjaKosztowa", DbType="Bit")] bool CzyPozycjaKosztowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszuPromocji", DbType="Int")] System.Nullable<int> IdFunduszuPromocji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyPozycji", DbType="BigInt")] System.Nullable<long> IdGrupyPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPromocji", DbType="VarChar(50)")] string KodPromocji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, IdTowaru, Nazwa, RodzajTowaru, Opis, CenaNetto, CenaBrutto, Rabat, RabatDokumentu, CenaNettoPoRabacie, CenaBruttoPoRabacie, IdStawkiVat, WartoscStawkiVat, IdJednostkiMiary, Ilosc, Przelicznik, IloscWJednostcePodstawowej, IdPozOryginalnej, IdPozKorygowanej, IdPozOstatniej, Data, LP, IdLokalizacjiMagazynu, IdPartii, IdMetodyWydawaniaTowaru, IdS, IdParagonu, CenaBruttoZakupu, Indeks, WartoscNetto, WartoscBrutto, WartoscNettoBazowa, WartoscBruttoBazowa, CzyPozycjaKosztowa, IdFunduszuPromocji, WagaBrutto, IdGrupyPozycji, KodPromocji, IdUzytkownikaSys);
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuHandlowegoDelete]")]
		public int deletehanPozycjaDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuHandlowegoGet]")]
		public ISingleResult<gethanPozycjaDokumentuHandlowegoResult> gethanPozycjaDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((ISingleResult<gethanPozycjaDokumentuHandlowegoResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
