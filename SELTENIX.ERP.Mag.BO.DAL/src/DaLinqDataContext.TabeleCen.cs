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
		/// The Name string must match the procedure in the database exactly. ExecuteMethodCall
		/// reads it from this attribute at run time, so renaming the C# method leaves the called
		/// procedure unchanged, while editing this string changes it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTrescDokumentuWindykacyjnegoGet]")]
		public ISingleResult<getfinTrescDokumentuWindykacyjnegoResult> getfinTrescDokumentuWindykacyjnego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTresci", DbType="Int")] int IdTresci)
		{
			// GetCurrentMethod supplies this method's MethodInfo so ExecuteMethodCall can read the
			// Function and Parameter attributes. The arguments that follow are matched to the
			// declared parameters by position, so they must stay in signature order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTresci);
			// The declared ISingleResult type tells LINQ to SQL to map each returned row onto
			// getfinTrescDokumentuWindykacyjnegoResult. The sequence can be enumerated only once,
			// so a caller that needs it twice should copy it first, for example with ToList.
			return ((ISingleResult<getfinTrescDokumentuWindykacyjnegoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nazwa is declared VarChar(50) and Tresc VarChar(MAX). These DbType strings describe the
		/// SQL parameters that are created; they do not change the C# string values passed in.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTrescDokumentuWindykacyjnegoUpdate]")]
		public int updatefinTrescDokumentuWindykacyjnego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTresci", DbType="Int")] int IdTresci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tresc", DbType="VarChar(MAX)")] string Tresc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// IdUzytkownikaSys travels to the procedure like any other argument. Every add and
			// update method in this class takes it as its last parameter; the delete and get
			// methods do not take it.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTresci, Nazwa, Tresc, IdUzytkownikaSys);
			// For a method declared to return int, ReturnValue holds the procedure's RETURN
			// status, not a row count or a result set.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdRodzajuOperacji is a ref Nullable&lt;int&gt;, which LINQ to SQL treats as an
		/// input/output parameter. The caller's value, which may be null, is sent in, and the value
		/// the procedure assigns is copied back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloRodzajOperacjiFinansowejAdd]")]
		public int addsloRodzajOperacjiFinansowej([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuOperacji", DbType="Int")] ref System.Nullable<int> IdRodzajuOperacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The order of these arguments fixes the positions that GetParameterValue uses: Nazwa
			// is 0, IdTypuDokumentu 1, IdRodzajuOperacji 2 and IdUzytkownikaSys 3.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Nazwa, IdTypuDokumentu, IdRodzajuOperacji, IdUzytkownikaSys);
			// Index 2 selects IdRodzajuOperacji, the third parameter. The unboxing cast to int
			// expects the procedure to have assigned a value, and the result is wrapped again as
			// Nullable<int> for the ref argument.
			IdRodzajuOperacji = new System.Nullable<int>((int)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloRodzajOperacjiFinansowejDelete]")]
		public int deletesloRodzajOperacjiFinansowej([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuOperacji", DbType="Int")] int IdRodzajuOperacji)
		{
			// Only the key is sent. How the procedure treats rows that refer to this key is
			// decided in the database, and only its RETURN status comes back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRodzajuOperacji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloRodzajOperacjiFinansowejGet]")]
		public ISingleResult<getsloRodzajOperacjiFinansowejResult> getsloRodzajOperacjiFinansowej([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuOperacji", DbType="Int")] int IdRodzajuOperacji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRodzajuOperacji);
			// LINQ to SQL maps returned columns to members of getsloRodzajOperacjiFinansowejResult
			// by name. If a column is renamed in the procedure, the matching member must be
			// renamed too.
			return ((ISingleResult<getsloRodzajOperacjiFinansowejResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloRodzajOperacjiFinansowejUpdate]")]
		public int updatesloRodzajOperacjiFinansowej([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuOperacji", DbType="Int")] int IdRodzajuOperacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Here IdRodzajuOperacji is a plain int input placed third, after IdTypuDokumentu, so
			// nothing is read back after the call.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Nazwa, IdTypuDokumentu, IdRodzajuOperacji, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdPozycji comes first and is a ref Nullable&lt;long&gt; mapped to BigInt. After the call
		/// it holds the value the procedure assigned. The other Nullable arguments are sent as SQL
		/// NULL when they are null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowPozycjaTabeliCenAdd]")]
		public int addtowPozycjaTabeliCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rodzaj", DbType="Int")] System.Nullable<int> Rodzaj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] System.Nullable<int> IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaStala", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaStala, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaStalaBruttoNetto", DbType="Bit")] System.Nullable<bool> CenaStalaBruttoNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajRabatu", DbType="Int")] System.Nullable<int> RodzajRabatu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Fourteen arguments are passed in signature order. IdPozycji, at position 0, is the
			// only one read back afterwards.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdTabeli, IdTowaru, Indeks, Nazwa, Rodzaj, CenaNetto, CenaBrutto, Rabat, IdTypuCeny, CenaStala, CenaStalaBruttoNetto, RodzajRabatu, IdUzytkownikaSys);
			// Position 0 is IdPozycji. Unboxing to long matches its BigInt type, and the cast
			// expects the procedure to have set a value.
			IdPozycji = new System.Nullable<long>((long)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowPozycjaTabeliCenDelete]")]
		public int deletetowPozycjaTabeliCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// The key is a plain long, matching the BigInt type returned by
			// addtowPozycjaTabeliCen.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// The procedure's RETURN status is passed through unchanged.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowPozycjaTabeliCenGet]")]
		public ISingleResult<gettowPozycjaTabeliCenResult> gettowPozycjaTabeliCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// The rows are read only when the caller enumerates the result, so the data context
			// must not be disposed before then.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((ISingleResult<gettowPozycjaTabeliCenResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same fourteen values as addtowPozycjaTabeliCen. IdPozycji is a plain long
		/// input that identifies the row, so no output is copied back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowPozycjaTabeliCenUpdate]")]
		public int updatetowPozycjaTabeliCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rodzaj", DbType="Int")] System.Nullable<int> Rodzaj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] System.Nullable<int> IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaStala", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaStala, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaStalaBruttoNetto", DbType="Bit")] System.Nullable<bool> CenaStalaBruttoNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajRabatu", DbType="Int")] System.Nullable<int> RodzajRabatu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdTabeli, IdTowaru, Indeks, Nazwa, Rodzaj, CenaNetto, CenaBrutto, Rabat, IdTypuCeny, CenaStala, CenaStalaBruttoNetto, RodzajRabatu, IdUzytkownikaSys);
			// Only the RETURN status is returned. Changed column values are not read back into any
			// object.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdTabeli is Int here, unlike the BigInt row keys, so it comes back as
		/// Nullable&lt;int&gt; rather than Nullable&lt;long&gt;.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTabelaCenAdd]")]
		public int addtowTabelaCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] ref System.Nullable<int> IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, Nazwa, IdUzytkownikaSys);
			// Position 0 is IdTabeli, this call's only output. Unboxing to int matches its Int
			// declaration.
			IdTabeli = new System.Nullable<int>((int)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTabelaCenDelete]")]
		public int deletetowTabelaCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli)
		{
			// Only the table key is sent. Rows that use this IdTabeli are handled, if at all, by
			// the procedure itself.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTabelaCenGet]")]
		public ISingleResult<gettowTabelaCenResult> gettowTabelaCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli)
		{
			// The gettowTabelaCenResult rows come from a single result set, which is why
			// ISingleResult is the declared type.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli);
			return ((ISingleResult<gettowTabelaCenResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTabelaCenUpdate]")]
		public int updatetowTabelaCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Nazwa is limited to VarChar(50) here, as in addtowTabelaCen, so both calls declare
			// the same SQL parameter type.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same key layout as the per-item row, with IdGrupy instead of IdTowaru, Indeks and Nazwa.
		/// Of the other fields, only IdTypuCeny and Rabat are kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowPozycjaTabeliCenDlaGrupyAdd]")]
		public int addtowPozycjaTabeliCenDlaGrupy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] System.Nullable<int> IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Six arguments in signature order. IdPozycji is again at position 0.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdTabeli, IdGrupy, IdTypuCeny, Rabat, IdUzytkownikaSys);
			// Reads position 0 as long, so the key type matches the BigInt used by the delete, get
			// and update methods of this group.
			IdPozycji = new System.Nullable<long>((long)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowPozycjaTabeliCenDlaGrupyDelete]")]
		public int deletetowPozycjaTabeliCenDlaGrupy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// This procedure is separate from deletetowPozycjaTabeliCen. The same IdPozycji value
			// passed to the wrong method targets a different procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowPozycjaTabeliCenDlaGrupyGet]")]
		public ISingleResult<gettowPozycjaTabeliCenDlaGrupyResult> gettowPozycjaTabeliCenDlaGrupy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// The rows map onto gettowPozycjaTabeliCenDlaGrupyResult by column name, as in the
			// other get methods.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((ISingleResult<gettowPozycjaTabeliCenDlaGrupyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowPozycjaTabeliCenDlaGrupyUpdate]")]
		public int updatetowPozycjaTabeliCenDlaGrupy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] System.Nullable<int> IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The RETURN status of the update procedure is all that comes back to the caller.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdTabeli, IdGrupy, IdTypuCeny, Rabat, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// DataWystawienia, DataWydaniaSkladnikow and DataPrzyjeciaProduktow are non-nullable
		/// DateTime, so a value must always be supplied. That value must lie within the SQL
		/// DateTime range, which default(DateTime) falls below.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdZlecenieAdd]")]
		public int addprdZlecenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZlecenia", DbType="BigInt")] ref System.Nullable<long> IdZlecenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.DateTime DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(MAX)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWydaniaSkladnikow", DbType="DateTime")] System.DateTime DataWydaniaSkladnikow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataPrzyjeciaProduktow", DbType="DateTime")] System.DateTime DataPrzyjeciaProduktow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWystawienia", DbType="VarChar(50)")] string MiejsceWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawil", DbType="VarChar(50)")] string Wystawil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscRw", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscRw, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscPw", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscPw, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPracownika", DbType="BigInt")] System.Nullable<long> IdPracownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlanu", DbType="BigInt")] System.Nullable<long> IdPlanu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Fifteen arguments in signature order. IdZlecenia sits at position 0, ahead of Numer
			// and the dates.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZlecenia, Numer, DataWystawienia, IdTypuDokumentu, Uwagi, IdLokalizacji, DataWydaniaSkladnikow, DataPrzyjeciaProduktow, MiejsceWystawienia, Wystawil, WartoscRw, WartoscPw, IdPracownika, IdPlanu, IdUzytkownikaSys);
			// Position 0 is IdZlecenia. It is unboxed as long to match BigInt and rewrapped for
			// the ref parameter.
			IdZlecenia = new System.Nullable<long>((long)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdZlecenieDelete]")]
		public int deleteprdZlecenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZlecenia", DbType="BigInt")] long IdZlecenia)
		{
			// Only the order key is passed, and the procedure's RETURN status is returned.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZlecenia);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdZlecenieGet]")]
		public ISingleResult<getprdZlecenieResult> getprdZlecenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZlecenia", DbType="BigInt")] long IdZlecenia)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZlecenia);
			// The rows map onto getprdZlecenieResult. Enumerating the result a second time is not
			// allowed, so cache it if it is needed again.
			return ((ISingleResult<getprdZlecenieResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdZlecenieUpdate]")]
		public int updateprdZlecenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZlecenia", DbType="BigInt")] long IdZlecenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.DateTime DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(MAX)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWydaniaSkladnikow", DbType="DateTime")] System.DateTime DataWydaniaSkladnikow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataPrzyjeciaProduktow", DbType="DateTime")] System.DateTime DataPrzyjeciaProduktow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWystawienia", DbType="VarChar(50)")] string MiejsceWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawil", DbType="VarChar(50)")] string Wystawil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscRw", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscRw, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscPw", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscPw, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPracownika", DbType="BigInt")] System.Nullable<long> IdPracownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlanu", DbType="BigInt")] System.Nullable<long> IdPlanu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The argument list mirrors addprdZlecenie, but IdZlecenia is a plain input here, so
			// no output parameter is read.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZlecenia, Numer, DataWystawienia, IdTypuDokumentu, Uwagi, IdLokalizacji, DataWydaniaSkladnikow, DataPrzyjeciaProduktow, MiejsceWystawienia, Wystawil, WartoscRw, WartoscPw, IdPracownika, IdPlanu, IdUzytkownikaSys);
			// The int cast works because the method is declared to return int, which makes
			// ReturnValue the procedure's RETURN status.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
