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
		/// <summary>
		/// The Name must match the database procedure exactly, schema and brackets included;
		/// ExecuteMethodCall reads it at run time, so a mismatch surfaces only when this method is
		/// called, never at compile time. Each Decimal(18,6) parameter holds at most 12 digits
		/// before the point and 6 after, so 123456789012.123456 fits but 1234567890123 does not.
		/// IdMetodyWydawaniaTowaru and IdUzytkownikaSys are plain int, so they always carry a
		/// value, while the Nullable parameters may be sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaDokumentuMagazynowegoUpdate]")]
		public int updatemagPozycjaDokumentuMagazynowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuMagazynowego", DbType="BigInt")] long IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajTowaru", DbType="TinyInt")] System.Nullable<byte> RodzajTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoUzgodniona", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoUzgodniona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoUzgodniona", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoUzgodniona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatUzgodniony", DbType="Decimal(18,6)")] System.Nullable<decimal> RabatUzgodniony, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatUzgodnionyDokumentu", DbType="Decimal(18,6)")] System.Nullable<decimal> RabatUzgodnionyDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoUzgodnionaPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoUzgodnionaPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoUzgodnionaPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoUzgodnionaPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscStawkiVat", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] int IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDoZwrotu", DbType="BigInt")] System.Nullable<long> IdPozycjiDoZwrotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiRemanentu", DbType="BigInt")] System.Nullable<long> IdPozycjiRemanentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiPrzesuniecia", DbType="BigInt")] System.Nullable<long> IdPozycjiPrzesuniecia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiRozliczeniaOpakowan", DbType="BigInt")] System.Nullable<long> IdPozycjiRozliczeniaOpakowan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Arguments must stay in the signature's order because ExecuteMethodCall pairs each
			// value with the ParameterAttribute at the same position; swapping two same-typed
			// arguments such as IdPozycji and IdTowaru would still compile but feed each value
			// into the other's procedure parameter. GetCurrentMethod works only while this call
			// sits directly in the mapped method, since it returns whichever method is running.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentuMagazynowego, IdTowaru, Nazwa, RodzajTowaru, Opis, CenaNettoUzgodniona, CenaBruttoUzgodniona, RabatUzgodniony, RabatUzgodnionyDokumentu, CenaNettoUzgodnionaPoRabacie, CenaBruttoUzgodnionaPoRabacie, IdStawkiVat, WartoscStawkiVat, IdJednostkiMiary, Ilosc, Przelicznik, IloscWJednostcePodstawowej, Data, LP, IdMetodyWydawaniaTowaru, IdPozycjiDoZwrotu, IdPozycjiDokumentuHandlowego, IdPozycjiRemanentu, IdPartii, IdPozycjiPrzesuniecia, Indeks, WartoscNetto, WartoscBrutto, WartoscNettoBazowa, WartoscBruttoBazowa, WagaBrutto, IdPozycjiRozliczeniaOpakowan, IdUzytkownikaSys);
			// ReturnValue holds the procedure's RETURN status boxed as an object; the cast unboxes
			// it as int, so callers receive that status code rather than any rows or a count
			// computed by LINQ to SQL.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdPozycji is a ref Nullable&lt;long&gt;, which LINQ to SQL treats as an input-output
		/// parameter: the caller may pass null, and after the call the variable holds whatever the
		/// procedure left in that parameter. The 14 parameters are the same, in the same order, as
		/// updatemagPozycjaRemanentu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaRemanentuAdd]")]
		public int addmagPozycjaRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWedlugSystemu", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWedlugSystemu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscStwierdzona", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscStwierdzona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] System.Nullable<int> IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostceMiary", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostceMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// IdPozycji is sent first, with the caller's current value, and its place at position
			// 0 is what the read-back below depends on.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, LP, IdTowaru, IloscWedlugSystemu, IloscStwierdzona, IdMetodyWydawaniaTowaru, IdJednostkiMiary, IloscWJednostceMiary, Przelicznik, CenaNetto, IdStawkiVat, CenaBrutto, IdUzytkownikaSys);
			// GetParameterValue takes the zero-based position among the method's parameters, so 0
			// is IdPozycji; assigning it to the ref argument passes the procedure's value out to
			// the caller. Moving IdPozycji in the signature requires changing this index in step.
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The status code is read after the output parameter has been copied, and is unboxed
			// as int like in the other wrappers.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes take the key as a plain long, so a Nullable key obtained from
		/// addmagPozycjaRemanentu has to be unwrapped before it can be passed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaRemanentuDelete]")]
		public int deletemagPozycjaRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// Only the key is sent; which rows the procedure removes is decided entirely on the
			// server.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// The int is the procedure's return value, so telling whether a row existed depends on
			// what that procedure returns, not on LINQ to SQL.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mapped as yielding one result set, whose rows are materialised as
		/// getmagPozycjaRemanentuResult objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaRemanentuGet]")]
		public ISingleResult<getmagPozycjaRemanentuResult> getmagPozycjaRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// The procedure runs during this call; its rows are read from the open data reader
			// only as the returned result is enumerated.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// An ISingleResult can be enumerated only once, so a caller needing the rows twice has
			// to copy them first, for example with ToList.
			return ((ISingleResult<getmagPozycjaRemanentuResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same 14 parameters in the same order as addmagPozycjaRemanentu, except that
		/// IdPozycji is a required long input here instead of a ref output, so an update always
		/// supplies a key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaRemanentuUpdate]")]
		public int updatemagPozycjaRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWedlugSystemu", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWedlugSystemu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscStwierdzona", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscStwierdzona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] System.Nullable<int> IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostceMiary", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostceMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Every field is sent on each call; a null Nullable argument goes out as SQL NULL
			// rather than being left out, so a partial update has to pass the current values of
			// fields it does not change.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, LP, IdTowaru, IloscWedlugSystemu, IloscStwierdzona, IdMetodyWydawaniaTowaru, IdJednostkiMiary, IloscWJednostceMiary, Przelicznik, CenaNetto, IdStawkiVat, CenaBrutto, IdUzytkownikaSys);
			// Returns the procedure's status code unboxed as int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdDokumentu is the ref output at position 0. IdTypuDokumentu, IdStatusu, Wartosc,
		/// Nadwyzki, Niedobory and IdUzytkownikaSys are non-nullable and always sent as values; the
		/// three decimals are bounded by Decimal(18,6), so 1234567890123.5, with 13 digits before
		/// the point, does not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagRemanentAdd]")]
		public int addmagRemanent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] ref System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawi", DbType="VarChar(50)")] string Wystawi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSesji", DbType="BigInt")] System.Nullable<long> IdSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] int IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] decimal Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nadwyzki", DbType="Decimal(18,6)")] decimal Nadwyzki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Niedobory", DbType="Decimal(18,6)")] decimal Niedobory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// IdDokumentu goes in with the caller's value, null allowed, ahead of the twelve
			// inputs in signature order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, IdTypuDokumentu, IdLokalizacji, Numer, DataWystawienia, Wystawi, Uwagi, IdSesji, IdStatusu, Wartosc, Nadwyzki, Niedobory, IdUzytkownikaSys);
			// Index 0 is IdDokumentu because it is the first parameter; the ref assignment makes
			// the procedure's value visible to the caller.
			IdDokumentu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The return status is unboxed only after the output key has been copied out.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The key parameter is the same IdDokumentu that addmagRemanent writes back, so a value
		/// obtained there can be passed here once it has been unwrapped from its Nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagRemanentDelete]")]
		public int deletemagRemanent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu)
		{
			// Sends only IdDokumentu; any effect on related rows is left to the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu);
			// The int is the procedure's return value, unboxed.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Keyed by IdDokumentu, the procedure's rows are materialised as getmagRemanentResult
		/// objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagRemanentGet]")]
		public ISingleResult<getmagRemanentResult> getmagRemanent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu)
		{
			// The procedure runs here; rows stream from the reader as the result is enumerated.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu);
			// The result can be walked only once, so callers that need it again should buffer it.
			return ((ISingleResult<getmagRemanentResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same 13 parameters in the same order as addmagRemanent, with IdDokumentu as a
		/// required long input rather than a ref output.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagRemanentUpdate]")]
		public int updatemagRemanent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawi", DbType="VarChar(50)")] string Wystawi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSesji", DbType="BigInt")] System.Nullable<long> IdSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] int IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] decimal Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nadwyzki", DbType="Decimal(18,6)")] decimal Nadwyzki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Niedobory", DbType="Decimal(18,6)")] decimal Niedobory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Numer and Wystawi are declared VarChar(50) and Uwagi VarChar(2000), non-Unicode
			// types, and those declared types and lengths are what the arguments are sent with.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, IdTypuDokumentu, IdLokalizacji, Numer, DataWystawienia, Wystawi, Uwagi, IdSesji, IdStatusu, Wartosc, Nadwyzki, Niedobory, IdUzytkownikaSys);
			// Returns the procedure's status code unboxed as int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nine parameters, of which IdSpecyfikacji is the ref output at position 0 and the other
		/// eight are inputs, mostly Nullable; the order matches
		/// updatemagSpecyfikacjaPartiiDokumentu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagSpecyfikacjaPartiiDokumentuAdd]")]
		public int addmagSpecyfikacjaPartiiDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSpecyfikacji", DbType="BigInt")] ref System.Nullable<long> IdSpecyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZrealizowana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZrealizowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZarezerwowana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZarezerwowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKodu", DbType="BigInt")] System.Nullable<long> IdKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// IdSpecyfikacji is passed first with the caller's value, null allowed, before the
			// procedure may overwrite it.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSpecyfikacji, IdDokumentu, IdPozycji, IdPartii, Ilosc, IloscZrealizowana, IloscZarezerwowana, IdKodu, IdUzytkownikaSys);
			// Index 0 reads IdSpecyfikacji back, because it is the first parameter in the
			// signature.
			IdSpecyfikacji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The status code is unboxed after the output key is copied.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by IdSpecyfikacji alone, passed as a plain long.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagSpecyfikacjaPartiiDokumentuDelete]")]
		public int deletemagSpecyfikacjaPartiiDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSpecyfikacji", DbType="BigInt")] long IdSpecyfikacji)
		{
			// Only the key is sent to the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSpecyfikacji);
			// Returns the procedure's return value, not a row count.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Keyed by IdSpecyfikacji, rows are materialised as
		/// getmagSpecyfikacjaPartiiDokumentuResult objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagSpecyfikacjaPartiiDokumentuGet]")]
		public ISingleResult<getmagSpecyfikacjaPartiiDokumentuResult> getmagSpecyfikacjaPartiiDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSpecyfikacji", DbType="BigInt")] long IdSpecyfikacji)
		{
			// The procedure runs here, and its rows are read lazily as the result is enumerated.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSpecyfikacji);
			// Single-pass result, so it should be buffered before a second enumeration.
			return ((ISingleResult<getmagSpecyfikacjaPartiiDokumentuResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same nine parameters in the same order as the add wrapper, with IdSpecyfikacji as a
		/// required long input.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagSpecyfikacjaPartiiDokumentuUpdate]")]
		public int updatemagSpecyfikacjaPartiiDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSpecyfikacji", DbType="BigInt")] long IdSpecyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZrealizowana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZrealizowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZarezerwowana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZarezerwowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKodu", DbType="BigInt")] System.Nullable<long> IdKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Every field is sent, a null Nullable going out as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSpecyfikacji, IdDokumentu, IdPozycji, IdPartii, Ilosc, IloscZrealizowana, IloscZarezerwowana, IdKodu, IdUzytkownikaSys);
			// Returns the status code unboxed as int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the other add wrappers, the ref output IdRekordu is the eighth parameter, after
		/// seven inputs that are all non-nullable and so are always sent as values;
		/// IdUzytkownikaSys follows it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStanMagazynuAdd]")]
		public int addmagStanMagazynu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] long IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] decimal Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZablokowana", DbType="Decimal(18,6)")] decimal IloscZablokowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZarezerwowana", DbType="Decimal(18,6)")] decimal IloscZarezerwowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWEdycji", DbType="Decimal(18,6)")] decimal IloscWEdycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] ref System.Nullable<long> IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// IdRekordu is passed in its signature slot, between IloscWEdycji and
			// IdUzytkownikaSys, so the argument order and the index read below agree.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, IdPartii, Ilosc, IloscZablokowana, IloscZarezerwowana, IdTowaru, IloscWEdycji, IdRekordu, IdUzytkownikaSys);
			// Index 7 is IdRekordu when counting from 0: IdLokalizacji 0, IdPartii 1, Ilosc 2,
			// IloscZablokowana 3, IloscZarezerwowana 4, IdTowaru 5, IloscWEdycji 6, IdRekordu 7.
			// Inserting a parameter before it shifts this index, and a stale index would read
			// another parameter or fail the cast.
			IdRekordu = ((System.Nullable<long>)(result.GetParameterValue(7)));
			// The status code is unboxed after IdRekordu has been written back.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletion is keyed by the pair IdLokalizacji and IdPartii rather than by the IdRekordu
		/// that addmagStanMagazynu returns, so a caller must hold both ids to remove a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStanMagazynuDelete]")]
		public int deletemagStanMagazynu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] long IdPartii)
		{
			// Both keys are sent in signature order, IdLokalizacji first, then IdPartii.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, IdPartii);
			// Returns the procedure's return value unboxed as int.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
