/*
 * Maps methods of the LINQ to SQL data context onto database stored procedures that add, delete,
 * read and update warehouse documents and locations. Each method's FunctionAttribute names its
 * procedure. ExecuteMethodCall receives the running method's MethodInfo, reads the function and
 * parameter attributes from it, and sends the arguments in declaration order. The add and update
 * wrappers copy output values back into their ref arguments by zero-based position, then return
 * the procedure's integer return value. The only shared state is the context itself, whose
 * connection every call uses; row-version values come back from add and update and are taken as
 * input by delete and update.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;


namespace SELTENIX.ERP.Mag.BO.DAL
{
	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{

		/// <summary>
		/// Wraps the document add procedure. IdDokumentu and WersjaRekordu are ref parameters:
		/// whatever the caller holds in them goes out as input, and afterwards both are overwritten
		/// with the values the procedure leaves in those parameters. The DbType strings set the SQL
		/// types of the command parameters; for example, Decimal(18,6) carries at most six
		/// fractional digits. Binding is by position, so adding, removing or reordering parameters
		/// means updating the argument list below and the indexes passed to GetParameterValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagDokumentMagazynowyAdd]")]
		public int addmagDokumentMagazynowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] ref System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWystawienia", DbType="VarChar(50)")] string MiejsceWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] byte SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] decimal WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] decimal WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKontrahenta", DbType="NvarChar(200)")] string NazwaKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NipKontrahenta", DbType="VarChar(20)")] string NipKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokalKontrahenta", DbType="NvarChar(100)")] string UlicaLokalKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejscowoscKontrahenta", DbType="NvarChar(100)")] string MiejscowoscKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowyKontrahenta", DbType="VarChar(50)")] string KodPocztowyKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WojewodztwoKontrahenta", DbType="NvarChar(100)")] string WojewodztwoKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKrajuKontrahenta", DbType="VarChar(50)")] string KodKrajuKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokalDostawy", DbType="NvarChar(100)")] string UlicaLokalDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejscowoscDostawy", DbType="NvarChar(100)")] string MiejscowoscDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowyDostawy", DbType="VarChar(50)")] string KodPocztowyDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WojewodztwoDostawy", DbType="NvarChar(100)")] string WojewodztwoDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKrajuDostawy", DbType="VarChar(10)")] string KodKrajuDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Z_IdLokalizacji", DbType="BigInt")] System.Nullable<long> Z_IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoIdLokalizacji", DbType="BigInt")] System.Nullable<long> DoIdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Z_IdDokumentu", DbType="BigInt")] System.Nullable<long> Z_IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wydal", DbType="VarChar(100)")] string Wydal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Odebral", DbType="VarChar(100)")] string Odebral, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataTransakcji", DbType="DateTime")] System.Nullable<System.DateTime> DataTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawil", DbType="VarChar(50)")] string Wystawil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="NvarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] ref System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZamowienia", DbType="BigInt")] System.Nullable<long> IdZamowienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypIdentVATKontrahenta", DbType="Int")] int TypIdentVATKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZlecenia", DbType="BigInt")] System.Nullable<long> IdZlecenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpiekuna", DbType="BigInt")] System.Nullable<long> IdOpiekuna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDostawy", DbType="DateTime")] System.Nullable<System.DateTime> DataDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursDoVAT", DbType="Decimal(18,6)")] System.Nullable<decimal> KursDoVAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// GetCurrentMethod yields this method's MethodInfo, whose attributes tell
			// ExecuteMethodCall which procedure to run and how to type each parameter. The
			// argument list must follow the declared parameter order exactly, because values are
			// matched to parameters by position. Nullable arguments that are null are sent as
			// database NULL. Non-nullable ones such as SposobWyliczaniaDokumentu, WartoscNetto,
			// TypIdentVATKontrahenta and IdUzytkownikaSys always carry a value.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, Numer, DataWystawienia, MiejsceWystawienia, IdTypuDokumentu, IdKontrahenta, IdDokumentuHandlowego, SposobWyliczaniaDokumentu, WartoscNetto, WartoscBrutto, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, WojewodztwoKontrahenta, KodKrajuKontrahenta, UlicaLokalDostawy, MiejscowoscDostawy, KodPocztowyDostawy, WojewodztwoDostawy, KodKrajuDostawy, IdLokalizacji, Z_IdLokalizacji, DoIdLokalizacji, Z_IdDokumentu, Wydal, Odebral, DataTransakcji, Wystawil, Uwagi, WersjaRekordu, IdZamowienia, TypIdentVATKontrahenta, IdZlecenia, IdWaluty, KursWaluty, WartoscNettoBazowa, WartoscBruttoBazowa, WagaBrutto, IdOpiekuna, DataDostawy, KursDoVAT, IdUzytkownikaSys);
			// IdDokumentu is parameter 0, so this reads the procedure's output for it and writes
			// it into the caller's variable. This is the only way the caller sees the identifier
			// value the procedure produced.
			IdDokumentu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// Index 31 is WersjaRekordu. Counting from IdDokumentu at 0, Numer is 1,
			// KodKrajuDostawy is 21, Uwagi is 30, and the row version is 31. A parameter inserted
			// before it shifts this index and would read back the wrong output.
			WersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(31)));
			// ReturnValue holds the integer the procedure returns. The cast expects an int to be
			// present.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps the document delete procedure with input-only arguments, so nothing is read back
		/// except the return value. The rowversion parameter's attribute gives no Name, so the C#
		/// parameter name WersjaRekordu becomes the procedure parameter name. Renaming that C#
		/// parameter therefore changes what is sent to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagDokumentMagazynowyDelete]")]
		public int deletemagDokumentMagazynowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu)
		{
			// Only the key and the caller's copy of the row version are passed. What the procedure
			// does with the version is decided in the database.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, WersjaRekordu);
			// The procedure's integer return value is handed straight to the caller, which must
			// interpret it.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps the document read procedure. The result set is returned as an ISingleResult whose
		/// rows are mapped to getmagDokumentMagazynowyResult. Rows are read from the open data
		/// reader as the caller enumerates, and such a result can be enumerated only once. Call
		/// ToList or similar before iterating it a second time.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagDokumentMagazynowyGet]")]
		public ISingleResult<getmagDokumentMagazynowyResult> getmagDokumentMagazynowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu)
		{
			// A single input key is sent. The command runs here, but rows are not read until
			// enumeration.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu);
			// For a result-set procedure, ReturnValue is the typed row sequence rather than an
			// integer status.
			return ((ISingleResult<getmagDokumentMagazynowyResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps the document update procedure. Its parameters match the add wrapper up to
		/// KursDoVAT, except that IdDokumentu is a plain input and WersjaRekordu is input-only.
		/// NewWersjaRekordu, a ref rowversion with no Name in its attribute, follows KursDoVAT and
		/// is the only value copied back. IdUzytkownikaSys comes last. The old version is sent in
		/// and the new one comes back in a separate parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagDokumentMagazynowyUpdate]")]
		public int updatemagDokumentMagazynowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWystawienia", DbType="VarChar(50)")] string MiejsceWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] byte SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] decimal WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] decimal WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKontrahenta", DbType="NvarChar(200)")] string NazwaKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NipKontrahenta", DbType="VarChar(20)")] string NipKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokalKontrahenta", DbType="NvarChar(100)")] string UlicaLokalKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejscowoscKontrahenta", DbType="NvarChar(100)")] string MiejscowoscKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowyKontrahenta", DbType="VarChar(50)")] string KodPocztowyKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WojewodztwoKontrahenta", DbType="NvarChar(100)")] string WojewodztwoKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKrajuKontrahenta", DbType="VarChar(50)")] string KodKrajuKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokalDostawy", DbType="NvarChar(100)")] string UlicaLokalDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejscowoscDostawy", DbType="NvarChar(100)")] string MiejscowoscDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowyDostawy", DbType="VarChar(50)")] string KodPocztowyDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WojewodztwoDostawy", DbType="NvarChar(100)")] string WojewodztwoDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKrajuDostawy", DbType="VarChar(10)")] string KodKrajuDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Z_IdLokalizacji", DbType="BigInt")] System.Nullable<long> Z_IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DoIdLokalizacji", DbType="BigInt")] System.Nullable<long> DoIdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Z_IdDokumentu", DbType="BigInt")] System.Nullable<long> Z_IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wydal", DbType="VarChar(100)")] string Wydal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Odebral", DbType="VarChar(100)")] string Odebral, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataTransakcji", DbType="DateTime")] System.Nullable<System.DateTime> DataTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawil", DbType="VarChar(50)")] string Wystawil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="NvarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZamowienia", DbType="BigInt")] System.Nullable<long> IdZamowienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypIdentVATKontrahenta", DbType="Int")] int TypIdentVATKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZlecenia", DbType="BigInt")] System.Nullable<long> IdZlecenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpiekuna", DbType="BigInt")] System.Nullable<long> IdOpiekuna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDostawy", DbType="DateTime")] System.Nullable<System.DateTime> DataDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursDoVAT", DbType="Decimal(18,6)")] System.Nullable<decimal> KursDoVAT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] ref System.Data.Linq.Binary NewWersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// All 45 arguments are passed in declaration order, including NewWersjaRekordu. That
			// parameter is ref, so its incoming value is also sent as input before being replaced.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, Numer, DataWystawienia, MiejsceWystawienia, IdTypuDokumentu, IdKontrahenta, IdDokumentuHandlowego, SposobWyliczaniaDokumentu, WartoscNetto, WartoscBrutto, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, WojewodztwoKontrahenta, KodKrajuKontrahenta, UlicaLokalDostawy, MiejscowoscDostawy, KodPocztowyDostawy, WojewodztwoDostawy, KodKrajuDostawy, IdLokalizacji, Z_IdLokalizacji, DoIdLokalizacji, Z_IdDokumentu, Wydal, Odebral, DataTransakcji, Wystawil, Uwagi, WersjaRekordu, IdZamowienia, TypIdentVATKontrahenta, IdZlecenia, IdWaluty, KursWaluty, WartoscNettoBazowa, WartoscBruttoBazowa, WagaBrutto, IdOpiekuna, DataDostawy, KursDoVAT, NewWersjaRekordu, IdUzytkownikaSys);
			// Index 43 is NewWersjaRekordu. WersjaRekordu is 31, IdZamowienia 32, and so on
			// through KursDoVAT at 42, with the new version next at 43. IdUzytkownikaSys at 44 is
			// not read back. After the call, the caller's variable holds what the procedure left
			// in this parameter, and a later update or delete built from that variable sends this
			// version.
			NewWersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(43)));
			// The integer return value comes back unchanged. Only NewWersjaRekordu is written back
			// to the caller.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps the location add procedure. IdLokalizacji and WersjaRekordu are ref parameters
		/// sent as inputs and overwritten with the procedure's outputs. SciezkaDrzewka is typed
		/// VarChar(MAX), so it has no fixed length limit at the parameter level. IdSesji is a
		/// nullable Guid sent as UniqueIdentifier, and IdUzytkownikaSys is a required int.
		/// Reordering these parameters changes the indexes used below.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagLokalizacjaAdd]")]
		public int addmagLokalizacja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] ref System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(10)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadlokalizacji", DbType="BigInt")] System.Nullable<long> IdNadlokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDrzewka", DbType="VarChar(MAX)")] string SciezkaDrzewka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] System.Nullable<int> IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(400)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] ref System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSesji", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiHandlowej", DbType="BigInt")] System.Nullable<long> IdLokalizacjiHandlowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Thirteen arguments are passed in declaration order, since they are bound to the
			// procedure parameters by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, Nazwa, Symbol, IdNadlokalizacji, SciezkaDrzewka, IdStatusu, IdAdresu, Opis, WersjaRekordu, IdS, IdSesji, IdLokalizacjiHandlowej, IdUzytkownikaSys);
			// IdLokalizacji is parameter 0. Its output value replaces the caller's variable.
			IdLokalizacji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// Index 8 is WersjaRekordu: Nazwa is 1, Symbol 2, IdNadlokalizacji 3, SciezkaDrzewka
			// 4, IdStatusu 5, IdAdresu 6, Opis 7, then the version at 8.
			WersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(8)));
			// Returns the procedure's integer return value, which the caller has to check.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps the location delete procedure. Both arguments are input-only, and the unnamed
		/// rowversion attribute makes the parameter name WersjaRekordu the one sent to the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagLokalizacjaDelete]")]
		public int deletemagLokalizacja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu)
		{
			// Sends the location key and the caller's row version. Nothing is copied back from the
			// parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, WersjaRekordu);
			// The procedure's integer return value is the only result of the delete.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps the location read procedure. Rows map to getmagLokalizacjaResult and are read
		/// lazily as the caller enumerates. The sequence can be enumerated only once, so
		/// materialise it before reusing it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagLokalizacjaGet]")]
		public ISingleResult<getmagLokalizacjaResult> getmagLokalizacja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji)
		{
			// The single key argument goes to the procedure by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji);
			// ReturnValue here is the row sequence, cast to the typed single-result interface.
			return ((ISingleResult<getmagLokalizacjaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps the location update procedure. Its parameters match the add wrapper, except that
		/// IdLokalizacji and WersjaRekordu are plain inputs. A ref NewWersjaRekordu with no
		/// attribute Name is inserted before IdUzytkownikaSys, which stays last.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagLokalizacjaUpdate]")]
		public int updatemagLokalizacja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] long IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(10)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadlokalizacji", DbType="BigInt")] System.Nullable<long> IdNadlokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDrzewka", DbType="VarChar(MAX)")] string SciezkaDrzewka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="Int")] System.Nullable<int> IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(400)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSesji", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiHandlowej", DbType="BigInt")] System.Nullable<long> IdLokalizacjiHandlowej, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] ref System.Data.Linq.Binary NewWersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Fourteen arguments are sent in declaration order. The incoming value of
			// NewWersjaRekordu goes out too, because it is a ref parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLokalizacji, Nazwa, Symbol, IdNadlokalizacji, SciezkaDrzewka, IdStatusu, IdAdresu, Opis, WersjaRekordu, IdS, IdSesji, IdLokalizacjiHandlowej, NewWersjaRekordu, IdUzytkownikaSys);
			// Index 12 is NewWersjaRekordu: IdS is 9, IdSesji 10, IdLokalizacjiHandlowej 11, the
			// new version 12, and IdUzytkownikaSys 13. The value read here replaces the caller's
			// variable.
			NewWersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(12)));
			// The integer return value is passed back unchanged, alongside the refreshed row
			// version.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
