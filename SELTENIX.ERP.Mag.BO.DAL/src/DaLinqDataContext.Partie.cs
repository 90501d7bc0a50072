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
		/// Calls GeneratedmagPartiaAdd with 26 parameters. IdPartii is a ref parameter, so LINQ to
		/// SQL sends it in both directions and the caller receives whatever the procedure writes
		/// into it. Each attribute Name must match the procedure's parameter name, and DbType sets
		/// the SQL type sent. Waga, Wysokosc, Szerokosc and Glebokosc are Decimal(18,4), while the
		/// price and cost values are Decimal(18,6), so they keep different numbers of decimal
		/// places. Nullable arguments that are null go to the database as NULL, while
		/// IdUzytkownikaSys is a plain int and always carries a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPartiaAdd]")]
		public int addmagPartia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] ref System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Waga", DbType="Decimal(18,4)")] System.Nullable<decimal> Waga, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wysokosc", DbType="Decimal(18,4)")] System.Nullable<decimal> Wysokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Szerokosc", DbType="Decimal(18,4)")] System.Nullable<decimal> Szerokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Glebokosc", DbType="Decimal(18,4)")] System.Nullable<decimal> Glebokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWaznosci", DbType="DateTime")] System.Nullable<System.DateTime> DataWaznosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerPartii", DbType="VarChar(50)")] string NumerPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiRemanentu", DbType="BigInt")] System.Nullable<long> IdPozycjiRemanentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DodatkowyKosztNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> DodatkowyKosztNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DodatkowyKosztBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> DodatkowyKosztBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tekst1", DbType="VarChar(100)")] string Tekst1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tekst2", DbType="VarChar(100)")] string Tekst2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data1", DbType="DateTime")] System.Nullable<System.DateTime> Data1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data2", DbType="DateTime")] System.Nullable<System.DateTime> Data2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKodu", DbType="BigInt")] System.Nullable<long> IdKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// GetCurrentMethod has to run inside this method. It is how ExecuteMethodCall finds
			// the FunctionAttribute and ParameterAttributes; called from a helper, it would
			// describe the helper instead. The arguments are bound by position to the method's
			// parameters, so this list must follow the signature exactly. For example, swapping
			// Waga and Wysokosc here would send each value under the other's name without any
			// error.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPartii, IdPozycjiDokumentuMagazynowego, IdTowaru, IdJednostkiMiary, IdKontrahenta, Waga, Wysokosc, Szerokosc, Glebokosc, DataWaznosci, NumerPartii, IdDokumentuMagazynowego, IdPozycjiDokumentuHandlowego, IdDokumentuHandlowego, IdPozycjiRemanentu, CenaNettoZakupu, CenaBruttoZakupu, DodatkowyKosztNetto, DodatkowyKosztBrutto, Tekst1, Tekst2, Data1, Data2, KodKreskowy, IdKodu, IdUzytkownikaSys);
			// Index 0 is the position of IdPartii in the parameter list, so this reads the key the
			// procedure set after running. If a parameter were inserted ahead of IdPartii, the
			// index would have to change with it. Assigning to the ref parameter is what returns
			// the new key to the caller.
			IdPartii = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// ReturnValue carries the procedure's RETURN status boxed as an object and is unboxed
			// to int here; what each value means is decided by the procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the key as a non-nullable long, so a delete can only be issued for a concrete
		/// IdPartii value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPartiaDelete]")]
		public int deletemagPartia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] long IdPartii)
		{
			// Same positional binding as in addmagPartia: the single argument fills the single
			// mapped parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPartii);
			// No output parameter exists here, so the return status is the only feedback on
			// whether a row was removed.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The declared return type ISingleResult&lt;getmagPartiaResult&gt; tells LINQ to SQL to
		/// map one result set onto that type. The rows are read from the database as the result is
		/// enumerated, and it can be enumerated only once. Copy it, for example with ToList, if the
		/// rows are needed more than once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPartiaGet]")]
		public ISingleResult<getmagPartiaResult> getmagPartia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] long IdPartii)
		{
			// Passes only the key. The procedure decides how many rows come back, so an unknown
			// key may produce an empty sequence rather than an exception.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPartii);
			// The cast matches the return type declared on the method, which is the type
			// ExecuteMethodCall produced for this mapping.
			return ((ISingleResult<getmagPartiaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same 26 parameters as addmagPartia, but here IdPartii is a plain input long:
		/// the caller must supply the key of an existing row, and nothing is read back. Every
		/// column value is sent on each call. What the procedure does with a null nullable argument
		/// is decided in the procedure, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPartiaUpdate]")]
		public int updatemagPartia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] long IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Waga", DbType="Decimal(18,4)")] System.Nullable<decimal> Waga, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wysokosc", DbType="Decimal(18,4)")] System.Nullable<decimal> Wysokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Szerokosc", DbType="Decimal(18,4)")] System.Nullable<decimal> Szerokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Glebokosc", DbType="Decimal(18,4)")] System.Nullable<decimal> Glebokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWaznosci", DbType="DateTime")] System.Nullable<System.DateTime> DataWaznosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerPartii", DbType="VarChar(50)")] string NumerPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiRemanentu", DbType="BigInt")] System.Nullable<long> IdPozycjiRemanentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DodatkowyKosztNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> DodatkowyKosztNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DodatkowyKosztBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> DodatkowyKosztBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tekst1", DbType="VarChar(100)")] string Tekst1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tekst2", DbType="VarChar(100)")] string Tekst2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data1", DbType="DateTime")] System.Nullable<System.DateTime> Data1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data2", DbType="DateTime")] System.Nullable<System.DateTime> Data2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKodu", DbType="BigInt")] System.Nullable<long> IdKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The argument order must match the signature, as in addmagPartia, because
			// ExecuteMethodCall binds each value to a parameter by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPartii, IdPozycjiDokumentuMagazynowego, IdTowaru, IdJednostkiMiary, IdKontrahenta, Waga, Wysokosc, Szerokosc, Glebokosc, DataWaznosci, NumerPartii, IdDokumentuMagazynowego, IdPozycjiDokumentuHandlowego, IdDokumentuHandlowego, IdPozycjiRemanentu, CenaNettoZakupu, CenaBruttoZakupu, DodatkowyKosztNetto, DodatkowyKosztBrutto, Tekst1, Tekst2, Data1, Data2, KodKreskowy, IdKodu, IdUzytkownikaSys);
			// Only the return status comes back; the caller cannot see the updated row from this
			// call.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls GeneratedmagPartiaRemanentuAdd with 8 parameters. IdPozycjiPartiiRemanentu is the
		/// ref parameter sent in both directions, while IdPartii is an ordinary nullable input
		/// here, unlike in addmagPartia. Both quantities and both prices use Decimal(18,6).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPartiaRemanentuAdd]")]
		public int addmagPartiaRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiPartiiRemanentu", DbType="BigInt")] ref System.Nullable<long> IdPozycjiPartiiRemanentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWedlugSystemu", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWedlugSystemu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscStwierdzona", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscStwierdzona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Positional binding again: the eight values must stay in the order of the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiPartiiRemanentu, IdPozycji, IdPartii, IloscWedlugSystemu, IloscStwierdzona, CenaNetto, CenaBrutto, IdUzytkownikaSys);
			// Index 0 is IdPozycjiPartiiRemanentu, the first parameter, so the key the procedure
			// produced is copied back into the caller's ref variable.
			IdPozycjiPartiiRemanentu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The return status is passed through unchanged, so callers must interpret it
			// themselves.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The key is a non-nullable long, so a concrete IdPozycjiPartiiRemanentu is always
		/// required.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPartiaRemanentuDelete]")]
		public int deletemagPartiaRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiPartiiRemanentu", DbType="BigInt")] long IdPozycjiPartiiRemanentu)
		{
			// A single argument bound to the single mapped parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiPartiiRemanentu);
			// Only the procedure's return status is returned; no row count or output value is
			// read.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns rows mapped to getmagPartiaRemanentuResult. As with getmagPartia, the sequence
		/// is read as it is enumerated and can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPartiaRemanentuGet]")]
		public ISingleResult<getmagPartiaRemanentuResult> getmagPartiaRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiPartiiRemanentu", DbType="BigInt")] long IdPozycjiPartiiRemanentu)
		{
			// Passes only the key; the procedure determines the shape and number of rows.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiPartiiRemanentu);
			// The cast matches the declared ISingleResult element type that LINQ to SQL used to
			// materialize the rows.
			return ((ISingleResult<getmagPartiaRemanentuResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same parameters as addmagPartiaRemanentu, but the key is a required input long
		/// and nothing is copied back, so the row to change must already exist.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPartiaRemanentuUpdate]")]
		public int updatemagPartiaRemanentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiPartiiRemanentu", DbType="BigInt")] long IdPozycjiPartiiRemanentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWedlugSystemu", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWedlugSystemu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscStwierdzona", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscStwierdzona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Argument order mirrors the signature so that each value binds to the parameter of
			// the same position and name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiPartiiRemanentu, IdPozycji, IdPartii, IloscWedlugSystemu, IloscStwierdzona, CenaNetto, CenaBrutto, IdUzytkownikaSys);
			// The return status is the only result; changes made by the procedure are not read
			// back.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls GeneratedmagPozycjaDokumentuMagazynowegoAdd with 34 parameters, returning the new
		/// IdPozycji through the ref parameter. IdDokumentuMagazynowego, IdTowaru,
		/// IdMetodyWydawaniaTowaru and IdUzytkownikaSys are non-nullable, so a value is always sent
		/// for each. RodzajTowaru is a nullable byte mapped to TinyInt, which limits it to 0
		/// through 255. Value and quantity fields are passed exactly as given, and nothing is
		/// computed here, so any relations between them must already hold in the caller's data.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaDokumentuMagazynowegoAdd]")]
		public int addmagPozycjaDokumentuMagazynowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuMagazynowego", DbType="BigInt")] long IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajTowaru", DbType="TinyInt")] System.Nullable<byte> RodzajTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoUzgodniona", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoUzgodniona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoUzgodniona", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoUzgodniona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatUzgodniony", DbType="Decimal(18,6)")] System.Nullable<decimal> RabatUzgodniony, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatUzgodnionyDokumentu", DbType="Decimal(18,6)")] System.Nullable<decimal> RabatUzgodnionyDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoUzgodnionaPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoUzgodnionaPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoUzgodnionaPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoUzgodnionaPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscStawkiVat", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] int IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDoZwrotu", DbType="BigInt")] System.Nullable<long> IdPozycjiDoZwrotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiRemanentu", DbType="BigInt")] System.Nullable<long> IdPozycjiRemanentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiPrzesuniecia", DbType="BigInt")] System.Nullable<long> IdPozycjiPrzesuniecia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiRozliczeniaOpakowan", DbType="BigInt")] System.Nullable<long> IdPozycjiRozliczeniaOpakowan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Each of the 34 values must stay at the same position as its parameter in the
			// signature. A misplaced entry, such as swapping WartoscNetto and WartoscBrutto, would
			// still compile and run, because both are nullable decimals.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentuMagazynowego, IdTowaru, Nazwa, RodzajTowaru, Opis, CenaNettoUzgodniona, CenaBruttoUzgodniona, RabatUzgodniony, RabatUzgodnionyDokumentu, CenaNettoUzgodnionaPoRabacie, CenaBruttoUzgodnionaPoRabacie, IdStawkiVat, WartoscStawkiVat, IdJednostkiMiary, Ilosc, Przelicznik, IloscWJednostcePodstawowej, Data, LP, IdMetodyWydawaniaTowaru, IdPozycjiDoZwrotu, IdPozycjiDokumentuHandlowego, IdPozycjiRemanentu, IdPartii, IdPozycjiPrzesuniecia, Indeks, WartoscNetto, WartoscBrutto, WartoscNettoBazowa, WartoscBruttoBazowa, WagaBrutto, IdPozycjiRozliczeniaOpakowan, IdUzytkownikaSys);
			// Index 0 is IdPozycji, the first parameter, so this returns the key set by the
			// procedure to the caller.
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The return status is unboxed and returned as is.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Requires a concrete IdPozycji, since the key is a non-nullable long.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaDokumentuMagazynowegoDelete]")]
		public int deletemagPozycjaDokumentuMagazynowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// The single argument binds by position to the single mapped parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// As with the other deletes, only the return status comes back.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns rows mapped to getmagPozycjaDokumentuMagazynowegoResult. They are read lazily,
		/// so enumerate them only once, or copy them first, before using them again.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedmagPozycjaDokumentuMagazynowegoGet]")]
		public ISingleResult<getmagPozycjaDokumentuMagazynowegoResult> getmagPozycjaDokumentuMagazynowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// Passes only the key; the number of rows returned is decided by the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// The cast follows the declared return type that ExecuteMethodCall used to build the
			// result.
			return ((ISingleResult<getmagPozycjaDokumentuMagazynowegoResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
