/*
 * Wraps twelve stored procedures as typed methods on the LINQ to SQL data context: add, delete,
 * get and update for hanZamowienie, konGrupaKontrahenta and konKontakt. Each wrapper passes its
 * own arguments and its own MethodInfo to ExecuteMethodCall, so the mapping attributes on the
 * method and its parameters decide which procedure runs and how each argument is typed. Add
 * wrappers take the key by ref and copy the procedure's output back into it, giving the caller a
 * key of the type that get, update and delete take. The methods keep no fields of their own and
 * share only the base DataContext and its connection.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Maps this method to the named procedure. ExecuteMethodCall reads this attribute from the
		/// MethodInfo at run time, so renaming the C# method changes nothing on the server, but
		/// changing the Name string switches which procedure is called. Because the key parameter
		/// is ref, LINQ to SQL sends it as an input-output parameter: whatever the caller holds
		/// goes in, and the value the procedure leaves there comes back. Nullable parameters let a
		/// caller send database NULL. SposobWyliczaniaDokumentu, TypIdentVATKontrahenta and
		/// IdUzytkownikaSys are non-nullable and always carry a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanZamowienieAdd]")]
		public int addhanZamowienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZamowienia", DbType="BigInt")] ref System.Nullable<long> IdZamowienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerZamowieniaKlienta", DbType="VarChar(50)")] string NumerZamowieniaKlienta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TerminRealizacji", DbType="DateTime")] System.Nullable<System.DateTime> TerminRealizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPriorytetu", DbType="Int")] System.Nullable<int> IdPriorytetu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKontrahenta", DbType="NvarChar(200)")] string NazwaKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NipKontrahenta", DbType="VarChar(20)")] string NipKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokalKontrahenta", DbType="NvarChar(100)")] string UlicaLokalKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejscowoscKontrahenta", DbType="NvarChar(100)")] string MiejscowoscKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowyKontrahenta", DbType="VarChar(50)")] string KodPocztowyKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OsobaZamawiajaca", DbType="VarChar(50)")] string OsobaZamawiajaca, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="NvarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] byte SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusuRealizacji", DbType="Int")] System.Nullable<int> IdStatusuRealizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawil", DbType="VarChar(50)")] string Wystawil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWystawienia", DbType="VarChar(100)")] string MiejsceWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zaliczka", DbType="Decimal(18,6)")] System.Nullable<decimal> Zaliczka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuFaktury", DbType="Int")] System.Nullable<int> IdTypuFaktury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypIdentVATKontrahenta", DbType="Int")] int TypIdentVATKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyPlatnosci", DbType="Int")] System.Nullable<int> IdMetodyPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSposobuDostawy", DbType="Int")] System.Nullable<int> IdSposobuDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontaktOsoba", DbType="NvarChar(50)")] string KontaktOsoba, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontaktTelefon", DbType="VarChar(50)")] string KontaktTelefon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontaktEmail", DbType="VarChar(50)")] string KontaktEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaUlicaLokal", DbType="NvarChar(100)")] string DostawaUlicaLokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaMiejscowosc", DbType="NvarChar(100)")] string DostawaMiejscowosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaKodPocztowy", DbType="VarChar(10)")] string DostawaKodPocztowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpiekuna", DbType="BigInt")] System.Nullable<long> IdOpiekuna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZamowieniaKlienta", DbType="DateTime")] System.Nullable<System.DateTime> DataZamowieniaKlienta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicjiSklepu", DbType="Int")] System.Nullable<int> IdDefinicjiSklepu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaAdresatFirma", DbType="NvarChar(255)")] string DostawaAdresatFirma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaAdresatOsoba", DbType="NvarChar(50)")] string DostawaAdresatOsoba, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunkuBankowego", DbType="BigInt")] System.Nullable<long> IdRachunkuBankowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Arguments are matched to the method's parameters by position, so this list must
			// follow the signature exactly. If a parameter is added to the signature but left out
			// here, or two are swapped, the wrong values are bound to the procedure's parameters.
			// Swapping Numer and NipKontrahenta, for example, still compiles because both are
			// strings.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZamowienia, IdTypuDokumentu, Numer, DataWystawienia, IdKontrahenta, NumerZamowieniaKlienta, TerminRealizacji, IdPriorytetu, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, OsobaZamawiajaca, Uwagi, SposobWyliczaniaDokumentu, WartoscNetto, WartoscBrutto, IdStatusuRealizacji, Wystawil, MiejsceWystawienia, Zaliczka, IdTypuFaktury, TypIdentVATKontrahenta, IdMetodyPlatnosci, IdSposobuDostawy, KontaktOsoba, KontaktTelefon, KontaktEmail, DostawaUlicaLokal, DostawaMiejscowosc, DostawaKodPocztowy, WartoscNettoBazowa, WartoscBruttoBazowa, IdWaluty, KursWaluty, WagaBrutto, IdOpiekuna, IdLokalizacji, DataZamowieniaKlienta, IdDefinicjiSklepu, DostawaAdresatFirma, DostawaAdresatOsoba, IdRachunkuBankowego, IdUzytkownikaSys);
			// Index 0 is the position of IdZamowienia in the signature, and GetParameterValue
			// returns the output value the procedure left in that parameter. The write-back only
			// reaches the caller's variable because the parameter is ref. If the key ever moves to
			// another position in the signature, this index must move with it.
			IdZamowienia = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The procedure's integer return value, not a row count or the new key. The key is
			// delivered only through IdZamowienia above. If the return value came back null, this
			// unboxing cast to int would throw.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes by key alone. The key is a plain long, so a caller cannot send NULL here, unlike
		/// the nullable key the add wrapper fills in. Unwrap that value with .Value before passing
		/// it in.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanZamowienieDelete]")]
		public int deletehanZamowienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZamowienia", DbType="BigInt")] long IdZamowienia)
		{
			// Only the key is forwarded, in the same position it has in the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZamowienia);
			// Returns the procedure's return value. What a delete of a key that does not exist
			// returns is decided by the procedure, not by this wrapper.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns the rows of the get procedure mapped onto gethanZamowienieResult. Columns are
		/// matched to that type's mapped members by name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanZamowienieGet]")]
		public ISingleResult<gethanZamowienieResult> gethanZamowienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZamowienia", DbType="BigInt")] long IdZamowienia)
		{
			// Same call pattern as delete: the key alone, bound through this method's parameter
			// attributes.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZamowienia);
			// For a method that returns ISingleResult, LINQ to SQL puts the result reader into
			// ReturnValue. The cast recovers the typed sequence. The rows are read as the caller
			// enumerates them, and a LINQ to SQL result can be enumerated only once. Call ToList
			// or similar if the rows are needed more than once.
			return ((ISingleResult<gethanZamowienieResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the same fields as the add wrapper in the same order, but the key is a plain input
		/// long and is not written back. The caller must already hold the key, typically the one
		/// returned by addhanZamowienie. Any change to the field list should be made in both
		/// wrappers and in both procedures, or the positional binding below drifts.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanZamowienieUpdate]")]
		public int updatehanZamowienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZamowienia", DbType="BigInt")] long IdZamowienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerZamowieniaKlienta", DbType="VarChar(50)")] string NumerZamowieniaKlienta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TerminRealizacji", DbType="DateTime")] System.Nullable<System.DateTime> TerminRealizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPriorytetu", DbType="Int")] System.Nullable<int> IdPriorytetu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKontrahenta", DbType="NvarChar(200)")] string NazwaKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NipKontrahenta", DbType="VarChar(20)")] string NipKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokalKontrahenta", DbType="NvarChar(100)")] string UlicaLokalKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejscowoscKontrahenta", DbType="NvarChar(100)")] string MiejscowoscKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowyKontrahenta", DbType="VarChar(50)")] string KodPocztowyKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OsobaZamawiajaca", DbType="VarChar(50)")] string OsobaZamawiajaca, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="NvarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] byte SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusuRealizacji", DbType="Int")] System.Nullable<int> IdStatusuRealizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wystawil", DbType="VarChar(50)")] string Wystawil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWystawienia", DbType="VarChar(100)")] string MiejsceWystawienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zaliczka", DbType="Decimal(18,6)")] System.Nullable<decimal> Zaliczka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuFaktury", DbType="Int")] System.Nullable<int> IdTypuFaktury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypIdentVATKontrahenta", DbType="Int")] int TypIdentVATKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyPlatnosci", DbType="Int")] System.Nullable<int> IdMetodyPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSposobuDostawy", DbType="Int")] System.Nullable<int> IdSposobuDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontaktOsoba", DbType="NvarChar(50)")] string KontaktOsoba, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontaktTelefon", DbType="VarChar(50)")] string KontaktTelefon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontaktEmail", DbType="VarChar(50)")] string KontaktEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaUlicaLokal", DbType="NvarChar(100)")] string DostawaUlicaLokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaMiejscowosc", DbType="NvarChar(100)")] string DostawaMiejscowosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaKodPocztowy", DbType="VarChar(10)")] string DostawaKodPocztowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpiekuna", DbType="BigInt")] System.Nullable<long> IdOpiekuna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZamowieniaKlienta", DbType="DateTime")] System.Nullable<System.DateTime> DataZamowieniaKlienta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicjiSklepu", DbType="Int")] System.Nullable<int> IdDefinicjiSklepu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaAdresatFirma", DbType="NvarChar(255)")] string DostawaAdresatFirma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DostawaAdresatOsoba", DbType="NvarChar(50)")] string DostawaAdresatOsoba, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunkuBankowego", DbType="BigInt")] System.Nullable<long> IdRachunkuBankowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Positional argument list mirroring the signature. Keep it in step with the add
			// wrapper's list, since both bind the same order of fields.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZamowienia, IdTypuDokumentu, Numer, DataWystawienia, IdKontrahenta, NumerZamowieniaKlienta, TerminRealizacji, IdPriorytetu, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, OsobaZamawiajaca, Uwagi, SposobWyliczaniaDokumentu, WartoscNetto, WartoscBrutto, IdStatusuRealizacji, Wystawil, MiejsceWystawienia, Zaliczka, IdTypuFaktury, TypIdentVATKontrahenta, IdMetodyPlatnosci, IdSposobuDostawy, KontaktOsoba, KontaktTelefon, KontaktEmail, DostawaUlicaLokal, DostawaMiejscowosc, DostawaKodPocztowy, WartoscNettoBazowa, WartoscBruttoBazowa, IdWaluty, KursWaluty, WagaBrutto, IdOpiekuna, IdLokalizacji, DataZamowieniaKlienta, IdDefinicjiSklepu, DostawaAdresatFirma, DostawaAdresatOsoba, IdRachunkuBankowego, IdUzytkownikaSys);
			// No output parameters are read back here; only the procedure's return value reaches
			// the caller.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Adds a group. IdGrupy is a ref int? sent in and out, so after the call it holds whatever
		/// key the procedure assigned. IdS and IdUzytkownikaSys are used as they stand;
		/// IdUzytkownikaSys is non-nullable and is always sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonGrupaKontrahentaAdd]")]
		public int addkonGrupaKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] ref System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The five values bind by position, in signature order: key, Nazwa, Opis, IdS, user.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy, Nazwa, Opis, IdS, IdUzytkownikaSys);
			// Copies the output of the first parameter back to the caller's variable. The int?
			// cast matches the parameter's declared type, since the group key is an Int, not a
			// BigInt like the other two record kinds.
			IdGrupy = ((System.Nullable<int>)(result.GetParameterValue(0)));
			// Return code of the add procedure, separate from the key delivered through IdGrupy.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Group keys are int here, while order and contact keys are long. Convert with care when
		/// passing a key from one to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonGrupaKontrahentaDelete]")]
		public int deletekonGrupaKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] int IdGrupy)
		{
			// Sends only the group key.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy);
			// Returns the procedure's return value unchanged.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Maps the get procedure's rows onto getkonGrupaKontrahentaResult, which is returned as a
		/// once-only enumerable sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonGrupaKontrahentaGet]")]
		public ISingleResult<getkonGrupaKontrahentaResult> getkonGrupaKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] int IdGrupy)
		{
			// Key-only call, bound through the parameter attribute above.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy);
			// Recovers the typed row sequence from ReturnValue. No rows are read until the caller
			// enumerates it.
			return ((ISingleResult<getkonGrupaKontrahentaResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same fields as addkonGrupaKontrahenta, but with a plain int key that is input only.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonGrupaKontrahentaUpdate]")]
		public int updatekonGrupaKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] int IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Argument order must match the signature and the add wrapper's order of fields.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy, Nazwa, Opis, IdS, IdUzytkownikaSys);
			// Only the return value is passed back; nothing is written into the arguments.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Adds a contact with an optional link through IdPodmiotu. Zdjecie is a
		/// System.Data.Linq.Binary sent as an Image parameter, and null sends database NULL. The
		/// ref key IdKontaktu returns the key the procedure assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontaktAdd]")]
		public int addkonKontakt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="BigInt")] ref System.Nullable<long> IdKontaktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="BigInt")] System.Nullable<long> IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Imie", DbType="VarChar(50)")] string Imie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwisko", DbType="VarChar(50)")] string Nazwisko, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zdjecie", DbType="Image")] System.Data.Linq.Binary Zdjecie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Stanowisko", DbType="VarChar(50)")] string Stanowisko, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dzial", DbType="VarChar(100)")] string Dzial, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Eleven values, bound by position to the eleven parameters of the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontaktu, IdPodmiotu, Nazwa, Imie, Nazwisko, Zdjecie, Stanowisko, Dzial, Uwagi, IdS, IdUzytkownikaSys);
			// Reads the first parameter's output, the contact key, back into the caller's variable
			// through ref.
			IdKontaktu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// Return code of the procedure; the new key travels only through IdKontaktu.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Deletes a contact by its long key, which must be non-null when passed in.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontaktDelete]")]
		public int deletekonKontakt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="BigInt")] long IdKontaktu)
		{
			// Forwards the single key argument.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontaktu);
			// Procedure return value, passed through unchanged.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns the contact row or rows mapped onto getkonKontaktResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontaktGet]")]
		public ISingleResult<getkonKontaktResult> getkonKontakt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="BigInt")] long IdKontaktu)
		{
			// Key-only call to the get procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontaktu);
			// The typed sequence is read lazily and only once. Materialize it if the caller needs
			// to go over the rows again.
			return ((ISingleResult<getkonKontaktResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Mirrors addkonKontakt field for field, with IdKontaktu as a plain input key. Passing
		/// null for Zdjecie sends NULL for that parameter. Whether that clears the stored image is
		/// decided by the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontaktUpdate]")]
		public int updatekonKontakt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="BigInt")] long IdKontaktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="BigInt")] System.Nullable<long> IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Imie", DbType="VarChar(50)")] string Imie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwisko", DbType="VarChar(50)")] string Nazwisko, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zdjecie", DbType="Image")] System.Data.Linq.Binary Zdjecie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Stanowisko", DbType="VarChar(50)")] string Stanowisko, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dzial", DbType="VarChar(100)")] string Dzial, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Keep this list in the same order as the signature; a swap between string fields such
			// as Imie and Nazwisko would still compile.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontaktu, IdPodmiotu, Nazwa, Imie, Nazwisko, Zdjecie, Stanowisko, Dzial, Uwagi, IdS, IdUzytkownikaSys);
			// Returns the update procedure's return value; nothing is read back from the
			// parameters.
			return ((int)(result.ReturnValue));
		}
	}
}
