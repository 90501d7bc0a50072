/*
 * Exposes SQL Server stored procedures as typed methods on the LINQ to SQL data context: one
 * employee update plus add, delete, get and update calls for several dictionary tables. Each
 * method hands its own MethodInfo and its arguments to ExecuteMethodCall, which reads the Function
 * and Parameter attributes to build and run the procedure call. Add methods that take the key by
 * ref read the key back from the first parameter afterwards. Get methods return the procedure's
 * result set as an ISingleResult, and all other methods return the procedure's integer return
 * value. Every add and update method shown passes IdUzytkownikaSys as its last argument.
 */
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
		/// The Name in FunctionAttribute picks the procedure, not the C# method name. Each
		/// ParameterAttribute Name becomes the SQL parameter name, and its DbType sets the type and
		/// size, such as VarChar(50) for name fields and Image for the photo passed as Binary.
		/// Nullable ids and dates let the caller send NULL for optional links and dates, while Plec
		/// is always sent as a bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpraPracownikUpdate]")]
		public int updatepraPracownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPracownika", DbType="BigInt")] long IdPracownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Imie1", DbType="VarChar(50)")] string Imie1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Imie2", DbType="VarChar(50)")] string Imie2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwisko", DbType="VarChar(50)")] string Nazwisko, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Plec", DbType="Bit")] bool Plec, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUrodzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUrodzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceUrodzenia", DbType="VarChar(100)")] string MiejsceUrodzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zdjecie", DbType="Image")] System.Data.Linq.Binary Zdjecie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresuZameldowania", DbType="BigInt")] System.Nullable<long> IdAdresuZameldowania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresuDoKorespondencji", DbType="BigInt")] System.Nullable<long> IdAdresuDoKorespondencji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NIP", DbType="VarChar(20)")] string NIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PESEL", DbType="VarChar(20)")] string PESEL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Stanowisko", DbType="VarChar(100)")] string Stanowisko, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZatrudnienia", DbType="DateTime")] System.Nullable<System.DateTime> DataZatrudnienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImieOjca", DbType="VarChar(50)")] string ImieOjca, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImieMatki", DbType="VarChar(50)")] string ImieMatki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaDokumentuTozsamosci", DbType="VarChar(50)")] string NazwaDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerDokumentuTozsamosci", DbType="VarChar(100)")] string NumerDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DokumentWydanyPrzez", DbType="VarChar(100)")] string DokumentWydanyPrzez, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUrzeduSkarbowego", DbType="BigInt")] System.Nullable<long> IdUrzeduSkarbowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(MAX)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kod", DbType="VarChar(20)")] string Kod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrEwidencyjny", DbType="VarChar(30)")] string NrEwidencyjny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Values must follow the same order as the method's parameter list, because
			// ExecuteMethodCall pairs each value with the parameter at the same position in the
			// MethodInfo. Swapping two string arguments here would write one column's value into
			// another without any error.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdPracownika, Imie1, Imie2, Nazwisko, Plec, DataUrodzenia, MiejsceUrodzenia, Zdjecie, IdAdresuZameldowania, IdAdresuDoKorespondencji, NIP, PESEL, Stanowisko, DataZatrudnienia, ImieOjca, ImieMatki, NazwaDokumentuTozsamosci, NumerDokumentuTozsamosci, DokumentWydanyPrzez, IdUrzeduSkarbowego, Uwagi, IdS, Kod, NrEwidencyjny, IdUzytkownikaSys);
			// For a procedure mapped to an int return type, ReturnValue holds the value of the
			// procedure's RETURN statement. Its meaning is defined by the procedure, not by the
			// data context.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdBanku is a ref parameter, which LINQ to SQL sends as an input-output parameter: the
		/// caller's value goes in and the procedure's output value comes back. The bank key is
		/// BigInt and maps to long, while the other dictionary keys in this file are Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloBankAdd]")]
		public int addsloBank([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] ref System.Nullable<long> IdBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrRozliczeniowy", DbType="VarChar(8)")] string NrRozliczeniowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBankuDoKursow", DbType="BigInt")] System.Nullable<long> IdBankuDoKursow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyCentralaDoKursow", DbType="Bit")] bool CzyCentralaDoKursow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Passing IdBanku here only copies its current value into the argument array. The
			// caller's ref variable is not changed by this call, which is why the next line
			// assigns it explicitly.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdBanku, NrRozliczeniowy, Nazwa, IdAdresu, IdBankuDoKursow, CzyCentralaDoKursow, IdUzytkownikaSys);
			// Index 0 is the zero-based position of IdBanku in the method's parameter list. If a
			// parameter is ever placed before it, this index must move with it, or a different
			// parameter's value would be cast and returned.
			IdBanku = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The key comes back through the ref parameter and the status through the return
			// value, so a caller reads both after the call.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The key is non-nullable, so a delete always names exactly one bank key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloBankDelete]")]
		public int deletesloBank([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] long IdBanku)
		{
			// The single key is the only value mapped, at position 0, to the procedure's IdBanku
			// parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdBanku);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Rows of the procedure's result set are mapped onto getsloBankResult by matching column
		/// names to that type's mapped members.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloBankGet]")]
		public ISingleResult<getsloBankResult> getsloBank([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] long IdBanku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdBanku);
			// An ISingleResult can be enumerated only once. A caller that needs the rows more than
			// once should copy them first, for example with ToList.
			return ((ISingleResult<getsloBankResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same parameters as addsloBank, except that IdBanku is passed by value, because
		/// the key already exists and nothing is read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloBankUpdate]")]
		public int updatesloBank([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] long IdBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrRozliczeniowy", DbType="VarChar(8)")] string NrRozliczeniowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBankuDoKursow", DbType="BigInt")] System.Nullable<long> IdBankuDoKursow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyCentralaDoKursow", DbType="Bit")] bool CzyCentralaDoKursow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// IdBankuDoKursow and CzyCentralaDoKursow follow the same order as in the add call, so
			// both procedures receive matching argument lists.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdBanku, NrRozliczeniowy, Nazwa, IdAdresu, IdBankuDoKursow, CzyCentralaDoKursow, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// IdBranzy is an Int key, so the ref parameter is Nullable&lt;int&gt;. The caller's value
		/// goes in, and the procedure's output comes back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloBranzaAdd]")]
		public int addsloBranza([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBranzy", DbType="Int")] ref System.Nullable<int> IdBranzy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdBranzy, Nazwa, Opis, IdUzytkownikaSys);
			// As in addsloBank, the output is read by position 0, which must stay aligned with the
			// IdBranzy parameter.
			IdBranzy = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes one industry entry by its Int key and returns the procedure's return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloBranzaDelete]")]
		public int deletesloBranza([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBranzy", DbType="Int")] int IdBranzy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdBranzy);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the procedure's result set mapped onto getsloBranzaResult, which can be
		/// enumerated once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloBranzaGet]")]
		public ISingleResult<getsloBranzaResult> getsloBranza([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBranzy", DbType="Int")] int IdBranzy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdBranzy);
			return ((ISingleResult<getsloBranzaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Opis is limited to VarChar(500) and Nazwa to VarChar(50), the same sizes as in
		/// addsloBranza, so both calls send the same declared sizes.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloBranzaUpdate]")]
		public int updatesloBranza([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBranzy", DbType="Int")] int IdBranzy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdBranzy, Nazwa, Opis, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// KodWgEcod is declared as VarChar(3) and IdS as VarChar(40). IdJednostki is the ref Int
		/// key returned by the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloJednostkaMiaryAdd]")]
		public int addsloJednostkaMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="Int")] ref System.Nullable<int> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(100)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodWgEcod", DbType="VarChar(3)")] string KodWgEcod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdJednostki, Nazwa, IdS, Opis, KodWgEcod, IdUzytkownikaSys);
			// Reads the output key from position 0 and writes it back into the caller's ref
			// variable.
			IdJednostki = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes one unit of measure by its Int key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloJednostkaMiaryDelete]")]
		public int deletesloJednostkaMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="Int")] int IdJednostki)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdJednostki);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Maps the procedure's rows onto getsloJednostkaMiaryResult. The result set can be read
		/// only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloJednostkaMiaryGet]")]
		public ISingleResult<getsloJednostkaMiaryResult> getsloJednostkaMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="Int")] int IdJednostki)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdJednostki);
			return ((ISingleResult<getsloJednostkaMiaryResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Matches addsloJednostkaMiary except that the key goes in by value, so the argument order
		/// Nazwa, IdS, Opis, KodWgEcod must stay the same in both methods.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloJednostkaMiaryUpdate]")]
		public int updatesloJednostkaMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="Int")] int IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(100)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodWgEcod", DbType="VarChar(3)")] string KodWgEcod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdJednostki, Nazwa, IdS, Opis, KodWgEcod, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Tresc is declared NvarChar(2000). Together with the same parameter in
		/// updatesloOpisDokumentu, it is the only Unicode text parameter in this file; every other
		/// text parameter is VarChar. IdTypuDokumentu is required, while Typ may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloOpisDokumentuAdd]")]
		public int addsloOpisDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpisu", DbType="Int")] ref System.Nullable<int> IdOpisu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tresc", DbType="NvarChar(2000)")] string Tresc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Domyslny", DbType="Bit")] bool Domyslny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="Int")] System.Nullable<int> Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdOpisu, IdTypuDokumentu, Tresc, Domyslny, Nazwa, Typ, IdUzytkownikaSys);
			// Position 0 is IdOpisu, the ref key, which is copied back into the caller's variable.
			IdOpisu = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes one document description by its Int key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloOpisDokumentuDelete]")]
		public int deletesloOpisDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpisu", DbType="Int")] int IdOpisu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdOpisu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Maps the procedure's rows onto getsloOpisDokumentuResult, which can be enumerated once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloOpisDokumentuGet]")]
		public ISingleResult<getsloOpisDokumentuResult> getsloOpisDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpisu", DbType="Int")] int IdOpisu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdOpisu);
			return ((ISingleResult<getsloOpisDokumentuResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Domyslny is a non-null bit, so every update sends an explicit true or false for the
		/// default flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloOpisDokumentuUpdate]")]
		public int updatesloOpisDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpisu", DbType="Int")] int IdOpisu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tresc", DbType="NvarChar(2000)")] string Tresc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Domyslny", DbType="Bit")] bool Domyslny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="Int")] System.Nullable<int> Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdOpisu, IdTypuDokumentu, Tresc, Domyslny, Nazwa, Typ, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Kod is VarChar(3) and CzyUE is a required bit. IdWaluty is nullable, so a country can be
		/// saved without a currency link.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloPanstwoAdd]")]
		public int addsloPanstwo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPanstwa", DbType="Int")] ref System.Nullable<int> IdPanstwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kod", DbType="VarChar(3)")] string Kod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUE", DbType="Bit")] bool CzyUE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdPanstwa, Kod, Nazwa, IdWaluty, CzyUE, IdUzytkownikaSys);
			// Copies the procedure's output key from position 0 into the caller's IdPanstwa.
			IdPanstwa = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes one country by its Int key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloPanstwoDelete]")]
		public int deletesloPanstwo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPanstwa", DbType="Int")] int IdPanstwa)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdPanstwa);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Maps the procedure's rows onto getsloPanstwoResult, which can be read only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloPanstwoGet]")]
		public ISingleResult<getsloPanstwoResult> getsloPanstwo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPanstwa", DbType="Int")] int IdPanstwa)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdPanstwa);
			return ((ISingleResult<getsloPanstwoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Uses the same parameter order as addsloPanstwo, with the key passed by value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloPanstwoUpdate]")]
		public int updatesloPanstwo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPanstwa", DbType="Int")] int IdPanstwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kod", DbType="VarChar(3)")] string Kod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUE", DbType="Bit")] bool CzyUE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdPanstwa, Kod, Nazwa, IdWaluty, CzyUE, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Unlike the other add methods, IdPriorytetu is passed by value and nothing is read back.
		/// The caller chooses the key itself and gets back only the return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloPriorytetAdd]")]
		public int addsloPriorytet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPriorytetu", DbType="Int")] int IdPriorytetu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// There is no GetParameterValue call after this line, so any key the procedure might
			// set is not returned to the caller.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdPriorytetu, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes one priority by its Int key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloPriorytetDelete]")]
		public int deletesloPriorytet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPriorytetu", DbType="Int")] int IdPriorytetu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdPriorytetu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Maps the procedure's rows onto getsloPriorytetResult. The result set can be enumerated
		/// once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloPriorytetGet]")]
		public ISingleResult<getsloPriorytetResult> getsloPriorytet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPriorytetu", DbType="Int")] int IdPriorytetu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdPriorytetu);
			return ((ISingleResult<getsloPriorytetResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same three parameters as addsloPriorytet: key, name and user id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloPriorytetUpdate]")]
		public int updatesloPriorytet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPriorytetu", DbType="Int")] int IdPriorytetu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdPriorytetu, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Wartosc is Decimal(18,6), which allows up to twelve digits before the decimal point and
		/// six after it; for example, 0.23 is sent as 0.230000. Nazwa is limited to VarChar(5), and
		/// the Wartosc value may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloStawkaVatAdd]")]
		public int addsloStawkaVat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] ref System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(5)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), IdStawkiVat, Nazwa, Wartosc, IdUzytkownikaSys);
			// Reads the ref key back from position 0 after the procedure has run.
			IdStawkiVat = ((System.Nullable<int>)(result.GetParameterValue(0)));
			// Returns the procedure's RETURN value; the new key has already been placed in
			// IdStawkiVat.
			return ((int)(result.ReturnValue));
		}
	}
}
