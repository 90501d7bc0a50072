/*
 * Exposes database stored procedures as typed methods on the LINQ to SQL data context: one add,
 * get, update and delete set each for cash reports, their balances, their positions and packaging
 * settlement documents, plus an update for production plan positions. Every method passes its own
 * MethodInfo and its arguments to ExecuteMethodCall, which reads the Function and Parameter
 * attributes to build the procedure call, runs it through the context and returns an
 * IExecuteResult. Add methods take the key as a ref nullable, so the value the procedure writes
 * back ends up in the caller's variable. Get methods return an ISingleResult of rows, and the rest
 * return the procedure's integer return value. No state is kept here beyond the context itself,
 * and only the add methods hand back a key for later get, update or delete calls.
 */
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;

	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Updates one production plan position in a single procedure call. The procedure name
		/// comes from the Name in this attribute, not from the C# method name, so renaming the
		/// method does not change which procedure runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdPlanPozycjaUpdate]")]
		public int updateprdPlanPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlanu", DbType="BigInt")] long IdPlanu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdProduktu", DbType="BigInt")] long IdProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdReceptury", DbType="BigInt")] long IdReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] decimal Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWaznosci", DbType="DateTime")] System.Nullable<System.DateTime> DataWaznosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerPartii", DbType="VarChar(50)")] string NumerPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KosztDodatkowy", DbType="Decimal(18,6)")] System.Nullable<decimal> KosztDodatkowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKoduKreskowego", DbType="BigInt")] System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanowanaDataProdukcji", DbType="DateTime")] System.Nullable<System.DateTime> PlanowanaDataProdukcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// ExecuteMethodCall pairs the argument values with the method's parameters by
			// position. The order of the values here must therefore match the parameter list
			// exactly; a swapped pair of same-typed ids would still run but would send each value
			// under the other parameter's name. GetCurrentMethod is how the attributes on this
			// very method reach the call.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdPozycji, IdPlanu, IdProduktu, IdReceptury, Ilosc, DataWaznosci, NumerPartii, KosztDodatkowy, IdJednostkiMiary, IloscWJednostcePodstawowej, Przelicznik, IdKoduKreskowego, PlanowanaDataProdukcji, IdUzytkownikaSys);
			// The procedure's return value is unboxed to int and handed to the caller unchanged;
			// this code gives no meaning to any value of it.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts a cash report header. IdRaportu is a ref nullable, which LINQ to SQL maps to an
		/// input/output parameter, so whatever the caller holds (often null) is sent in and the
		/// procedure's value comes back out.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowyAdd]")]
		public int addfinRaportKasowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] ref System.Nullable<long> IdRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] System.Nullable<long> IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataSporzadzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataSporzadzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataPoczatkowa", DbType="DateTime")] System.Nullable<System.DateTime> DataPoczatkowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataKoncowa", DbType="DateTime")] System.Nullable<System.DateTime> DataKoncowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sporzadzil", DbType="VarChar(100)")] string Sporzadzil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The ref parameter is passed by value into this call; the caller's variable only
			// changes through the explicit read-back on the next line.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdRaportu, IdKasy, Numer, DataSporzadzenia, DataPoczatkowa, DataKoncowa, Sporzadzil, IdTypuDokumentu, IdUzytkownikaSys);
			// Index 0 is IdRaportu because it is the first parameter of this method. If parameters
			// were reordered, this index would have to follow, or the key would be read from the
			// wrong parameter or fail the cast to long?.
			IdRaportu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The return code is returned separately from the key, so a caller needs both the out
			// value and this number to judge the result of the insert.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes a cash report by its key. The key is a plain long, so null cannot be passed; the
		/// return code is the only feedback on whether a row was affected.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowyDelete]")]
		public int deletefinRaportKasowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] long IdRaportu)
		{
			// A single-argument call; the value is bound to the IdRaportu parameter named in the
			// attribute above.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdRaportu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads a cash report by key. Rows are mapped to getfinRaportKasowyResult by column name,
		/// so a column renamed in the procedure stops filling the matching property.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowyGet]")]
		public ISingleResult<getfinRaportKasowyResult> getfinRaportKasowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] long IdRaportu)
		{
			// Only the call is set up and run here; the rows are read when the caller enumerates
			// the result.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdRaportu);
			// An ISingleResult can be enumerated only once. A caller that needs the rows twice
			// should copy them, for example with ToList, before iterating again.
			return ((ISingleResult<getfinRaportKasowyResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Overwrites a cash report identified by IdRaportu with the given values. Nullable
		/// arguments left null are sent as database NULL rather than skipped, so a partial update
		/// with nulls clears those columns unless the procedure itself treats NULL differently.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowyUpdate]")]
		public int updatefinRaportKasowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] long IdRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] System.Nullable<long> IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataSporzadzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataSporzadzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataPoczatkowa", DbType="DateTime")] System.Nullable<System.DateTime> DataPoczatkowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataKoncowa", DbType="DateTime")] System.Nullable<System.DateTime> DataKoncowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sporzadzil", DbType="VarChar(100)")] string Sporzadzil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The same nine values in the same order as the add call, except that the key is a
			// plain input here rather than an output.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdRaportu, IdKasy, Numer, DataSporzadzenia, DataPoczatkowa, DataKoncowa, Sporzadzil, IdTypuDokumentu, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts one balance row of a cash report. IdRaportu links it to a report header created
		/// by addfinRaportKasowy, so the header key must exist first. Each amount is declared as
		/// Decimal(18,6), which allows up to 12 digits before the point and 6 after, e.g.
		/// 123456789012.123456.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowySaldoAdd]")]
		public int addfinRaportKasowySaldo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSalda", DbType="BigInt")] ref System.Nullable<long> IdSalda, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] System.Nullable<long> IdRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanPoczatkowy", DbType="Decimal(18,6)")] System.Nullable<decimal> StanPoczatkowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wplaty", DbType="Decimal(18,6)")] System.Nullable<decimal> Wplaty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wyplaty", DbType="Decimal(18,6)")] System.Nullable<decimal> Wyplaty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanKoncowy", DbType="Decimal(18,6)")] System.Nullable<decimal> StanKoncowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanPoczatkowyBazowy", DbType="Decimal(18,6)")] System.Nullable<decimal> StanPoczatkowyBazowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WplatyBazowe", DbType="Decimal(18,6)")] System.Nullable<decimal> WplatyBazowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WyplatyBazowe", DbType="Decimal(18,6)")] System.Nullable<decimal> WyplatyBazowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanKoncowyBazowy", DbType="Decimal(18,6)")] System.Nullable<decimal> StanKoncowyBazowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The amounts are passed through exactly as given; nothing here derives the closing
			// balances from the opening balance, payments in and payments out, so any consistency
			// between them is up to the caller or the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdSalda, IdRaportu, IdWaluty, StanPoczatkowy, Wplaty, Wyplaty, StanKoncowy, StanPoczatkowyBazowy, WplatyBazowe, WyplatyBazowe, StanKoncowyBazowy, IdUzytkownikaSys);
			// Index 0 is IdSalda, the first parameter; the generated key is copied back into the
			// caller's variable after the call completes.
			IdSalda = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one balance row by its own key; it does not take the report key, so removing all
		/// balances of a report means one call per IdSalda.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowySaldoDelete]")]
		public int deletefinRaportKasowySaldo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSalda", DbType="BigInt")] long IdSalda)
		{
			// The single value is bound to IdSalda by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdSalda);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads a single balance row set by its key, mapped by column name onto
		/// getfinRaportKasowySaldoResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowySaldoGet]")]
		public ISingleResult<getfinRaportKasowySaldoResult> getfinRaportKasowySaldo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSalda", DbType="BigInt")] long IdSalda)
		{
			// The result object wraps the rows the procedure returns; it is cast to the typed
			// single-result interface on the next line.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdSalda);
			return ((ISingleResult<getfinRaportKasowySaldoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Overwrites every column of a balance row; as with the other updates, null arguments are
		/// sent as NULL and are not ignored.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowySaldoUpdate]")]
		public int updatefinRaportKasowySaldo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSalda", DbType="BigInt")] long IdSalda, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] System.Nullable<long> IdRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanPoczatkowy", DbType="Decimal(18,6)")] System.Nullable<decimal> StanPoczatkowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wplaty", DbType="Decimal(18,6)")] System.Nullable<decimal> Wplaty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wyplaty", DbType="Decimal(18,6)")] System.Nullable<decimal> Wyplaty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanKoncowy", DbType="Decimal(18,6)")] System.Nullable<decimal> StanKoncowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanPoczatkowyBazowy", DbType="Decimal(18,6)")] System.Nullable<decimal> StanPoczatkowyBazowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WplatyBazowe", DbType="Decimal(18,6)")] System.Nullable<decimal> WplatyBazowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WyplatyBazowe", DbType="Decimal(18,6)")] System.Nullable<decimal> WyplatyBazowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanKoncowyBazowy", DbType="Decimal(18,6)")] System.Nullable<decimal> StanKoncowyBazowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Argument order mirrors addfinRaportKasowySaldo, with IdSalda now an input-only key.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdSalda, IdRaportu, IdWaluty, StanPoczatkowy, Wplaty, Wyplaty, StanKoncowy, StanPoczatkowyBazowy, WplatyBazowe, WyplatyBazowe, StanKoncowyBazowy, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Links a document to a cash report as one position. Both IdRaportu and IdDokumentu are
		/// nullable here, and null is sent as NULL; whether that is accepted is decided by the
		/// procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowyPozycjaAdd]")]
		public int addfinRaportKasowyPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] System.Nullable<long> IdRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Four values, bound in the order the parameters are declared.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdPozycji, IdRaportu, IdDokumentu, IdUzytkownikaSys);
			// Reads back the position key written by the procedure into the first parameter.
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes one position by its key; the linked document itself is not passed and is
		/// untouched by this call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowyPozycjaDelete]")]
		public int deletefinRaportKasowyPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// The single key value is bound to IdPozycji.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the rows for one position, mapped onto getfinRaportKasowyPozycjaResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowyPozycjaGet]")]
		public ISingleResult<getfinRaportKasowyPozycjaResult> getfinRaportKasowyPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// As with the other get methods, the rows are read later, when the caller enumerates.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdPozycji);
			return ((ISingleResult<getfinRaportKasowyPozycjaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reassigns an existing position to the given report and document, sending nulls as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRaportKasowyPozycjaUpdate]")]
		public int updatefinRaportKasowyPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] System.Nullable<long> IdRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The key goes first, as in the add call, so the argument layout of add and update
			// stays the same.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdPozycji, IdRaportu, IdDokumentu, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts a packaging settlement document. The contractor name, tax id and address fields
		/// are sent as separate values along with IdKontrahenta, so the document stores its own
		/// copy of those details rather than only the contractor key. TypIdentVATKontrahenta is a
		/// non-nullable int and is always sent, even when the caller leaves it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagRozliczenieOpakowanAdd]")]
		public int addmagRozliczenieOpakowan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] ref System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWystawienia", DbType="VarChar(50)")] string MiejsceWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscKaucji", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscKaucji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawil", DbType="VarChar(100)")] string Wystawil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zatwierdzil", DbType="VarChar(100)")] string Zatwierdzil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKontrahenta", DbType="VarChar(200)")] string NazwaKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NipKontrahenta", DbType="VarChar(20)")] string NipKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokalKontrahenta", DbType="VarChar(100)")] string UlicaLokalKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejscowoscKontrahenta", DbType="VarChar(100)")] string MiejscowoscKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowyKontrahenta", DbType="VarChar(50)")] string KodPocztowyKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WojewodztwoKontrahenta", DbType="VarChar(100)")] string WojewodztwoKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKrajuKontrahenta", DbType="VarChar(50)")] string KodKrajuKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypIdentVATKontrahenta", DbType="Int")] int TypIdentVATKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Twenty-two values; their order must match the parameter list one for one, and
			// several neighbours share a type (strings, nullable longs), so a misordered pair
			// would not be caught when compiling.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdDokumentu, Numer, DataWystawienia, MiejsceWystawienia, IdTypuDokumentu, IdKontrahenta, IdDokumentuMagazynowego, IdDokumentuHandlowego, WartoscKaucji, Wystawil, Zatwierdzil, IdLokalizacji, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, WojewodztwoKontrahenta, KodKrajuKontrahenta, Uwagi, TypIdentVATKontrahenta, IdUzytkownikaSys);
			// Index 0 is IdDokumentu, the first parameter, through which the new document key
			// comes back.
			IdDokumentu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes a packaging settlement document by its key and returns the procedure's return
		/// code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagRozliczenieOpakowanDelete]")]
		public int deletemagRozliczenieOpakowan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu)
		{
			// Binds the single key to IdDokumentu.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdDokumentu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads one packaging settlement document by key into getmagRozliczenieOpakowanResult
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagRozliczenieOpakowanGet]")]
		public ISingleResult<getmagRozliczenieOpakowanResult> getmagRozliczenieOpakowan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu)
		{
			// Runs the get procedure; the typed result is returned as is, without being enumerated
			// here.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdDokumentu);
			return ((ISingleResult<getmagRozliczenieOpakowanResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Overwrites a packaging settlement document with the given header, contractor and address
		/// values. Text parameters carry declared lengths, for example VarChar(2000) for Uwagi and
		/// VarChar(20) for NipKontrahenta.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagRozliczenieOpakowanUpdate]")]
		public int updatemagRozliczenieOpakowan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWystawienia", DbType="VarChar(50)")] string MiejsceWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscKaucji", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscKaucji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawil", DbType="VarChar(100)")] string Wystawil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zatwierdzil", DbType="VarChar(100)")] string Zatwierdzil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKontrahenta", DbType="VarChar(200)")] string NazwaKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NipKontrahenta", DbType="VarChar(20)")] string NipKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokalKontrahenta", DbType="VarChar(100)")] string UlicaLokalKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejscowoscKontrahenta", DbType="VarChar(100)")] string MiejscowoscKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowyKontrahenta", DbType="VarChar(50)")] string KodPocztowyKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WojewodztwoKontrahenta", DbType="VarChar(100)")] string WojewodztwoKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKrajuKontrahenta", DbType="VarChar(50)")] string KodKrajuKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypIdentVATKontrahenta", DbType="Int")] int TypIdentVATKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Same order as the add call; IdDokumentu is input-only here, so the caller's key is
			// never changed by an update.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), IdDokumentu, Numer, DataWystawienia, MiejsceWystawienia, IdTypuDokumentu, IdKontrahenta, IdDokumentuMagazynowego, IdDokumentuHandlowego, WartoscKaucji, Wystawil, Zatwierdzil, IdLokalizacji, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, WojewodztwoKontrahenta, KodKrajuKontrahenta, Uwagi, TypIdentVATKontrahenta, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
