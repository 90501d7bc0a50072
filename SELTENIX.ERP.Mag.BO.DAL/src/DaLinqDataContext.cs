/*
 * Binds SQL Server stored procedures to methods of a LINQ to SQL data context. Each method passes
 * its own MethodInfo and its arguments to ExecuteMethodCall. That call reads the FunctionAttribute
 * for the procedure name and each ParameterAttribute for the parameter name and SQL type, then
 * runs the procedure on the context's connection. Add methods take the new key by ref and copy the
 * procedure's output back into it. Get methods return a result set, and the remaining methods
 * return the procedure's integer return status.
 */
using System;
using System.Reflection;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;


namespace SELTENIX.ERP.Mag.BO.DAL {
	public partial class DaLinqDataContext : System.Data.Linq.DataContext {
		/// <summary>
		/// The bracketed FunctionAttribute name, not the C# method name, decides which procedure
		/// runs. Renaming the method is harmless, but the Name must match the database.
		/// Decimal(18,6) holds at most 12 digits before the point and 6 after, so 1000000000000 (13
		/// digits) does not fit. Nullable parameters are sent as NULL when they hold no value.
		/// IdPozycji, IdDokumentu, IdMetodyWydawaniaTowaru, CzyPozycjaKosztowa and IdUzytkownikaSys
		/// are plain value types, so the procedure always receives a value for them.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuHandlowegoUpdate]")]
		public int updatehanPozycjaDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajTowaru", DbType="TinyInt")] System.Nullable<byte> RodzajTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatDokumentu", DbType="Decimal(18,6)")] System.Nullable<decimal> RabatDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscStawkiVat", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozOryginalnej", DbType="BigInt")] System.Nullable<long> IdPozOryginalnej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozKorygowanej", DbType="BigInt")] System.Nullable<long> IdPozKorygowanej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozOstatniej", DbType="BigInt")] System.Nullable<long> IdPozOstatniej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiMagazynu", DbType="BigInt")] System.Nullable<long> IdLokalizacjiMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] int IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParagonu", DbType="BigInt")] System.Nullable<long> IdParagonu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPozycjaKosztowa", DbType="Bit")] bool CzyPozycjaKosztowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszuPromocji", DbType="Int")] System.Nullable<int> IdFunduszuPromocji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyPozycji", DbType="BigInt")] System.Nullable<long> IdGrupyPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPromocji", DbType="VarChar(50)")] string KodPromocji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			// ExecuteMethodCall pairs this argument array with the declared parameters by
			// position, so the order must match the parameter list exactly. Swapping two arguments
			// of the same CLR type, such as Rabat and RabatDokumentu, would still compile but send
			// each value to the other procedure parameter. GetCurrentMethod is how the call finds
			// this method's mapping attributes.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, IdTowaru, Nazwa, RodzajTowaru, Opis, CenaNetto, CenaBrutto, Rabat, RabatDokumentu, CenaNettoPoRabacie, CenaBruttoPoRabacie, IdStawkiVat, WartoscStawkiVat, IdJednostkiMiary, Ilosc, Przelicznik, IloscWJednostcePodstawowej, IdPozOryginalnej, IdPozKorygowanej, IdPozOstatniej, Data, LP, IdLokalizacjiMagazynu, IdPartii, IdMetodyWydawaniaTowaru, IdS, IdParagonu, CenaBruttoZakupu, Indeks, WartoscNetto, WartoscBrutto, WartoscNettoBazowa, WartoscBruttoBazowa, CzyPozycjaKosztowa, IdFunduszuPromocji, WagaBrutto, IdGrupyPozycji, KodPromocji, IdUzytkownikaSys);
			// ReturnValue is the procedure's RETURN status, which SQL Server sets to 0 when the
			// procedure ends without an explicit value. It is handed back to the caller
			// uninterpreted.
			return (int)(result.ReturnValue);
		}
		
		/// <summary>
		/// IdPozycji is declared ref, so LINQ to SQL builds it as an input/output parameter. The
		/// caller's value, or NULL when it has none, goes in, and the procedure's value comes back
		/// out. IdTowaru is a plain long here, so an order position cannot be added without one. By
		/// contrast, updatehanPozycjaDokumentuHandlowego accepts a null IdTowaru. Nazwa, Opis and
		/// Indeks map to VarChar, a non-Unicode type, so characters outside the database code page
		/// may not survive the round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaZamowieniaAdd]")]
		public int addhanPozycjaZamowienia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZamowienia", DbType="BigInt")] long IdZamowienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajTowaru", DbType="TinyInt")] System.Nullable<byte> RodzajTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscStawkiVat", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZrealizowana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZrealizowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZarezerwowana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZarezerwowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] int IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiMagazynu", DbType="BigInt")] System.Nullable<long> IdLokalizacjiMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			// The ref parameter enters this array as a boxed copy of its current value. Writing
			// into the array therefore never reaches the caller, which is why the output is read
			// back from the result on the next line.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdZamowienia, LP, IdTowaru, Nazwa, RodzajTowaru, Opis, CenaNetto, CenaBrutto, Rabat, CenaNettoPoRabacie, CenaBruttoPoRabacie, IdStawkiVat, WartoscStawkiVat, IdJednostkiMiary, Ilosc, Przelicznik, IloscWJednostcePodstawowej, IloscZrealizowana, IloscZarezerwowana, IdMetodyWydawaniaTowaru, IdLokalizacjiMagazynu, IdPartii, WartoscNetto, WartoscBrutto, WartoscNettoBazowa, WartoscBruttoBazowa, Indeks, WagaBrutto, IdUzytkownikaSys);
			// Index 0 is the position of IdPozycji in the parameter list. If that parameter is
			// moved, this index has to move with it, or a different parameter's value would be
			// cast here. Unboxing into Nullable<long> lets a null come through without throwing.
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The output key and the status both come from the same completed call, so callers get
			// the new key through the ref argument and the status through the return value.
			return (int)(result.ReturnValue);
		}
		
		/// <summary>
		/// Only the key is sent, so whatever the delete affects beyond that row is decided inside
		/// the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaZamowieniaDelete]")]
		public int deletehanPozycjaZamowienia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji) {
			// With a single argument the positional pairing is trivial, but the ParameterAttribute
			// name must still equal the procedure's parameter name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// No affected-row count is read here. A key that matched nothing looks the same to the
			// caller unless the procedure reports it through its return status.
			return (int)(result.ReturnValue);
		}
		
		/// <summary>
		/// The procedure's result set is materialized as gethanPozycjaZamowieniaResult objects by
		/// matching columns to that type's mapped members. Rows are pulled from the reader as the
		/// sequence is enumerated. An ISingleResult can be enumerated only once, so copy it first,
		/// for example with ToList, when the rows are needed twice.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaZamowieniaGet]")]
		public ISingleResult<gethanPozycjaZamowieniaResult> gethanPozycjaZamowienia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// The cast holds because LINQ to SQL shapes ReturnValue from the method's declared
			// return type. A procedure that returns no rows gives an empty sequence, not null.
			return ((ISingleResult<gethanPozycjaZamowieniaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The columns are the same as addhanPozycjaZamowienia and in the same order. The
		/// difference is IdPozycji, which is a plain long naming an existing row rather than a ref
		/// output. Keeping both lists aligned means a change to one usually needs the same change
		/// to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaZamowieniaUpdate]")]
		public int updatehanPozycjaZamowienia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZamowienia", DbType="BigInt")] long IdZamowienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajTowaru", DbType="TinyInt")] System.Nullable<byte> RodzajTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscStawkiVat", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZrealizowana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZrealizowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZarezerwowana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZarezerwowana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] int IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiMagazynu", DbType="BigInt")] System.Nullable<long> IdLokalizacjiMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			// IloscZrealizowana and IloscZarezerwowana are both Nullable<decimal> and sit side by
			// side, so a swap between them here would compile silently and store each quantity in
			// the other column.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdZamowienia, LP, IdTowaru, Nazwa, RodzajTowaru, Opis, CenaNetto, CenaBrutto, Rabat, CenaNettoPoRabacie, CenaBruttoPoRabacie, IdStawkiVat, WartoscStawkiVat, IdJednostkiMiary, Ilosc, Przelicznik, IloscWJednostcePodstawowej, IloscZrealizowana, IloscZarezerwowana, IdMetodyWydawaniaTowaru, IdLokalizacjiMagazynu, IdPartii, WartoscNetto, WartoscBrutto, WartoscNettoBazowa, WartoscBruttoBazowa, Indeks, WagaBrutto, IdUzytkownikaSys);
			// The status is returned as the procedure set it, with no check in this method.
			return (int)(result.ReturnValue);
		}
		
		/// <summary>
		/// IdRealizacji is an input/output parameter in the same way as IdPozycji in the
		/// order-position add. IdPozycjiZamowienia, IdPozycjiDokumentu, IdDokumentu and
		/// IdTypuDokumentu are all nullable, so any of them can reach the procedure as NULL. This
		/// method enforces no combination of them. IdTypuDokumentu is mapped as BigInt here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaZamowieniaRealizacjaAdd]")]
		public int addhanPozycjaZamowieniaRealizacja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRealizacji", DbType="BigInt")] ref System.Nullable<long> IdRealizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiZamowienia", DbType="BigInt")] System.Nullable<long> IdPozycjiZamowienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentu", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="BigInt")] System.Nullable<long> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			// Argument order follows the declaration. The four nullable keys are all
			// Nullable<long>, so reordering them compiles but misroutes the values.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRealizacji, IdPozycjiZamowienia, IdPozycjiDokumentu, IdDokumentu, IdTypuDokumentu, IdUzytkownikaSys);
			// Position 0 is IdRealizacji. The value the procedure wrote is copied back into the
			// caller's variable.
			IdRealizacji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The status is returned after the output copy so the caller sees both from one call.
			return (int)(result.ReturnValue);
		}
		
		/// <summary>
		/// Removes by IdRealizacji alone. This is the key that addhanPozycjaZamowieniaRealizacja
		/// writes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaZamowieniaRealizacjaDelete]")]
		public int deletehanPozycjaZamowieniaRealizacja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRealizacji", DbType="BigInt")] long IdRealizacji) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRealizacji);
			// Returns the procedure's status unchanged, which is 0 when the procedure sets none.
			return (int)(result.ReturnValue);
		}
		
		/// <summary>
		/// The result set is mapped onto gethanPozycjaZamowieniaRealizacjaResult. Like the
		/// order-position get, the sequence is read lazily and only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaZamowieniaRealizacjaGet]")]
		public ISingleResult<gethanPozycjaZamowieniaRealizacjaResult> gethanPozycjaZamowieniaRealizacja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRealizacji", DbType="BigInt")] long IdRealizacji) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRealizacji);
			// An empty sequence, not null, means no row matched IdRealizacji.
			return ((ISingleResult<gethanPozycjaZamowieniaRealizacjaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdRealizacji is passed by value because it names the row to change. The other five
		/// parameters mirror the add, with the same nullability, so NULL can be written into any of
		/// the four keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaZamowieniaRealizacjaUpdate]")]
		public int updatehanPozycjaZamowieniaRealizacja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRealizacji", DbType="BigInt")] long IdRealizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiZamowienia", DbType="BigInt")] System.Nullable<long> IdPozycjiZamowienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentu", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="BigInt")] System.Nullable<long> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			// The argument order must stay identical to the declaration, since pairing is
			// positional.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRealizacji, IdPozycjiZamowienia, IdPozycjiDokumentu, IdDokumentu, IdTypuDokumentu, IdUzytkownikaSys);
			// No row count is inspected, so success is whatever the status reports.
			return (int)(result.ReturnValue);
		}
		
		/// <summary>
		/// The procedure parameter is named IdPrzeplaty, and the attribute Name must keep that
		/// exact spelling to bind. It is input/output like the other add keys. IdDokumentu,
		/// IdRozrachunku and Wartosc are plain value types, so a prepayment always carries a
		/// document, a settlement key and an amount. Wartosc as Decimal(18,6) allows up to
		/// 999999999999.999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPrzedplataDokumentuHandlowegoAdd]")]
		public int addhanPrzedplataDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzeplaty", DbType="BigInt")] ref System.Nullable<long> IdPrzeplaty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRozrachunku", DbType="BigInt")] long IdRozrachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] decimal Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			// Positional pairing means IdDokumentu and IdRozrachunku, both long, would swap
			// silently if their order changed.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzeplaty, IdDokumentu, IdRozrachunku, Wartosc, IdUzytkownikaSys);
			// Position 0 is IdPrzeplaty, and the procedure's output replaces the caller's value.
			IdPrzeplaty = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The key and status come back from the same call.
			return (int)(result.ReturnValue);
		}
		
		/// <summary>
		/// Deletes by the key that addhanPrzedplataDokumentuHandlowego writes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPrzedplataDokumentuHandlowegoDelete]")]
		public int deletehanPrzedplataDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzeplaty", DbType="BigInt")] long IdPrzeplaty) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzeplaty);
			// The status is passed through unchanged.
			return (int)(result.ReturnValue);
		}
		
		/// <summary>
		/// Rows are mapped onto gethanPrzedplataDokumentuHandlowegoResult and read lazily, once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPrzedplataDokumentuHandlowegoGet]")]
		public ISingleResult<gethanPrzedplataDokumentuHandlowegoResult> gethanPrzedplataDokumentuHandlowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzeplaty", DbType="BigInt")] long IdPrzeplaty) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzeplaty);
			// The cast follows the declared return type. No matching row gives an empty sequence.
			return ((ISingleResult<gethanPrzedplataDokumentuHandlowegoResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
