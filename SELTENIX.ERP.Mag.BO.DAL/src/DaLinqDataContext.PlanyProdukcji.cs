/*
 * Maps SQL Server stored procedures onto typed methods of the LINQ to SQL DataContext, with add,
 * delete and get procedures for towTowarMagazyn, towCenaKoduKreskowego,
 * hanGrupaPozycjiDokumentuHandlowego, prdPlan and prdPlanPozycja, and update procedures for the
 * first four. Each method's FunctionAttribute names the procedure, and each ParameterAttribute
 * gives the SQL name and type of one argument. The body fetches its own MethodInfo and passes it,
 * with the argument values, to ExecuteMethodCall, which reads those attributes to build and run
 * the command. Mutating methods return the procedure's integer return status, and get methods
 * return a typed row sequence. Add methods that take a ref nullable key copy it back from the
 * executed command, so the caller gets the key through the variable it passed. Warnings 8669
 * (nullable annotations outside a nullable context) and 1591 (missing XML comments on public
 * members) are switched off for the declarations below.
 */
#pragma warning disable 8669
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using System.Reflection;


	public partial class DaLinqDataContext : global::System.Data.Linq.DataContext
	{
		/// <summary>
		/// The Name is sent to the database as written, schema and brackets included. Renaming the
		/// C# method therefore changes nothing about which procedure runs, but renaming the
		/// procedure in the database means editing this string.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarMagazynAdd]")]
		public int addtowTowarMagazyn([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMagazynu", DbType="BigInt")] long IdMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Niewidoczny", DbType="Bit")] bool Niewidoczny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// GetCurrentMethod is declared to return MethodBase, hence the cast. It yields this
			// very method, whose FunctionAttribute and ParameterAttributes carry the whole mapping
			// that ExecuteMethodCall reads.
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			// ExecuteMethodCall pairs each value with the parameter at the same position in the
			// signature, so this list must keep that order. Niewidoczny is sent as a SQL Bit.
			// Errors raised inside the procedure surface as a SqlException here, not as a return
			// code.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdTowaru, IdMagazynu, Niewidoczny, IdUzytkownikaSys);
			// ReturnValue holds the procedure's RETURN status, unboxed to int. The meaning of any
			// particular code is decided inside the procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This procedure identifies its row by the pair IdTowaru and IdMagazynu; neither ID alone
		/// is passed, so both must be known to delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarMagazynDelete]")]
		public int deletetowTowarMagazyn([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMagazynu", DbType="BigInt")] long IdMagazynu)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			// Only the two key values are sent; unlike add and update, no IdUzytkownikaSys goes
			// with a delete.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdTowaru, IdMagazynu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Keyed by the same pair as delete, but a get returns rows instead of a status code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarMagazynGet]")]
		public ISingleResult<gettowTowarMagazynResult> gettowTowarMagazyn([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMagazynu", DbType="BigInt")] long IdMagazynu)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			// Because the method returns ISingleResult, the procedure's result set is mapped onto
			// gettowTowarMagazynResult by column name.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdTowaru, IdMagazynu);
			// The row sequence is read from an open data reader and can be enumerated only once; a
			// caller that needs the rows twice should copy them into a list first.
			return ((ISingleResult<gettowTowarMagazynResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Update takes the same four arguments as add. With IdTowaru and IdMagazynu forming the
		/// key, Niewidoczny and IdUzytkownikaSys are the only other values sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarMagazynUpdate]")]
		public int updatetowTowarMagazyn([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMagazynu", DbType="BigInt")] long IdMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Niewidoczny", DbType="Bit")] bool Niewidoczny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdTowaru, IdMagazynu, Niewidoczny, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdCenyKodu is a ref long? so that it acts as an in-out parameter: its current value goes
		/// in, and after the call it holds what the procedure left in it. For example, if a caller
		/// passes null and the procedure sets the parameter to 15, the caller's variable reads 15
		/// afterwards. CenaNetto, CenaBrutto, Marza, Narzut and KursWaluty are Decimal(18,6),
		/// allowing at most 12 digits before the point and 6 after (18 − 6 = 12), and each may be
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowCenaKoduKreskowegoAdd]")]
		public int addtowCenaKoduKreskowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdCenyKodu", DbType="BigInt")] ref System.Nullable<long> IdCenyKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKodu", DbType="BigInt")] long IdKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] int IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Marza", DbType="Decimal(18,6)")] global::System.Nullable<decimal> Marza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Narzut", DbType="Decimal(18,6)")] global::System.Nullable<decimal> Narzut, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursWaluty", DbType="Decimal(18,6)")] global::System.Nullable<decimal> KursWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			// IdCenyKodu is listed first, matching its position in the signature, which is the
			// index read back on the next line.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdCenyKodu, IdKodu, IdTypuCeny, CenaNetto, CenaBrutto, Marza, Narzut, KursWaluty, IdUzytkownikaSys);
			// GetParameterValue(0) returns the post-execution value of the first method parameter,
			// indexed by the C# signature. Moving IdCenyKodu elsewhere in the signature would
			// require changing this index. The cast to long? keeps a NULL from the database as
			// null instead of throwing.
			IdCenyKodu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The key is written back before returning, so the caller's variable is set even
			// though only the status code is returned.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Delete and get take the key as a plain long. A key obtained from add's ref long? must
		/// therefore be unwrapped with .Value, which throws InvalidOperationException if add left
		/// it null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowCenaKoduKreskowegoDelete]")]
		public int deletetowCenaKoduKreskowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdCenyKodu", DbType="BigInt")] long IdCenyKodu)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdCenyKodu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// One key selects the row, and the rows come back as gettowCenaKoduKreskowegoResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowCenaKoduKreskowegoGet]")]
		public ISingleResult<gettowCenaKoduKreskowegoResult> gettowCenaKoduKreskowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdCenyKodu", DbType="BigInt")] long IdCenyKodu)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdCenyKodu);
			// This is the same single-pass row sequence as the other get methods, so enumerate it
			// at most once.
			return ((ISingleResult<gettowCenaKoduKreskowegoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Update passes IdCenyKodu by value and never calls GetParameterValue, so anything the
		/// procedure writes to that parameter is not returned to the caller. All other arguments
		/// match add in type and order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowCenaKoduKreskowegoUpdate]")]
		public int updatetowCenaKoduKreskowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdCenyKodu", DbType="BigInt")] long IdCenyKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKodu", DbType="BigInt")] long IdKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] int IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Marza", DbType="Decimal(18,6)")] global::System.Nullable<decimal> Marza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Narzut", DbType="Decimal(18,6)")] global::System.Nullable<decimal> Narzut, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursWaluty", DbType="Decimal(18,6)")] global::System.Nullable<decimal> KursWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			// Nine values are sent in signature order, the same list as add apart from the key
			// being passed by value.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdCenyKodu, IdKodu, IdTypuCeny, CenaNetto, CenaBrutto, Marza, Narzut, KursWaluty, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Only IdGrupyPozycji is ref. IdTowaru is nullable but input-only, so a group can be sent
		/// with a SQL NULL IdTowaru. Nazwa and Opis are declared VarChar(200) and VarChar(1000),
		/// and a null string is sent as NULL. The monetary and quantity values are Decimal(18,6)
		/// and none of them is computed here. CenaNettoPoRabacie, WartoscNetto and the like are
		/// passed exactly as the caller supplies them, so any consistency between them is up to the
		/// caller or the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanGrupaPozycjiDokumentuHandlowegoAdd]")]
		public int addhanGrupaPozycjiDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyPozycji", DbType="BigInt")] ref System.Nullable<long> IdGrupyPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] global::System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] global::System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatDokumentu", DbType="Decimal(18,6)")] global::System.Nullable<decimal> RabatDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoPoRabacie", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaNettoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoPoRabacie", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaBruttoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] global::System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] global::System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] global::System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscStawkiVat", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			// Nineteen values are passed in signature order. A value moved within this list would
			// be sent under another parameter's name, so the signature and this list must always
			// change together.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdGrupyPozycji, IdTowaru, Nazwa, Opis, CenaNetto, CenaBrutto, Rabat, RabatDokumentu, CenaNettoPoRabacie, CenaBruttoPoRabacie, Ilosc, IdJednostkiMiary, IdStawkiVat, WartoscStawkiVat, WartoscNetto, WartoscBrutto, WartoscNettoBazowa, WartoscBruttoBazowa, IdUzytkownikaSys);
			// Index 0 is IdGrupyPozycji, the first parameter, read back and cast to long? as in
			// the other add methods.
			IdGrupyPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by the single key that add writes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanGrupaPozycjiDokumentuHandlowegoDelete]")]
		public int deletehanGrupaPozycjiDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyPozycji", DbType="BigInt")] long IdGrupyPozycji)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdGrupyPozycji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Rows are returned as gethanGrupaPozycjiDokumentuHandlowegoResult and can be read only
		/// once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanGrupaPozycjiDokumentuHandlowegoGet]")]
		public ISingleResult<gethanGrupaPozycjiDokumentuHandlowegoResult> gethanGrupaPozycjiDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyPozycji", DbType="BigInt")] long IdGrupyPozycji)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdGrupyPozycji);
			return ((ISingleResult<gethanGrupaPozycjiDokumentuHandlowegoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Update takes the same 19 values as add. The key goes in by value as a non-nullable long,
		/// so the caller must already hold a key, typically the one add wrote back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanGrupaPozycjiDokumentuHandlowegoUpdate]")]
		public int updatehanGrupaPozycjiDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyPozycji", DbType="BigInt")] long IdGrupyPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] global::System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] global::System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatDokumentu", DbType="Decimal(18,6)")] global::System.Nullable<decimal> RabatDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoPoRabacie", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaNettoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoPoRabacie", DbType="Decimal(18,6)")] global::System.Nullable<decimal> CenaBruttoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] global::System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] global::System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] global::System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscStawkiVat", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] global::System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			// The argument order mirrors add exactly; keep both lists aligned with their
			// signatures if a column is added.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdGrupyPozycji, IdTowaru, Nazwa, Opis, CenaNetto, CenaBrutto, Rabat, RabatDokumentu, CenaNettoPoRabacie, CenaBruttoPoRabacie, Ilosc, IdJednostkiMiary, IdStawkiVat, WartoscStawkiVat, WartoscNetto, WartoscBrutto, WartoscNettoBazowa, WartoscBruttoBazowa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The three DateTime values are nullable and sent as SQL DateTime. IdTypuDokumentu is a
		/// required int. Numer and Utworzyl are declared VarChar(50), while Uwagi is VarChar(MAX)
		/// and has no declared length limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdPlanAdd]")]
		public int addprdPlan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlanu", DbType="BigInt")] ref System.Nullable<long> IdPlanu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] global::System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOd", DbType="DateTime")] global::System.Nullable<System.DateTime> DataOd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDo", DbType="DateTime")] global::System.Nullable<System.DateTime> DataDo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] global::System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Utworzyl", DbType="VarChar(50)")] string Utworzyl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(MAX)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			// Ten values are sent, with IdPlanu first so that it sits at index 0 for the
			// read-back.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdPlanu, Numer, DataUtworzenia, DataOd, DataDo, IdTypuDokumentu, IdLokalizacji, Utworzyl, Uwagi, IdUzytkownikaSys);
			// The plan key is copied back into the caller's variable. A plan item created later
			// needs this value as its IdPlanu, so the plan add has to run before the item add.
			IdPlanu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by the plan key only; no user ID is passed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdPlanDelete]")]
		public int deleteprdPlan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlanu", DbType="BigInt")] long IdPlanu)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdPlanu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the plan rows as getprdPlanResult for the given key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdPlanGet]")]
		public ISingleResult<getprdPlanResult> getprdPlan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlanu", DbType="BigInt")] long IdPlanu)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdPlanu);
			return ((ISingleResult<getprdPlanResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The same ten values as add, with IdPlanu passed by value as the key of the row to
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdPlanUpdate]")]
		public int updateprdPlan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlanu", DbType="BigInt")] long IdPlanu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] global::System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOd", DbType="DateTime")] global::System.Nullable<System.DateTime> DataOd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDo", DbType="DateTime")] global::System.Nullable<System.DateTime> DataDo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] global::System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Utworzyl", DbType="VarChar(50)")] string Utworzyl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(MAX)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdPlanu, Numer, DataUtworzenia, DataOd, DataDo, IdTypuDokumentu, IdLokalizacji, Utworzyl, Uwagi, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike most values in this document, IdPlanu, IdProduktu, IdReceptury and Ilosc are
		/// non-nullable, so an item cannot be sent without them. IdPlanu is a plain long, so the
		/// key from addprdPlan must be unwrapped first. Ilosc, IloscWJednostcePodstawowej and
		/// Przelicznik are sent as separate values, and none is derived from the others in this
		/// method.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdPlanPozycjaAdd]")]
		public int addprdPlanPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlanu", DbType="BigInt")] long IdPlanu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdProduktu", DbType="BigInt")] long IdProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdReceptury", DbType="BigInt")] long IdReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] decimal Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWaznosci", DbType="DateTime")] global::System.Nullable<System.DateTime> DataWaznosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerPartii", DbType="VarChar(50)")] string NumerPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KosztDodatkowy", DbType="Decimal(18,6)")] global::System.Nullable<decimal> KosztDodatkowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] global::System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] global::System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] global::System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKoduKreskowego", DbType="BigInt")] global::System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanowanaDataProdukcji", DbType="DateTime")] global::System.Nullable<System.DateTime> PlanowanaDataProdukcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			// Fourteen values are passed in signature order, with IdPozycji first.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdPozycji, IdPlanu, IdProduktu, IdReceptury, Ilosc, DataWaznosci, NumerPartii, KosztDodatkowy, IdJednostkiMiary, IloscWJednostcePodstawowej, Przelicznik, IdKoduKreskowego, PlanowanaDataProdukcji, IdUzytkownikaSys);
			// Index 0 reads IdPozycji back after execution, and the cast to long? preserves a
			// NULL.
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one plan item by its own key, independent of IdPlanu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdPlanPozycjaDelete]")]
		public int deleteprdPlanPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the item rows as getprdPlanPozycjaResult for the given IdPozycji.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdPlanPozycjaGet]")]
		public ISingleResult<getprdPlanPozycjaResult> getprdPlanPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			global::System.Reflection.MethodInfo methodInfo = ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod()));
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdPozycji);
			// As with every get here, the sequence streams from the reader and supports a single
			// enumeration.
			return ((ISingleResult<getprdPlanPozycjaResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
