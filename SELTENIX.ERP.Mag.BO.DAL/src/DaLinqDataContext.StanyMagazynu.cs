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
		/// Reads stock for one IdLokalizacji and IdPartii pair. The Name in each
		/// ParameterAttribute, not the C# parameter name, is what reaches SQL, so renaming a C#
		/// parameter leaves the call unchanged, while editing Name or DbType changes the command
		/// sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStanMagazynuGet]")]
		public ISingleResult<getmagStanMagazynuResult> getmagStanMagazynu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] long IdPartii)
		{
			// GetCurrentMethod returns this method, so its attributes drive the mapping. The
			// arguments must follow the signature's order, because ExecuteMethodCall pairs the
			// values with the declared parameters by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, IdPartii);
			// The rows are read from a live data reader as they are enumerated, so the result can
			// be walked only once; copy it into a list if it is needed twice.
			return ((ISingleResult<getmagStanMagazynuResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Each quantity is declared Decimal(18,6): 18 digits in all, 6 after the point, leaving 12
		/// before it, so 123456789012.123456 is the widest value that fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStanMagazynuUpdate]")]
		public int updatemagStanMagazynu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] long IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] decimal Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZablokowana", DbType="Decimal(18,6)")] decimal IloscZablokowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZarezerwowana", DbType="Decimal(18,6)")] decimal IloscZarezerwowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWEdycji", DbType="Decimal(18,6)")] decimal IloscWEdycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// No parameter is by ref, so nothing is read back from the call; the int is the
			// procedure's RETURN value unboxed from ReturnValue.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, IdPartii, Ilosc, IloscZablokowana, IloscZarezerwowana, IdTowaru, IloscWEdycji, IdRekordu, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// IdRekordu is by ref, so it is sent as an input-output parameter; the caller may pass
		/// null, and after the call it holds whatever the procedure left in it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStanRezerwacjiTowaruAdd]")]
		public int addmagStanRezerwacjiTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscDostepna", DbType="Decimal(18,6)")] decimal IloscDostepna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZarezerwowana", DbType="Decimal(18,6)")] decimal IloscZarezerwowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZablokowana", DbType="Decimal(18,6)")] decimal IloscZablokowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWEdycji", DbType="Decimal(18,6)")] decimal IloscWEdycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] ref System.Nullable<long> IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The nullable IdRekordu goes in at position 6 like any other argument; a null value
			// is sent as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, IdTowaru, IloscDostepna, IloscZarezerwowana, IloscZablokowana, IloscWEdycji, IdRekordu, IdUzytkownikaSys);
			// Index 6 is IdRekordu's zero-based position: IdLokalizacji 0, IdTowaru 1,
			// IloscDostepna 2, IloscZarezerwowana 3, IloscZablokowana 4, IloscWEdycji 5, IdRekordu
			// 6. Reordering the signature without moving this index would read back the wrong
			// parameter. An output left as DBNull comes back as null through the long? cast.
			IdRekordu = ((long?)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Identified by the IdLokalizacji and IdTowaru pair, the same pair the get and add methods
		/// for this procedure group take.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStanRezerwacjiTowaruDelete]")]
		public int deletemagStanRezerwacjiTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru)
		{
			// The int is the procedure's RETURN value; this wrapper gives no separate count of
			// deleted rows.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, IdTowaru);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Reads by the IdLokalizacji and IdTowaru pair; the row shape is the
		/// getmagStanRezerwacjiTowaruResult class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStanRezerwacjiTowaruGet]")]
		public ISingleResult<getmagStanRezerwacjiTowaruResult> getmagStanRezerwacjiTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru)
		{
			// Both keys are plain inputs, so the call is a read with no values coming back through
			// parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, IdTowaru);
			// The cast only reinterprets ReturnValue; the rows themselves are not pulled from the
			// reader until the caller enumerates the result.
			return ((ISingleResult<getmagStanRezerwacjiTowaruResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Unlike the add method, IdRekordu is passed by value here, so the caller must already
		/// hold the key it wants sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStanRezerwacjiTowaruUpdate]")]
		public int updatemagStanRezerwacjiTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscDostepna", DbType="Decimal(18,6)")] decimal IloscDostepna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZarezerwowana", DbType="Decimal(18,6)")] decimal IloscZarezerwowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZablokowana", DbType="Decimal(18,6)")] decimal IloscZablokowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWEdycji", DbType="Decimal(18,6)")] decimal IloscWEdycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Eight arguments in signature order; the four quantities share the Decimal(18,6)
			// limit of 12 integer and 6 fractional digits.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, IdTowaru, IloscDostepna, IloscZarezerwowana, IloscZablokowana, IloscWEdycji, IdRekordu, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// IdStatusu is the first parameter and is by ref, so the procedure can return a key
		/// through it. Nazwa is declared VarChar(50) and Opis VarChar(200).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStatusMagazynuAdd]")]
		public int addmagStatusMagazynu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] ref System.Nullable<int> IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(200)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// A null Nazwa or Opis is sent as SQL NULL; IdStatusu goes out with its current value,
			// which may be null.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu, Nazwa, Opis, IdUzytkownikaSys);
			// Index 0 matches IdStatusu's position first in the signature; the int? cast yields
			// null if the procedure left the output empty.
			IdStatusu = ((int?)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Takes only the int key; IdStatusu is declared Int here, not BigInt as the stock and
		/// transaction keys are.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStatusMagazynuDelete]")]
		public int deletemagStatusMagazynu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] int IdStatusu)
		{
			// The single argument is bound to the procedure's IdStatusu parameter by the
			// attribute's Name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns the rows for one IdStatusu as getmagStatusMagazynuResult objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStatusMagazynuGet]")]
		public ISingleResult<getmagStatusMagazynuResult> getmagStatusMagazynu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] int IdStatusu)
		{
			// GetCurrentMethod resolves to this method, so the procedure named in its own
			// FunctionAttribute is the one run.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu);
			return ((ISingleResult<getmagStatusMagazynuResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the same four values as the add method, but IdStatusu is by value, so the caller
		/// supplies the key of the row to change.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStatusMagazynuUpdate]")]
		public int updatemagStatusMagazynu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] int IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(200)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// No output parameters, so only the RETURN value is taken from the result.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu, Nazwa, Opis, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Here IdStatusu is a plain input, so the caller chooses the key and nothing is read back
		/// after the call, in contrast to addmagStatusMagazynu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStatusRemanentuAdd]")]
		public int addmagStatusRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] int IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(200)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// With no by-ref parameters, there is no GetParameterValue step; the int is the
			// procedure's RETURN value.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu, Nazwa, Opis, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Removes by the int IdStatusu key alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStatusRemanentuDelete]")]
		public int deletemagStatusRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] int IdStatusu)
		{
			// Same pattern as the other deletes: one argument, RETURN value unboxed to int.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns the rows for one IdStatusu as getmagStatusRemanentuResult objects, read lazily
		/// from the reader.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStatusRemanentuGet]")]
		public ISingleResult<getmagStatusRemanentuResult> getmagStatusRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] int IdStatusu)
		{
			// The argument list holds only IdStatusu, matching the one declared parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu);
			return ((ISingleResult<getmagStatusRemanentuResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Signature matches addmagStatusRemanentu exactly, so both wrappers send the same four
		/// values to different procedures.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagStatusRemanentuUpdate]")]
		public int updatemagStatusRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] int IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(200)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Four arguments in signature order, all inputs.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu, Nazwa, Opis, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// IdTransakcji is by ref and first. Z_IdLokalizacji, DoIdLokalizacji, IloscPoTransakcji
		/// and the four price and cost fields are nullable and go as SQL NULL when null, while
		/// IdLokalizacji, Ilosc, IdPozycjiDokumentu and Data must always carry a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagTransakcjaAdd]")]
		public int addmagTransakcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTransakcji", DbType="BigInt")] ref System.Nullable<long> IdTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] long IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Z_IdLokalizacji", DbType="BigInt")] System.Nullable<long> Z_IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoIdLokalizacji", DbType="BigInt")] System.Nullable<long> DoIdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] decimal Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentu", DbType="BigInt")] long IdPozycjiDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.DateTime Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscPoTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DodatkowyKosztNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> DodatkowyKosztNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DodatkowyKosztBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> DodatkowyKosztBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Fifteen arguments in signature order. Data maps to SQL datetime, whose range starts
			// far later than DateTime.MinValue, so a default, unset DateTime cannot be sent.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji, IdTowaru, IdPartii, IdLokalizacji, Z_IdLokalizacji, DoIdLokalizacji, Ilosc, IdPozycjiDokumentu, Data, IloscPoTransakcji, CenaNettoZakupu, CenaBruttoZakupu, DodatkowyKosztNetto, DodatkowyKosztBrutto, IdUzytkownikaSys);
			// Index 0 is IdTransakcji's position, so this reads the key the procedure wrote back;
			// null if it wrote none.
			IdTransakcji = ((long?)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Removes one transaction by IdTransakcji alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagTransakcjaDelete]")]
		public int deletemagTransakcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTransakcji", DbType="BigInt")] long IdTransakcji)
		{
			// The RETURN value is unboxed to int; no parameters are read back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns the rows for one IdTransakcji as getmagTransakcjaResult objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagTransakcjaGet]")]
		public ISingleResult<getmagTransakcjaResult> getmagTransakcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTransakcji", DbType="BigInt")] long IdTransakcji)
		{
			// One argument bound by position to the IdTransakcji parameter declared above.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji);
			return ((ISingleResult<getmagTransakcjaResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same fifteen parameters as the add method, but IdTransakcji is by value, so the caller
		/// names the transaction to change.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagTransakcjaUpdate]")]
		public int updatemagTransakcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTransakcji", DbType="BigInt")] long IdTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] long IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Z_IdLokalizacji", DbType="BigInt")] System.Nullable<long> Z_IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoIdLokalizacji", DbType="BigInt")] System.Nullable<long> DoIdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] decimal Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentu", DbType="BigInt")] long IdPozycjiDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.DateTime Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscPoTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DodatkowyKosztNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> DodatkowyKosztNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DodatkowyKosztBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> DodatkowyKosztBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Argument order must stay aligned with the signature, as fourteen of the fifteen
			// values are of repeated types and a swap would not fail to compile.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji, IdTowaru, IdPartii, IdLokalizacji, Z_IdLokalizacji, DoIdLokalizacji, Ilosc, IdPozycjiDokumentu, Data, IloscPoTransakcji, CenaNettoZakupu, CenaBruttoZakupu, DodatkowyKosztNetto, DodatkowyKosztBrutto, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// IdPracownika is by ref and first. Zdjecie is a LINQ Binary mapped to the Image type;
		/// null there, in the nullable dates and ids, or in any string is sent as SQL NULL. Plec is
		/// a non-nullable bool, so it is always sent as a bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpraPracownikAdd]")]
		public int addpraPracownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPracownika", DbType="BigInt")] ref System.Nullable<long> IdPracownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Imie1", DbType="VarChar(50)")] string Imie1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Imie2", DbType="VarChar(50)")] string Imie2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwisko", DbType="VarChar(50)")] string Nazwisko, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Plec", DbType="Bit")] bool Plec, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUrodzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUrodzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceUrodzenia", DbType="VarChar(100)")] string MiejsceUrodzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zdjecie", DbType="Image")] System.Data.Linq.Binary Zdjecie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresuZameldowania", DbType="BigInt")] System.Nullable<long> IdAdresuZameldowania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresuDoKorespondencji", DbType="BigInt")] System.Nullable<long> IdAdresuDoKorespondencji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NIP", DbType="VarChar(20)")] string NIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PESEL", DbType="VarChar(20)")] string PESEL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Stanowisko", DbType="VarChar(100)")] string Stanowisko, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZatrudnienia", DbType="DateTime")] System.Nullable<System.DateTime> DataZatrudnienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImieOjca", DbType="VarChar(50)")] string ImieOjca, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImieMatki", DbType="VarChar(50)")] string ImieMatki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaDokumentuTozsamosci", DbType="VarChar(50)")] string NazwaDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerDokumentuTozsamosci", DbType="VarChar(100)")] string NumerDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DokumentWydanyPrzez", DbType="VarChar(100)")] string DokumentWydanyPrzez, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUrzeduSkarbowego", DbType="BigInt")] System.Nullable<long> IdUrzeduSkarbowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(MAX)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kod", DbType="VarChar(20)")] string Kod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrEwidencyjny", DbType="VarChar(30)")] string NrEwidencyjny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Twenty-five arguments in signature order; many neighbours are strings of the same
			// type, so a misplaced one would compile and send a value under the wrong SQL
			// parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPracownika, Imie1, Imie2, Nazwisko, Plec, DataUrodzenia, MiejsceUrodzenia, Zdjecie, IdAdresuZameldowania, IdAdresuDoKorespondencji, NIP, PESEL, Stanowisko, DataZatrudnienia, ImieOjca, ImieMatki, NazwaDokumentuTozsamosci, NumerDokumentuTozsamosci, DokumentWydanyPrzez, IdUrzeduSkarbowego, Uwagi, IdS, Kod, NrEwidencyjny, IdUzytkownikaSys);
			// Index 0 is IdPracownika's position, so this reads back the key the procedure wrote,
			// or null if it wrote none.
			IdPracownika = ((long?)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Removes one employee record by IdPracownika alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpraPracownikDelete]")]
		public int deletepraPracownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPracownika", DbType="BigInt")] long IdPracownika)
		{
			// The RETURN value is unboxed to int; nothing comes back through parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPracownika);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns the rows for one IdPracownika as getpraPracownikResult objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpraPracownikGet]")]
		public ISingleResult<getpraPracownikResult> getpraPracownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPracownika", DbType="BigInt")] long IdPracownika)
		{
			// One argument bound by position to the IdPracownika parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPracownika);
			// As with the other get methods, rows stream from the reader on enumeration and can be
			// read only once.
			return ((ISingleResult<getpraPracownikResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
