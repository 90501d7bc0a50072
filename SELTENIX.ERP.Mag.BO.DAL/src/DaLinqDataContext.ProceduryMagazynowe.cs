/*
 * Exposes stored procedures in the dbo schema as typed methods on the LINQ to SQL data context.
 * Each method passes its own arguments, in declared order, to ExecuteMethodCall. That call reads
 * the method's FunctionAttribute and ParameterAttribute metadata by reflection to build the
 * procedure call. Results come back in three shapes: an int return value, an IMultipleResults for
 * procedures mapped to two row types, or an ISingleResult of one row type. Parameters declared
 * with ref act as output parameters and are copied back from the executed command once the call
 * returns. Warning 1591, about missing XML documentation on public members, is turned off here and
 * restored at the end.
 */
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
		/// The two ResultTypeAttribute lines declare the only row shapes GetResult&lt;T&gt;() can
		/// produce for this call. The caller reads the result sets in the order the procedure emits
		/// them, each with the matching type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrAktualizacjaFIFOPozycji")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(magPrAktualizacjaFIFOPozycjiTable))]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(magPrAktualizacjaFIFOPozycjiTable1))]
		public IMultipleResults magPrAktualizacjaFIFOPozycji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			// GetCurrentMethod returns this very method, so its attributes decide the procedure
			// name and parameter mapping. The argument list after it must follow the declared
			// parameter order exactly, because values are bound to the ParameterAttribute entries
			// by position. A null IdPozycji is sent as a database NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// The multi-result reader keeps hold of the underlying command results until the
			// caller reads or disposes it, so it should be consumed before the next command runs
			// on this context.
			return ((IMultipleResults)(result.ReturnValue));
		}
		
		/// <summary>
		/// Only the procedure's integer RETURN value reaches the caller, because no result type is
		/// mapped; any rows the procedure selects are not read.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrAktualizacjaPartiaM")]
		public int magPrAktualizacjaPartiaM([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			// For a method mapped to return int, ReturnValue holds the procedure's status code, so
			// the cast unboxes that integer.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same call shape as the method above, with one BigInt argument and an integer status
		/// result; only the procedure name in the attribute differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrAktualizacjaPartiaP")]
		public int magPrAktualizacjaPartiaP([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Three input parameters are bound, so a maintainer adding one must add it both to the
		/// signature and, in the same position, to the argument list below.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrAktualizacjaTrasakcjiTowaru")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(magPrAktualizacjaTrasakcjiTowaruTable))]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(magPrAktualizacjaTrasakcjiTowaruTable1))]
		public IMultipleResults magPrAktualizacjaTrasakcjiTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdMagazynuGlownego", DbType="BigInt")] System.Nullable<long> IdMagazynuGlownego)
		{
			// The argument order IdTowaru, Data, IdMagazynuGlownego matches the signature;
			// swapping the two BigInt values would still compile but bind the wrong parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, Data, IdMagazynuGlownego);
			return ((IMultipleResults)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrDodajPozycjeDokumentuMagazynowego")]
		public int magPrDodajPozycjeDokumentuMagazynowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NazwaTowaru", DbType="VarChar(200)")] string NazwaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@RodzajTowaru", DbType="TinyInt")] System.Nullable<byte> RodzajTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaNettoUzgodniona", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoUzgodniona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaBruttoUzgodniona", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoUzgodniona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@RabatUzgodniony", DbType="Decimal(18,6)")] System.Nullable<decimal> RabatUzgodniony, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaNettoUzgodnionaPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoUzgodnionaPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaBruttoUzgodnionaPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoUzgodnionaPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@WartoscStawkiVat", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdMetodyWydawaniaTowaru", DbType="Int")] System.Nullable<int> IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDoZwrotu", DbType="BigInt")] System.Nullable<long> IdPozycjiDoZwrotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiRemanentu", DbType="BigInt")] System.Nullable<long> IdPozycjiRemanentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPartiiP", DbType="BigInt")] System.Nullable<long> IdPartiiP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiPrzesuniecia", DbType="BigInt")] System.Nullable<long> IdPozycjiPrzesuniecia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@WartoscNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@WartoscBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@WartoscNettoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@WartoscBruttoBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@WagaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiRozliczeniaOpakowan", DbType="BigInt")] System.Nullable<long> IdPozycjiRozliczeniaOpakowan)
		{
			// All 32 arguments are passed positionally. Their order must stay identical to the
			// signature, since several neighbours share a type and a swap, such as WartoscNetto
			// with WartoscBrutto, would compile and silently store the values in the wrong
			// columns.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentuMagazynowego, IdTowaru, NazwaTowaru, RodzajTowaru, Opis, CenaNettoUzgodniona, CenaBruttoUzgodniona, RabatUzgodniony, CenaNettoUzgodnionaPoRabacie, CenaBruttoUzgodnionaPoRabacie, IdStawkiVat, WartoscStawkiVat, IdJednostkiMiary, Ilosc, Przelicznik, IloscWJednostcePodstawowej, Data, LP, IdMetodyWydawaniaTowaru, IdPozycjiDoZwrotu, IdPozycjiDokumentuHandlowego, IdPozycjiRemanentu, IdPartiiP, IdPozycjiPrzesuniecia, WartoscNetto, WartoscBrutto, WartoscNettoBazowa, WartoscBruttoBazowa, Indeks, WagaBrutto, IdPozycjiRozliczeniaOpakowan);
			// Index 0 is used because IdPozycji is the first parameter. If parameters are
			// reordered, this index must follow it. If ExecuteMethodCall throws, this line is
			// never reached and the caller's variable keeps the value it passed in.
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The status code is returned separately from the output value, so a caller needs both
			// the ref variable and this int to see the full outcome.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Three nullable inputs are bound, two of them Bit flags; a null flag is sent as a
		/// database NULL rather than false, so the procedure sees a different value than for false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrmagDokumentMagazynowyDelete")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(magPrmagDokumentMagazynowyDeleteTable))]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(magPrmagDokumentMagazynowyDeleteTable1))]
		public IMultipleResults magPrmagDokumentMagazynowyDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@AktualizacjaFIFO", DbType="Bit")] System.Nullable<bool> AktualizacjaFIFO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NieCofnjiLicznika", DbType="Bit")] System.Nullable<bool> NieCofnjiLicznika)
		{
			// Arguments go in declared order: document id first, then the two Bit flags, which map
			// a bool? onto SQL bit.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, AktualizacjaFIFO, NieCofnjiLicznika);
			return ((IMultipleResults)(result.ReturnValue));
		}
		
		/// <summary>
		/// Like the document-level delete above, two row types are mapped, and GetResult&lt;T&gt;()
		/// must be called with the type of each set as it arrives.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrmagPozycjaDokumentuMagazynowegoDelete")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(magPrmagPozycjaDokumentuMagazynowegoDeleteTable))]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(magPrmagPozycjaDokumentuMagazynowegoDeleteTable1))]
		public IMultipleResults magPrmagPozycjaDokumentuMagazynowegoDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@AktualizacjaFIFO", DbType="Bit")] System.Nullable<bool> AktualizacjaFIFO)
		{
			// IdPozycji and the AktualizacjaFIFO flag are bound by position; nullable values let
			// either be sent as NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, AktualizacjaFIFO);
			return ((IMultipleResults)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eleven inputs and no outputs; the caller learns the outcome only from the integer return
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrMagPrzyjecieFIFO")]
		public int magPrMagPrzyjecieFIFO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDoZwrotu", DbType="BigInt")] System.Nullable<long> IdPozycjiDoZwrotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@typpierwotnegodokumentu", DbType="Int")] System.Nullable<int> typpierwotnegodokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiRemanentu", DbType="BigInt")] System.Nullable<long> IdPozycjiRemanentu)
		{
			// The lowercase typpierwotnegodokumentu keeps its parameter name exactly as written in
			// the attribute, because the mapping uses the Name value and not the C# identifier.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdTowaru, Ilosc, Data, IdPozycjiDoZwrotu, IdLokalizacji, IdKontrahenta, typpierwotnegodokumentu, IdPartii, IdPozycjiDokumentuHandlowego, IdPozycjiRemanentu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrmagTransakcjaAdd")]
		public int magPrmagTransakcjaAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTransakcji", DbType="BigInt")] ref System.Nullable<long> IdTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Z_IdLokalizacji", DbType="BigInt")] System.Nullable<long> Z_IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@DoIdLokalizacji", DbType="BigInt")] System.Nullable<long> DoIdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDokumentu", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IloscPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscPoTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaNettoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaBruttoZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoZakupu)
		{
			// Twelve values are passed positionally, starting with the ref IdTransakcji, whose
			// incoming value is also sent to the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji, IdTowaru, IdPartii, IdLokalizacji, Z_IdLokalizacji, DoIdLokalizacji, Ilosc, IdPozycjiDokumentu, Data, IloscPoTransakcji, CenaNettoZakupu, CenaBruttoZakupu);
			// Index 0 matches the position of IdTransakcji in the signature; the value read back
			// replaces whatever the caller passed in.
			IdTransakcji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same five-parameter shape as the next method: position, item, quantity as Decimal(18,6),
		/// date and location.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrMagWydawanieFIFO")]
		public int magPrMagWydawanieFIFO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji)
		{
			// Binding order follows the signature; Ilosc and Data are nullable, so an unset
			// quantity or date reaches the procedure as NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdTowaru, Ilosc, Data, IdLokalizacji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Shares the exact parameter list of the method above, so the attribute's Name is the only
		/// thing that selects which procedure runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrMagWydawaniePartii")]
		public int magPrMagWydawaniePartii([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji)
		{
			// The five arguments are forwarded unchanged, and only the procedure's integer status
			// is returned.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdTowaru, Ilosc, Data, IdLokalizacji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Ten inputs, including a single Cena price in Decimal(18,6); there are no output
		/// parameters and no result rows are mapped.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrMagZamianSeriiFIFO")]
		public int magPrMagZamianSeriiFIFO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Cena", DbType="Decimal(18,6)")] System.Nullable<decimal> Cena, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta)
		{
			// Ilosc and Cena are both decimals next to each other, so their order here must match
			// the signature exactly.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentuMagazynowego, IdTowaru, Ilosc, Cena, Data, IdLokalizacji, IdPartii, IdDokumentuHandlowego, IdKontrahenta);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Numer is a ref VarChar(50) output parameter, so a returned text longer than 50
		/// characters cannot come back through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrPobierzNumerDokumentuMA")]
		public int magPrPobierzNumerDokumentuMA([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Numer", DbType="VarChar(50)")] ref string Numer)
		{
			// Numer is passed last as both input and output, which lets the caller send a starting
			// value or null.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDokumentu, Data, IdLokalizacji, Numer);
			// Index 3 is the position of Numer: IdTypuDokumentu is 0, Data is 1, IdLokalizacji is
			// 2. Reordering the signature requires changing this index.
			Numer = ((string)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The Int parameter znak is passed as given; the method adds no check on its value before
		/// the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.magPrPozDMAktualizujStanRezerwacji")]
		public int magPrPozDMAktualizujStanRezerwacji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@znak", DbType="Int")] System.Nullable<int> znak)
		{
			// Three positional arguments are sent and only the status code is returned.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdLokalizacji, znak);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// CzyUzyty is a ref Bit output parameter, so the answer arrives in the caller's bool?
		/// variable and not in the return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrCzyTowarUzyty")]
		public int towPrCzyTowarUzyty([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CzyUzyty", DbType="Bit")] ref System.Nullable<bool> CzyUzyty)
		{
			// The incoming CzyUzyty value is sent too, so a caller may pass null and rely on the
			// value read back after the call.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, CzyUzyty);
			// Index 1 matches CzyUzyty's position after IdTowaru. The read value may be null if
			// the procedure never sets the parameter.
			CzyUzyty = ((System.Nullable<bool>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This method maps a single row type, so the typed ISingleResult can be enumerated
		/// directly without GetResult&lt;T&gt;().
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrKalkSprzedazOstatniaCena")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(towPrKalkSprzedazOstatniaCenaTable))]
		public ISingleResult<towPrKalkSprzedazOstatniaCenaTable> towPrKalkSprzedazOstatniaCena([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			// A null IdTowaru is sent as a database NULL; what rows come back then depends
			// entirely on the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			// A LINQ to SQL query result can be enumerated only once, so callers that need the
			// rows twice must copy them, for example with ToList().
			return ((ISingleResult<towPrKalkSprzedazOstatniaCenaTable>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same single-argument, single-row-type shape as the method above, mapped to its own
		/// result class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrKalkSprzedazSredniaWazona3m")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(towPrKalkSprzedazSredniaWazona3mTable))]
		public ISingleResult<towPrKalkSprzedazSredniaWazona3mTable> towPrKalkSprzedazSredniaWazona3m([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			// The item id is the only bound argument.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			// The returned sequence is read lazily from the open command, so it should be
			// enumerated before the context is disposed.
			return ((ISingleResult<towPrKalkSprzedazSredniaWazona3mTable>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Maps one result type; the caller enumerates the returned rows once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrKalkZakupMaksCena")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(towPrKalkZakupMaksCenaTable))]
		public ISingleResult<towPrKalkZakupMaksCenaTable> towPrKalkZakupMaksCena([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((ISingleResult<towPrKalkZakupMaksCenaTable>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same single-argument, single-row-type shape as the preceding calls, mapped to its own
		/// result class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrKalkZakupMinCena")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(towPrKalkZakupMinCenaTable))]
		public ISingleResult<towPrKalkZakupMinCenaTable> towPrKalkZakupMinCena([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			// IdTowaru is the only argument bound to the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			// The cast works because the ResultTypeAttribute declares a single row type for this
			// function.
			return ((ISingleResult<towPrKalkZakupMinCenaTable>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
