/*
 * Exposes a set of SQL Server stored procedures as typed methods on the LINQ to SQL data context,
 * one method per procedure, covering add, delete, get and update calls for several record kinds.
 * Each method hands its own arguments and its own MethodInfo to DataContext.ExecuteMethodCall.
 * LINQ to SQL reads the FunctionAttribute to find the procedure name, and each ParameterAttribute
 * to find the SQL parameter name and type. Add, delete and update methods return the procedure's
 * integer return code, and get methods return a result sequence that can be read once. Methods
 * with a ref key copy an output parameter back to the caller; the methods keep no state of their
 * own and impose no call order.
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
		/// All thirteen values go to the procedure as inputs only. IdPodmiotu is taken by value,
		/// so, unlike the ref keys of the add methods, nothing is read back and the return code is
		/// the only outcome the caller sees. A null in a nullable argument is sent as SQL NULL,
		/// while CzyUsuniety and IdUzytkownikaSys are non-nullable and always carry a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPodmiotUpdate]")]
		public int updatewspPodmiot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="BigInt")] long IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuPodmiotu", DbType="Int")] System.Nullable<int> IdTypuPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDSesjiZakladaSemafor", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDSesjiZakladaSemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZakladaniaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataZakladaniaSemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWygasnieciaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataWygasnieciaSemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoWprowadzil", DbType="Int")] System.Nullable<int> KtoWprowadzil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoZmodyfikowal", DbType="Int")] System.Nullable<int> KtoZmodyfikowal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUsuniety", DbType="Bit")] bool CzyUsuniety, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// ExecuteMethodCall pairs this argument array by position with the method's declared
			// parameters and their ParameterAttribute mappings. Reordering either side would bind
			// values to the wrong SQL parameters without any compile error. GetCurrentMethod has
			// to run inside this method; if it moved into a shared helper, it would return the
			// helper's metadata instead.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPodmiotu, IdTypuPodmiotu, UID, UIDSesjiZakladaSemafor, DataZakladaniaSemafor, DataWygasnieciaSemafor, DataUtworzenia, DataOstatniejModyfikacji, KtoWprowadzil, KtoZmodyfikowal, IdS, CzyUsuniety, IdUzytkownikaSys);
			// ReturnValue holds the procedure's RETURN code boxed as an object, and the cast
			// unboxes it to int for the caller.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdPodtypu is a ref nullable int, which LINQ to SQL maps to an input-output SQL
		/// parameter. The caller's value, null included, is sent in, and whatever the procedure
		/// leaves in that parameter replaces it after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPodtypElementuKontaktuAdd]")]
		public int addwspPodtypElementuKontaktu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodtypu", DbType="Int")] ref System.Nullable<int> IdPodtypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPodtypu, IdTypu, Nazwa, IdUzytkownikaSys);
			// GetParameterValue takes the zero-based position in this method's parameter list, and
			// IdPodtypu comes first, so the index is 0. The index must change if parameters are
			// reordered. The value is copied into the ref argument before returning, so it is
			// visible to the caller.
			IdPodtypu = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The delete call sends only the key and returns the procedure's return code; it reads
		/// nothing back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPodtypElementuKontaktuDelete]")]
		public int deletewspPodtypElementuKontaktu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodtypu", DbType="Int")] int IdPodtypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPodtypu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The result type getwspPodtypElementuKontaktuResult receives the procedure's result
		/// columns, matched to members by name when rows are read.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPodtypElementuKontaktuGet]")]
		public ISingleResult<getwspPodtypElementuKontaktuResult> getwspPodtypElementuKontaktu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodtypu", DbType="Int")] int IdPodtypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPodtypu);
			// The ISingleResult is enumerated lazily and only once, so a caller that needs the
			// rows twice should copy them into a list first.
			return ((ISingleResult<getwspPodtypElementuKontaktuResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// This method has the same parameter list as addwspPodtypElementuKontaktu, but IdPodtypu
		/// is passed by value here, so the key is an input only and is not read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPodtypElementuKontaktuUpdate]")]
		public int updatewspPodtypElementuKontaktu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodtypu", DbType="Int")] int IdPodtypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPodtypu, IdTypu, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// There are ten parameters. UIDPozycjiDokumentu is a non-nullable Guid, so it is always
		/// sent. Dane carries a System.Data.Linq.Binary mapped to VarBinary(MAX), and IdRekordu,
		/// the ninth parameter, is a ref nullable long sent as an input-output parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPozycjaDokumentuEdytowanegoAdd]")]
		public int addwspPozycjaDokumentuEdytowanego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDPozycjiDokumentu", DbType="UniqueIdentifier")] System.Guid UIDPozycjiDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDDokumentu", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dane", DbType="VarBinary(MAX)")] System.Data.Linq.Binary Dane, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUsunieta", DbType="Bit")] System.Nullable<bool> CzyUsunieta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] ref System.Nullable<long> IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The argument order mirrors the declaration, and IdRekordu sits at array position 8,
			// which the read-back on the next line relies on.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), UIDPozycjiDokumentu, UIDDokumentu, Dane, CzyUsunieta, IdLokalizacji, IdTowaru, IdPartii, Ilosc, IdRekordu, IdUzytkownikaSys);
			// The index is traced by position: UIDPozycjiDokumentu 0, UIDDokumentu 1, Dane 2,
			// CzyUsunieta 3, IdLokalizacji 4, IdTowaru 5, IdPartii 6, Ilosc 7, IdRekordu 8.
			// Inserting a parameter before IdRekordu would shift this index.
			IdRekordu = ((System.Nullable<long>)(result.GetParameterValue(8)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The delete call keys on the Guid UIDPozycjiDokumentu, not on the numeric IdRekordu
		/// returned by the add call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPozycjaDokumentuEdytowanegoDelete]")]
		public int deletewspPozycjaDokumentuEdytowanego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDPozycjiDokumentu", DbType="UniqueIdentifier")] System.Guid UIDPozycjiDokumentu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), UIDPozycjiDokumentu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The get call also keys on UIDPozycjiDokumentu and yields rows shaped as
		/// getwspPozycjaDokumentuEdytowanegoResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPozycjaDokumentuEdytowanegoGet]")]
		public ISingleResult<getwspPozycjaDokumentuEdytowanegoResult> getwspPozycjaDokumentuEdytowanego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDPozycjiDokumentu", DbType="UniqueIdentifier")] System.Guid UIDPozycjiDokumentu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), UIDPozycjiDokumentu);
			return ((ISingleResult<getwspPozycjaDokumentuEdytowanegoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The update call sends the same ten values as the add call. Here IdRekordu is a plain
		/// long taken by value, so the caller must supply a number and nothing is copied back. Null
		/// is not accepted for this argument, unlike the add method.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPozycjaDokumentuEdytowanegoUpdate]")]
		public int updatewspPozycjaDokumentuEdytowanego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDPozycjiDokumentu", DbType="UniqueIdentifier")] System.Guid UIDPozycjiDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDDokumentu", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dane", DbType="VarBinary(MAX)")] System.Data.Linq.Binary Dane, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUsunieta", DbType="Bit")] System.Nullable<bool> CzyUsunieta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// IdRekordu again sits at array position 8, but only as an input.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), UIDPozycjiDokumentu, UIDDokumentu, Dane, CzyUsunieta, IdLokalizacji, IdTowaru, IdPartii, Ilosc, IdRekordu, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The parameter list matches updatewspPrzedmiot except that IdPrzedmiotu is a ref nullable
		/// long. It is sent as an input-output parameter, so a caller may pass null and read the
		/// value the procedure leaves there afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPrzedmiotAdd]")]
		public int addwspPrzedmiot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzedmiotu", DbType="BigInt")] ref System.Nullable<long> IdPrzedmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuPrzedmiotu", DbType="BigInt")] System.Nullable<long> IdTypuPrzedmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDSesjiZakladaSemafor", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDSesjiZakladaSemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZakladaniaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataZakladaniaSemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWygasnieciaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataWygasnieciaSemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoWprowadzil", DbType="Int")] System.Nullable<int> KtoWprowadzil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoZmodyfikowal", DbType="Int")] System.Nullable<int> KtoZmodyfikowal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUsuniety", DbType="Bit")] bool CzyUsuniety, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzedmiotu, IdTypuPrzedmiotu, UID, UIDSesjiZakladaSemafor, DataZakladaniaSemafor, DataWygasnieciaSemafor, DataUtworzenia, DataOstatniejModyfikacji, KtoWprowadzil, KtoZmodyfikowal, IdS, CzyUsuniety, IdUzytkownikaSys);
			// IdPrzedmiotu is the first declared parameter, so its output is read at index 0 and
			// written back to the caller's variable.
			IdPrzedmiotu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The delete call sends only the BigInt key IdPrzedmiotu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPrzedmiotDelete]")]
		public int deletewspPrzedmiot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzedmiotu", DbType="BigInt")] long IdPrzedmiotu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzedmiotu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The get call returns rows materialized as getwspPrzedmiotResult while the sequence is
		/// enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPrzedmiotGet]")]
		public ISingleResult<getwspPrzedmiotResult> getwspPrzedmiot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzedmiotu", DbType="BigInt")] long IdPrzedmiotu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzedmiotu);
			return ((ISingleResult<getwspPrzedmiotResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdPrzedmiotu is passed by value here, so the update call has no output parameter and its
		/// thirteen values flow in the same order as in the add call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspPrzedmiotUpdate]")]
		public int updatewspPrzedmiot([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzedmiotu", DbType="BigInt")] long IdPrzedmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuPrzedmiotu", DbType="BigInt")] System.Nullable<long> IdTypuPrzedmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDSesjiZakladaSemafor", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDSesjiZakladaSemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZakladaniaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataZakladaniaSemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWygasnieciaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataWygasnieciaSemafor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoWprowadzil", DbType="Int")] System.Nullable<int> KtoWprowadzil, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoZmodyfikowal", DbType="Int")] System.Nullable<int> KtoZmodyfikowal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUsuniety", DbType="Bit")] bool CzyUsuniety, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzedmiotu, IdTypuPrzedmiotu, UID, UIDSesjiZakladaSemafor, DataZakladaniaSemafor, DataWygasnieciaSemafor, DataUtworzenia, DataOstatniejModyfikacji, KtoWprowadzil, KtoZmodyfikowal, IdS, CzyUsuniety, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the other add methods, this one takes its key IdTypuDokumentu as a plain int
		/// input. The caller chooses the key and nothing is read back. The parameter list is the
		/// same as in updatewspTypDokumentu, so the two calls differ only in the procedure they
		/// name. SposobWyliczaniaDokumentu is a byte to match TinyInt, so its range is 0 to 255.
		/// WplywNaMagazyn is the nullable counterpart.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspTypDokumentuAdd]")]
		public int addwspTypDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(50)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKategorii", DbType="Int")] System.Nullable<int> KodKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kierunek", DbType="Int")] System.Nullable<int> Kierunek, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Korekta", DbType="Bit")] bool Korekta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Faktura", DbType="Bit")] bool Faktura, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] byte SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowy", DbType="Bit")] bool CzySystemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WplywNaMagazyn", DbType="TinyInt")] System.Nullable<byte> WplywNaMagazyn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zaliczka", DbType="Bit")] bool Zaliczka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zagraniczny", DbType="Bit")] bool Zagraniczny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Marza", DbType="Bit")] bool Marza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Archiwalny", DbType="Bit")] System.Nullable<bool> Archiwalny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rolniczy", DbType="Bit")] System.Nullable<bool> Rolniczy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The sixteen arguments are passed in declared order, and IdUzytkownikaSys comes last,
			// as in every write call in this class.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDokumentu, Nazwa, Symbol, KodKategorii, Kierunek, Korekta, Faktura, SposobWyliczaniaDokumentu, CzySystemowy, WplywNaMagazyn, Zaliczka, Zagraniczny, Marza, Archiwalny, Rolniczy, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The delete call sends only the int key IdTypuDokumentu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspTypDokumentuDelete]")]
		public int deletewspTypDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDokumentu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The get call returns a one-pass sequence of getwspTypDokumentuResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspTypDokumentuGet]")]
		public ISingleResult<getwspTypDokumentuResult> getwspTypDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDokumentu);
			return ((ISingleResult<getwspTypDokumentuResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The update call sends the same sixteen values as addwspTypDokumentu, and none of them is
		/// read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspTypDokumentuUpdate]")]
		public int updatewspTypDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDokumentu", DbType="Int")] int IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(50)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKategorii", DbType="Int")] System.Nullable<int> KodKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kierunek", DbType="Int")] System.Nullable<int> Kierunek, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Korekta", DbType="Bit")] bool Korekta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Faktura", DbType="Bit")] bool Faktura, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] byte SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowy", DbType="Bit")] bool CzySystemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WplywNaMagazyn", DbType="TinyInt")] System.Nullable<byte> WplywNaMagazyn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zaliczka", DbType="Bit")] bool Zaliczka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zagraniczny", DbType="Bit")] bool Zagraniczny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Marza", DbType="Bit")] bool Marza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Archiwalny", DbType="Bit")] System.Nullable<bool> Archiwalny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rolniczy", DbType="Bit")] System.Nullable<bool> Rolniczy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDokumentu, Nazwa, Symbol, KodKategorii, Kierunek, Korekta, Faktura, SposobWyliczaniaDokumentu, CzySystemowy, WplywNaMagazyn, Zaliczka, Zagraniczny, Marza, Archiwalny, Rolniczy, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdTypu is a ref nullable int sent as an input-output parameter. It has the same SQL name
		/// and type as the IdTypu input taken by addwspPodtypElementuKontaktu and
		/// updatewspPodtypElementuKontaktu, where it is a non-nullable int. A null read back here
		/// would have to be resolved before it can be passed there.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspTypElementuKontaktuAdd]")]
		public int addwspTypElementuKontaktu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] ref System.Nullable<int> IdTypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu, Nazwa, IdUzytkownikaSys);
			// IdTypu is the first declared parameter, so its output value is read at index 0.
			IdTypu = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The delete call sends only the int key IdTypu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspTypElementuKontaktuDelete]")]
		public int deletewspTypElementuKontaktu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The get call returns rows materialized as getwspTypElementuKontaktuResult, and the
		/// ISingleResult can be enumerated once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspTypElementuKontaktuGet]")]
		public ISingleResult<getwspTypElementuKontaktuResult> getwspTypElementuKontaktu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu);
			return ((ISingleResult<getwspTypElementuKontaktuResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
