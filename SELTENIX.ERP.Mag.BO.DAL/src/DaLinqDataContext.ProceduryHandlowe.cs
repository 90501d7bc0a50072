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
		/// Inserts a row through the add procedure. IdPozycji is both sent in and read back, so
		/// after the call the caller's variable holds the value the procedure wrote to that
		/// parameter. The other parameters are plain inputs, and any null nullable value is sent as
		/// database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaRozliczeniaOpakowanAdd]")]
		public int addmagPozycjaRozliczeniaOpakowan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiMagazynu", DbType="BigInt")] System.Nullable<long> IdLokalizacjiMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kaucja", DbType="Decimal(18,6)")] System.Nullable<decimal> Kaucja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscKaucji", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscKaucji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPozycjaModyfikowana", DbType="Bit")] bool CzyPozycjaModyfikowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Mnoznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Mnoznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wydano", DbType="Decimal(18,6)")] System.Nullable<decimal> Wydano, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przyjeto", DbType="Decimal(18,6)")] System.Nullable<decimal> Przyjeto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// GetCurrentMethod has to run inside this wrapper. It yields this method's attributes
			// and parameter list, and ExecuteMethodCall matches them to the argument array by
			// position. The arguments must therefore stay in exactly the declared order, or values
			// would reach the wrong procedure parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, IdPozycjiDokumentuMagazynowego, IdPozycjiDokumentuHandlowego, IdTowaru, IdLokalizacjiMagazynu, Opis, Kaucja, WartoscKaucji, CzyPozycjaModyfikowana, Mnoznik, Wydano, Przyjeto, IdUzytkownikaSys);
			// Index 0 is the position of IdPozycji in the argument list. The cast is to a
			// non-nullable long, so the procedure must assign this output. A NULL output makes the
			// unboxing throw instead of leaving IdPozycji null.
			IdPozycji = ((long)(result.GetParameterValue(0)));
			// For an int-returning wrapper, ReturnValue holds the procedure's RETURN code, not a
			// row count and not the new key. What each code means is decided by the procedure
			// itself.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes a non-nullable key, so callers cannot send NULL to the delete procedure. The int
		/// result is again the procedure's return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaRozliczeniaOpakowanDelete]")]
		public int deletemagPozycjaRozliczeniaOpakowan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the rows of the get procedure as a sequence typed by
		/// getmagPozycjaRozliczeniaOpakowanResult. LINQ to SQL lets such a result be enumerated
		/// only once, so a caller that needs the rows twice should copy them first, for example
		/// with ToList.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaRozliczeniaOpakowanGet]")]
		public ISingleResult<getmagPozycjaRozliczeniaOpakowanResult> getmagPozycjaRozliczeniaOpakowan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// ReturnValue already is the result sequence here, and the cast only gives it its
			// static type.
			return ((ISingleResult<getmagPozycjaRozliczeniaOpakowanResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the add wrapper, IdPozycji is a plain long input here. It names the row to
		/// update, and nothing is read back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaRozliczeniaOpakowanUpdate]")]
		public int updatemagPozycjaRozliczeniaOpakowan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiMagazynu", DbType="BigInt")] System.Nullable<long> IdLokalizacjiMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kaucja", DbType="Decimal(18,6)")] System.Nullable<decimal> Kaucja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscKaucji", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscKaucji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPozycjaModyfikowana", DbType="Bit")] bool CzyPozycjaModyfikowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Mnoznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Mnoznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wydano", DbType="Decimal(18,6)")] System.Nullable<decimal> Wydano, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przyjeto", DbType="Decimal(18,6)")] System.Nullable<decimal> Przyjeto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The arguments follow the same order as the add call, but the key is passed by value,
			// so no output is collected.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, IdPozycjiDokumentuMagazynowego, IdPozycjiDokumentuHandlowego, IdTowaru, IdLokalizacjiMagazynu, Opis, Kaucja, WartoscKaucji, CzyPozycjaModyfikowana, Mnoznik, Wydano, Przyjeto, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Follows the same add pattern for a second table. IdOpakowaniaJednostkiMiary is the
		/// input-output key that the procedure fills in. IdJednostkiMiary is sent as Int and the
		/// other keys as BigInt, matching each parameter's declared DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowOpakowanieJednostkiMiaryAdd]")]
		public int addtowOpakowanieJednostkiMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpakowaniaJednostkiMiary", DbType="BigInt")] ref System.Nullable<long> IdOpakowaniaJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdOpakowaniaJednostkiMiary, IdJednostkiMiary, IdTowaru, Ilosc, IdUzytkownikaSys);
			// The key is again at position 0. The non-nullable cast means the procedure has to set
			// this key before returning.
			IdOpakowaniaJednostkiMiary = ((long)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one row by its non-nullable key and returns the procedure's return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowOpakowanieJednostkiMiaryDelete]")]
		public int deletetowOpakowanieJednostkiMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpakowaniaJednostkiMiary", DbType="BigInt")] long IdOpakowaniaJednostkiMiary)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdOpakowaniaJednostkiMiary);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads the rows for one key as a single result set of
		/// gettowOpakowanieJednostkiMiaryResult, which can be enumerated once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowOpakowanieJednostkiMiaryGet]")]
		public ISingleResult<gettowOpakowanieJednostkiMiaryResult> gettowOpakowanieJednostkiMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpakowaniaJednostkiMiary", DbType="BigInt")] long IdOpakowaniaJednostkiMiary)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdOpakowaniaJednostkiMiary);
			return ((ISingleResult<gettowOpakowanieJednostkiMiaryResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates by key with the same inputs as the add wrapper. The key is not ref, so no value
		/// is read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowOpakowanieJednostkiMiaryUpdate]")]
		public int updatetowOpakowanieJednostkiMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpakowaniaJednostkiMiary", DbType="BigInt")] long IdOpakowaniaJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdOpakowaniaJednostkiMiary, IdJednostkiMiary, IdTowaru, Ilosc, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdKasy, NaDzien and IdWaluty are inputs. Saldo and CzySaldoBO are input-output
		/// parameters: their current values are sent in, and after the call they hold whatever the
		/// procedure left in them.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.finPrKasaPodajStan")]
		public int finPrKasaPodajStan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKasy", DbType="BigInt")] System.Nullable<long> IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NaDzien", DbType="DateTime")] System.Nullable<System.DateTime> NaDzien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Saldo", DbType="Decimal(18,6)")] ref System.Nullable<decimal> Saldo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CzySaldoBO", DbType="Bit")] ref System.Nullable<bool> CzySaldoBO)
		{
			// Saldo and CzySaldoBO occupy positions 3 and 4 of this argument list, and the reads
			// below depend on that.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKasy, NaDzien, IdWaluty, Saldo, CzySaldoBO);
			// Saldo is the fourth argument, so its index is 3, and CzySaldoBO is index 4. Both
			// casts are to nullable types, so a NULL output simply yields null.
			Saldo = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			CzySaldoBO = ((System.Nullable<bool>)(result.GetParameterValue(4)));
			// The balance arrives through the ref parameters, and the int returned is only the
			// procedure's return code.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls a delete procedure that also returns one result set, read as
		/// hanPrhanDokumentFinansowyDeleteTable rows. WersjaRekordu is sent as a rowversion value
		/// and IdSesji as a uniqueidentifier.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanPrhanDokumentFinansowyDelete")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(hanPrhanDokumentFinansowyDeleteTable))]
		public ISingleResult<hanPrhanDokumentFinansowyDeleteTable> hanPrhanDokumentFinansowyDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@WersjaRekordu", DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdSesji", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NieCofnjiLicznika", DbType="Bit")] System.Nullable<bool> NieCofnjiLicznika)
		{
			// The argument order must match the declared parameters: IdDokumentu, WersjaRekordu,
			// IdSesji, NieCofnjiLicznika.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, WersjaRekordu, IdSesji, NieCofnjiLicznika);
			return ((ISingleResult<hanPrhanDokumentFinansowyDeleteTable>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the same kind of inputs as the delete above, but AktualizacjaFIFO replaces the
		/// rowversion value. No rows are mapped here, so only the procedure's return code comes
		/// back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanPrhanDokumentHandlowyDelete")]
		public int hanPrhanDokumentHandlowyDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@AktualizacjaFIFO", DbType="Bit")] System.Nullable<bool> AktualizacjaFIFO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdSesji", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NieCofnjiLicznika", DbType="Bit")] System.Nullable<bool> NieCofnjiLicznika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, AktualizacjaFIFO, IdSesji, NieCofnjiLicznika);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one position by IdPozycji and exposes the procedure's rows as
		/// hanPrhanPozycjaDokumentuFinansowegoDeleteTable. A null IdPozycji is sent to the
		/// procedure as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanPrhanPozycjaDokumentuFinansowegoDelete")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(hanPrhanPozycjaDokumentuFinansowegoDeleteTable))]
		public ISingleResult<hanPrhanPozycjaDokumentuFinansowegoDeleteTable> hanPrhanPozycjaDokumentuFinansowegoDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((ISingleResult<hanPrhanPozycjaDokumentuFinansowegoDeleteTable>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Follows the same shape as the delete above, but for the trade-document procedure, with
		/// rows typed as hanPrhanPozycjaDokumentuHandlowegoDeleteTable.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanPrhanPozycjaDokumentuHandlowegoDelete")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(hanPrhanPozycjaDokumentuHandlowegoDeleteTable))]
		public ISingleResult<hanPrhanPozycjaDokumentuHandlowegoDeleteTable> hanPrhanPozycjaDokumentuHandlowegoDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((ISingleResult<hanPrhanPozycjaDokumentuHandlowegoDeleteTable>)(result.ReturnValue));
		}

		/// <summary>
		/// IdTransakcji is input-output, and the other thirteen values are inputs. Amounts and the
		/// exchange rate are declared Decimal(18,6), so SQL Server keeps six fractional digits: for
		/// example, 1.2345678 is rounded to 1.234568 on the way in.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanPrhanTransakcjaAdd")]
		public int hanPrhanTransakcjaAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTransakcji", DbType="BigInt")] ref System.Nullable<long> IdTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdRozrachunku", DbType="BigInt")] System.Nullable<long> IdRozrachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Z_IdRozrachunku", DbType="BigInt")] System.Nullable<long> Z_IdRozrachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@DoIdRozrachunku", DbType="BigInt")] System.Nullable<long> DoIdRozrachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuFinansowego", DbType="BigInt")] System.Nullable<long> IdDokumentuFinansowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDokumentuFinansowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuFinansowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Kwota", DbType="Decimal(18,6)")] System.Nullable<decimal> Kwota, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKasy", DbType="BigInt")] System.Nullable<long> IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@KwotaBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty)
		{
			// The fourteen arguments must stay in signature order, because position 0 is read back
			// below as the output.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji, IdRozrachunku, Z_IdRozrachunku, DoIdRozrachunku, IdKontrahenta, IdDokumentuHandlowego, IdDokumentuFinansowego, IdPozycjiDokumentuFinansowego, Kwota, IdKasy, Data, IdWaluty, KwotaBazowa, KursWaluty);
			// Unlike the Generated add wrappers, the output is cast to a nullable long. A NULL
			// from the procedure therefore leaves IdTransakcji null instead of throwing.
			IdTransakcji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by IdTransakcji and exposes the procedure's rows typed as
		/// hanPrhanTransakcjaDeleteTable.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanPrhanTransakcjaDelete")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(hanPrhanTransakcjaDeleteTable))]
		public ISingleResult<hanPrhanTransakcjaDeleteTable> hanPrhanTransakcjaDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTransakcji", DbType="BigInt")] System.Nullable<long> IdTransakcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji);
			return ((ISingleResult<hanPrhanTransakcjaDeleteTable>)(result.ReturnValue));
		}

		/// <summary>
		/// IdTowaru, IdDostawcy and SposobPobieraniaCen are inputs. The seven ref parameters,
		/// CenaNetto through Przelicznik, are input-output values that carry the procedure's
		/// results back to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanPrOstatniaCenaZakupu")]
		public int hanPrOstatniaCenaZakupu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDostawcy", DbType="BigInt")] System.Nullable<long> IdDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@SposobPobieraniaCen", DbType="Int")] System.Nullable<int> SposobPobieraniaCen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaNetto", DbType="Decimal(18,6)")] ref System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaBrutto", DbType="Decimal(18,6)")] ref System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Rabat", DbType="Decimal(18,6)")] ref System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdWaluty", DbType="Int")] ref System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@KursWaluty", DbType="Decimal(18,6)")] ref System.Nullable<decimal> KursWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdJednostki", DbType="Int")] ref System.Nullable<int> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Przelicznik", DbType="Decimal(18,6)")] ref System.Nullable<decimal> Przelicznik)
		{
			// All ten arguments go in declared order. The current values of the ref parameters are
			// sent to the procedure as well, not just received from it.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, IdDostawcy, SposobPobieraniaCen, CenaNetto, CenaBrutto, Rabat, IdWaluty, KursWaluty, IdJednostki, Przelicznik);
			// Indexes 3 to 9 follow the ref parameters' positions in the signature. For example,
			// CenaNetto is the fourth argument (index 3) and Przelicznik the tenth (index 9).
			// Adding a parameter earlier in the signature would shift every one of these indexes.
			CenaNetto = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			CenaBrutto = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			Rabat = ((System.Nullable<decimal>)(result.GetParameterValue(5)));
			IdWaluty = ((System.Nullable<int>)(result.GetParameterValue(6)));
			KursWaluty = ((System.Nullable<decimal>)(result.GetParameterValue(7)));
			IdJednostki = ((System.Nullable<int>)(result.GetParameterValue(8)));
			Przelicznik = ((System.Nullable<decimal>)(result.GetParameterValue(9)));
			// Each output above is cast to a nullable type, so a NULL from the procedure arrives
			// as null rather than throwing. The int returned is the procedure's return code.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Maps a procedure that can return several result sets. The four ResultType attributes
		/// list the row types a caller may request through GetResult&lt;T&gt;, and a type missing
		/// from this list cannot be requested.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanPrPobierzZamowieniaDoRealizacji")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(hanPrPobierzZamowieniaDoRealizacjiTable))]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(hanPrPobierzZamowieniaDoRealizacjiTable1))]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(hanPrPobierzZamowieniaDoRealizacjiTable2))]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(hanPrPobierzZamowieniaDoRealizacjiTable3))]
		public IMultipleResults hanPrPobierzZamowieniaDoRealizacji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdSessji", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdSessji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdZamowien", DbType="VarChar(MAX)")] string IdZamowien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CzySemafor", DbType="Bit")] System.Nullable<bool> CzySemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CzyPrzedplaty", DbType="Bit")] System.Nullable<bool> CzyPrzedplaty)
		{
			// Sends six inputs and no outputs. IdZamowien goes as a VarChar(MAX) string, and nulls
			// are sent as database NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, IdTypuDokumentu, IdSessji, IdZamowien, CzySemafor, CzyPrzedplaty);
			// Callers read the returned IMultipleResults with GetResult<T> in the order the
			// procedure produces its result sets, each set once. It should be disposed afterwards
			// so the underlying reader is released.
			return ((IMultipleResults)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs the procedure for one IdKontrahenta with the session identifier IdSessji and
		/// returns only its return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanPrRealizacjaZamowienKontrahenta")]
		public int hanPrRealizacjaZamowienKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdSessji", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdSessji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, IdSessji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Passes IdZamowien as one VarChar(MAX) string and returns the procedure's return code. No
		/// rows or outputs are read.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanRezerwujZamowienia")]
		public int hanRezerwujZamowienia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdZamowien", DbType="VarChar(MAX)")] string IdZamowien)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZamowien);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Makes the same kind of call keyed by a nullable IdKontrahenta instead of a string, again
		/// returning only the procedure's return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.hanRezerwujZamowieniaKontrahenta")]
		public int hanRezerwujZamowieniaKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
