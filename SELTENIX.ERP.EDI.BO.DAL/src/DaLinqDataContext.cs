/*
 * Wraps a LINQ to SQL data context around the EDI data: seven Table properties for LINQ queries
 * and twenty-eight stored-procedure wrappers, grouped as add, delete, get and update for each of
 * ediDokumentHandlowy, ediDokumentHandlowyPozycja, ediZamowienie, ediZamowieniePozycja,
 * ediWariant, ediWariantPozycja and ediWariantKontrahenta. Each wrapper passes its own MethodInfo
 * and arguments to ExecuteMethodCall. The framework reads the FunctionAttribute and
 * ParameterAttribute on that method to build the command, so the attributes, the parameter order
 * and the argument order must agree. Add wrappers write the new key back through a ref parameter,
 * get wrappers return a one-pass result set, and every wrapper that returns int hands back the
 * procedure's integer return value. All instances built without an explicit mapping source share
 * one static attribute mapping.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using System.Reflection;
namespace SELTENIX.ERP.EDI.BO.DAL
{
	/// <summary>
	/// A DataContext holds the connection, the identity cache of entities loaded through the Table
	/// properties, and the mapping model. Procedure calls made through this class do not refresh
	/// that cache, so rows already read through a Table property on the same instance keep the
	/// values they were loaded with after an update or delete procedure runs.
	/// </summary>
	public class DaLinqDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance created through the one-argument constructors.
		/// AttributeMappingSource builds the model from the attributes on this class, including the
		/// FunctionAttribute and ParameterAttribute markers below, and keeps it, so one shared
		/// instance saves rebuilding the model for each new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// The string goes to the base class as its connection string, and the shared attribute
		/// mapping describes tables and procedures.
		/// </summary>
		public DaLinqDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Uses a connection the caller already has, which lets this context run against the same
		/// connection (and any transaction on it) as other ADO.NET code; the shared attribute
		/// mapping is still used.
		/// </summary>
		public DaLinqDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// A caller-supplied MappingSource replaces the static one for this instance only, so the
		/// table and procedure mappings then come from that source and must describe the same names
		/// and parameters the wrappers below send.
		/// </summary>
		public DaLinqDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Same as the string-plus-mapping overload, but over an existing connection.
		/// </summary>
		public DaLinqDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Query root for ediDokumentHandlowy rows. A query composed on the returned Table is
		/// translated to SQL and runs only when it is enumerated. GetTable keeps one Table per
		/// entity type for each context, so reading this property repeatedly is cheap. Entities
		/// loaded this way are change-tracked, unlike the results of the get wrappers below.
		/// </summary>
		public System.Data.Linq.Table<ediDokumentHandlowy> ediDokumentHandlowys
		{
			get
			{
				return this.GetTable<ediDokumentHandlowy>();
			}
		}
		
		/// <summary>
		/// Query root for ediDokumentHandlowyPozycja rows, with the same lazy, tracked behaviour as
		/// ediDokumentHandlowys.
		/// </summary>
		public System.Data.Linq.Table<ediDokumentHandlowyPozycja> ediDokumentHandlowyPozycjas
		{
			get
			{
				return this.GetTable<ediDokumentHandlowyPozycja>();
			}
		}
		
		/// <summary>
		/// Query root for ediZamowienie rows; nothing is sent to the database until the query is
		/// enumerated.
		/// </summary>
		public System.Data.Linq.Table<ediZamowienie> ediZamowienies
		{
			get
			{
				return this.GetTable<ediZamowienie>();
			}
		}
		
		/// <summary>
		/// Query root for ediZamowieniePozycja rows, backed by the context's cached Table for that
		/// entity type.
		/// </summary>
		public System.Data.Linq.Table<ediZamowieniePozycja> ediZamowieniePozycjas
		{
			get
			{
				return this.GetTable<ediZamowieniePozycja>();
			}
		}
		
		/// <summary>
		/// Query root for ediWariant rows; the keys of these rows are Int in the procedure
		/// parameters, not BigInt.
		/// </summary>
		public System.Data.Linq.Table<ediWariant> ediWariants
		{
			get
			{
				return this.GetTable<ediWariant>();
			}
		}
		
		/// <summary>
		/// Query root for ediWariantPozycja rows.
		/// </summary>
		public System.Data.Linq.Table<ediWariantPozycja> ediWariantPozycjas
		{
			get
			{
				return this.GetTable<ediWariantPozycja>();
			}
		}
		
		/// <summary>
		/// Query root for ediWariantKontrahenta rows.
		/// </summary>
		public System.Data.Linq.Table<ediWariantKontrahenta> ediWariantKontrahentas
		{
			get
			{
				return this.GetTable<ediWariantKontrahenta>();
			}
		}
		
		/// <summary>
		/// Inserts through [dbo].[GeneratedediDokumentHandlowyAdd]. All 28 arguments are sent as
		/// parameters with the declared names and SQL types. IdDokumentu is a ref parameter, so the
		/// framework binds it as input-output: its current value goes in, and the procedure's value
		/// comes back. Null in any Nullable or string argument goes to the procedure as database
		/// NULL. Status and IdUzytkownikaSys are plain int, so they always carry a value, 0 if the
		/// caller passes nothing meaningful. Decimal(18,6) fields hold at most twelve digits before
		/// the point and six after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediDokumentHandlowyAdd]")]
		public int addediDokumentHandlowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] ref System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] int Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDokumentu", DbType="DateTime")] System.Nullable<System.DateTime> DataDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataSprzedazy", DbType="DateTime")] System.Nullable<System.DateTime> DataSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataPlatnosci", DbType="DateTime")] System.Nullable<System.DateTime> DataPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Waluta", DbType="VarChar(3)")] string Waluta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentGLN", DbType="VarChar(13)")] string KontrahentGLN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentNIP", DbType="VarChar(20)")] string KontrahentNIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentNazwa", DbType="VarChar(200)")] string KontrahentNazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentUlicaLokal", DbType="VarChar(100)")] string KontrahentUlicaLokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentMiejscowosc", DbType="VarChar(100)")] string KontrahentMiejscowosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKodPocztowy", DbType="VarChar(9)")] string KontrahentKodPocztowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKraj", DbType="VarChar(9)")] string KontrahentKraj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKontoBankowe", DbType="VarChar(35)")] string KontrahentKontoBankowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDoPliku", DbType="VarChar(300)")] string SciezkaDoPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] System.Nullable<int> IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FormaPlatnosci", DbType="VarChar(50)")] string FormaPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zaplacono", DbType="Decimal(18,6)")] System.Nullable<decimal> Zaplacono, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] System.Nullable<byte> SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoZrodlowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoZrodlowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoZrodlowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoZrodlowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuZaimportowanego", DbType="BigInt")] System.Nullable<long> IdDokumentuZaimportowanego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// ExecuteMethodCall pairs the values with the method's parameters by position, not by
			// name. The arguments must stay in exactly the declared order: swapping Numer and
			// Uwagi here, for example, would send each text under the other's parameter name and
			// size.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, Status, Numer, DataDokumentu, DataSprzedazy, DataPlatnosci, Uwagi, Waluta, KontrahentGLN, KontrahentNIP, KontrahentNazwa, KontrahentUlicaLokal, KontrahentMiejscowosc, KontrahentKodPocztowy, KontrahentKraj, KontrahentKontoBankowe, SciezkaDoPliku, IdKontrahenta, IdUzytkownika, IdWariantu, Rabat, FormaPlatnosci, Zaplacono, SposobWyliczaniaDokumentu, WartoscNettoZrodlowa, WartoscBruttoZrodlowa, IdDokumentuZaimportowanego, IdUzytkownikaSys);
			// Index 0 is the position of IdDokumentu in the parameter list, so it reads that
			// parameter's output value. If a parameter is ever inserted before it, this index must
			// move too. Worked case: the caller passes null, the procedure sets the output to 42,
			// and after the call the caller's variable holds 42. If the procedure leaves it NULL,
			// the caller gets null back rather than an exception.
			IdDokumentu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// The procedure's RETURN status, not a row count. SQL Server yields 0 when a procedure
			// ends without an explicit RETURN value, so the meaning of other numbers rests with
			// the procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls [dbo].[GeneratedediDokumentHandlowyDelete] with the document key as its only
		/// input. No output parameter is read, so the caller learns the outcome only from the
		/// return value or from an exception raised by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediDokumentHandlowyDelete]")]
		public int deleteediDokumentHandlowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu);
			// Return status of the delete procedure, with the same RETURN semantics as the add
			// wrapper.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls [dbo].[GeneratedediDokumentHandlowyGet] and returns its result set as an
		/// ISingleResult, which reads rows lazily and can be enumerated only once; a second
		/// enumeration throws. Copy it with ToList when it is needed twice. Until it is read to the
		/// end or disposed, the underlying reader keeps the connection busy. Columns are matched by
		/// name onto getediDokumentHandlowyResult members, and those rows are not change-tracked.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediDokumentHandlowyGet]")]
		public ISingleResult<getediDokumentHandlowyResult> getediDokumentHandlowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu);
			// For a procedure mapped to a row type, ReturnValue holds the result-set object
			// itself, so this cast only changes the static type.
			return ((ISingleResult<getediDokumentHandlowyResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs [dbo].[GeneratedediDokumentHandlowyUpdate] with the same 28 values as the add
		/// wrapper, in the same order. Here IdDokumentu is a plain input that selects the row, so
		/// nothing is read back and the caller's key is left untouched. Every field is sent on each
		/// call, so a null passed for an optional field goes to the procedure as NULL, not as
		/// "leave unchanged".
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediDokumentHandlowyUpdate]")]
		public int updateediDokumentHandlowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] int Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDokumentu", DbType="DateTime")] System.Nullable<System.DateTime> DataDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataSprzedazy", DbType="DateTime")] System.Nullable<System.DateTime> DataSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataPlatnosci", DbType="DateTime")] System.Nullable<System.DateTime> DataPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Waluta", DbType="VarChar(3)")] string Waluta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentGLN", DbType="VarChar(13)")] string KontrahentGLN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentNIP", DbType="VarChar(20)")] string KontrahentNIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentNazwa", DbType="VarChar(200)")] string KontrahentNazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentUlicaLokal", DbType="VarChar(100)")] string KontrahentUlicaLokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentMiejscowosc", DbType="VarChar(100)")] string KontrahentMiejscowosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKodPocztowy", DbType="VarChar(9)")] string KontrahentKodPocztowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKraj", DbType="VarChar(9)")] string KontrahentKraj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKontoBankowe", DbType="VarChar(35)")] string KontrahentKontoBankowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDoPliku", DbType="VarChar(300)")] string SciezkaDoPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] System.Nullable<int> IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FormaPlatnosci", DbType="VarChar(50)")] string FormaPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zaplacono", DbType="Decimal(18,6)")] System.Nullable<decimal> Zaplacono, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] System.Nullable<byte> SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNettoZrodlowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscNettoZrodlowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBruttoZrodlowa", DbType="Decimal(18,6)")] System.Nullable<decimal> WartoscBruttoZrodlowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuZaimportowanego", DbType="BigInt")] System.Nullable<long> IdDokumentuZaimportowanego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The argument list mirrors the parameter list one-to-one; adding a parameter means
			// adding its value at the same position here.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, Status, Numer, DataDokumentu, DataSprzedazy, DataPlatnosci, Uwagi, Waluta, KontrahentGLN, KontrahentNIP, KontrahentNazwa, KontrahentUlicaLokal, KontrahentMiejscowosc, KontrahentKodPocztowy, KontrahentKraj, KontrahentKontoBankowe, SciezkaDoPliku, IdKontrahenta, IdUzytkownika, IdWariantu, Rabat, FormaPlatnosci, Zaplacono, SposobWyliczaniaDokumentu, WartoscNettoZrodlowa, WartoscBruttoZrodlowa, IdDokumentuZaimportowanego, IdUzytkownikaSys);
			// Return status of the update procedure, 0 unless the procedure returns something else
			// explicitly.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts a line through [dbo].[GeneratedediDokumentHandlowyPozycjaAdd]. IdPozycji is the
		/// input-output key. IdDokumentu is a required long, so a line is always sent with a parent
		/// key; the value that addediDokumentHandlowy writes back through its ref parameter is the
		/// one that fits here. The price and discount fields (CenaNetto, CenaBrutto, Rabat,
		/// RabatDokumentu and the two PoRabacie prices) are each sent as given; this method
		/// computes none of them from the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediDokumentHandlowyPozycjaAdd]")]
		public int addediDokumentHandlowyPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrLinii", DbType="Int")] System.Nullable<int> NrLinii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaProduktu", DbType="VarChar(200)")] string NazwaProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JednostkaMiary", DbType="VarChar(10)")] string JednostkaMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StawkaVat", DbType="Decimal(18,6)")] System.Nullable<decimal> StawkaVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(1000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="BigInt")] System.Nullable<long> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndeksProduktu", DbType="VarChar(50)")] string IndeksProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatDokumentu", DbType="Decimal(18,6)")] System.Nullable<decimal> RabatDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The 19 values follow the declared order exactly, including CenaBrutto directly after
			// CenaNetto, which differs from the order-line procedures.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, NrLinii, KodKreskowy, NazwaProduktu, Ilosc, JednostkaMiary, StawkaVat, CenaNetto, CenaBrutto, Uwagi, IdTowaru, IdJednostki, IndeksProduktu, Rabat, RabatDokumentu, CenaNettoPoRabacie, CenaBruttoPoRabacie, IdUzytkownikaSys);
			// Reads output slot 0, the position of IdPozycji. The cast is to Nullable<long>
			// because the parameter is BigInt; a NULL output reaches the caller as null.
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// Integer return status of the line insert.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one document line by its BigInt key through
		/// [dbo].[GeneratedediDokumentHandlowyPozycjaDelete]; the parent document is not named in
		/// the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediDokumentHandlowyPozycjaDelete]")]
		public int deleteediDokumentHandlowyPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// The procedure's return status; 0 when it ends without an explicit RETURN value.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Fetches one document line through [dbo].[GeneratedediDokumentHandlowyPozycjaGet]. The
		/// result is the same single-pass, untracked kind as getediDokumentHandlowy, with rows
		/// shaped as getediDokumentHandlowyPozycjaResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediDokumentHandlowyPozycjaGet]")]
		public ISingleResult<getediDokumentHandlowyPozycjaResult> getediDokumentHandlowyPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// Gives back the framework's result object under its concrete element type; no rows
			// have been read yet at this point.
			return ((ISingleResult<getediDokumentHandlowyPozycjaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates a document line through [dbo].[GeneratedediDokumentHandlowyPozycjaUpdate] with
		/// the 19 values of the add wrapper, in the same order. IdPozycji is input only here.
		/// IdDokumentu is also sent, so a wrong parent key goes to the procedure along with the
		/// changed fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediDokumentHandlowyPozycjaUpdate]")]
		public int updateediDokumentHandlowyPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrLinii", DbType="Int")] System.Nullable<int> NrLinii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaProduktu", DbType="VarChar(200)")] string NazwaProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JednostkaMiary", DbType="VarChar(10)")] string JednostkaMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StawkaVat", DbType="Decimal(18,6)")] System.Nullable<decimal> StawkaVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(1000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="BigInt")] System.Nullable<long> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndeksProduktu", DbType="VarChar(50)")] string IndeksProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rabat", DbType="Decimal(18,6)")] System.Nullable<decimal> Rabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RabatDokumentu", DbType="Decimal(18,6)")] System.Nullable<decimal> RabatDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNettoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNettoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBruttoPoRabacie", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBruttoPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Positional binding again: the value order must match the parameter list above,
			// element for element.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, NrLinii, KodKreskowy, NazwaProduktu, Ilosc, JednostkaMiary, StawkaVat, CenaNetto, CenaBrutto, Uwagi, IdTowaru, IdJednostki, IndeksProduktu, Rabat, RabatDokumentu, CenaNettoPoRabacie, CenaBruttoPoRabacie, IdUzytkownikaSys);
			// Return status of the line update.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts through [dbo].[GeneratedediZamowienieAdd] with 22 parameters. Compared with
		/// addediDokumentHandlowy, it carries ZadanaDataDostawy instead of DataSprzedazy and
		/// DataPlatnosci, and it has no Rabat, FormaPlatnosci, Zaplacono or source-value fields.
		/// IdDokumentuZaimportowanego also comes before SposobWyliczaniaDokumentu here, the reverse
		/// of the document wrappers, so argument lists cannot be copied between the two families.
		/// IdDokumentu is the input-output key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediZamowienieAdd]")]
		public int addediZamowienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] ref System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] int Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDokumentu", DbType="DateTime")] System.Nullable<System.DateTime> DataDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZadanaDataDostawy", DbType="DateTime")] System.Nullable<System.DateTime> ZadanaDataDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Waluta", DbType="VarChar(3)")] string Waluta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentGLN", DbType="VarChar(13)")] string KontrahentGLN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentNIP", DbType="VarChar(20)")] string KontrahentNIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentNazwa", DbType="VarChar(200)")] string KontrahentNazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentUlicaLokal", DbType="VarChar(100)")] string KontrahentUlicaLokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentMiejscowosc", DbType="VarChar(100)")] string KontrahentMiejscowosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKodPocztowy", DbType="VarChar(9)")] string KontrahentKodPocztowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKraj", DbType="VarChar(9)")] string KontrahentKraj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKontoBankowe", DbType="VarChar(35)")] string KontrahentKontoBankowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDoPliku", DbType="VarChar(300)")] string SciezkaDoPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] System.Nullable<int> IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuZaimportowanego", DbType="BigInt")] System.Nullable<long> IdDokumentuZaimportowanego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] System.Nullable<byte> SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The 22 values are bound by position, so the order above must be kept, including the
			// two fields whose order differs from the document procedures.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, Status, Numer, DataDokumentu, ZadanaDataDostawy, Uwagi, Waluta, KontrahentGLN, KontrahentNIP, KontrahentNazwa, KontrahentUlicaLokal, KontrahentMiejscowosc, KontrahentKodPocztowy, KontrahentKraj, KontrahentKontoBankowe, SciezkaDoPliku, IdKontrahenta, IdUzytkownika, IdWariantu, IdDokumentuZaimportowanego, SposobWyliczaniaDokumentu, IdUzytkownikaSys);
			// Output slot 0 is IdDokumentu, the first declared parameter. The procedure's new key
			// replaces whatever the caller passed in, and NULL becomes null.
			IdDokumentu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// Return status of the insert, taken from the procedure's RETURN value.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by key through [dbo].[GeneratedediZamowienieDelete]. Like the other delete
		/// wrappers, it reads no output and relies on the return value or a database exception to
		/// report the outcome.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediZamowienieDelete]")]
		public int deleteediZamowienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu);
			// Return status; 0 unless the procedure returns another value.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads through [dbo].[GeneratedediZamowienieGet]. The result is single-pass and must be
		/// fully read or disposed before the connection is needed for the next command.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediZamowienieGet]")]
		public ISingleResult<getediZamowienieResult> getediZamowienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu);
			// Casts the framework result to its element type getediZamowienieResult, whose members
			// receive the columns by name.
			return ((ISingleResult<getediZamowienieResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates through [dbo].[GeneratedediZamowienieUpdate] with the same 22 values, in the
		/// same order, as addediZamowienie. IdDokumentu is input only, and every optional field is
		/// sent on each call, so null means NULL in the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediZamowienieUpdate]")]
		public int updateediZamowienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] int Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDokumentu", DbType="DateTime")] System.Nullable<System.DateTime> DataDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZadanaDataDostawy", DbType="DateTime")] System.Nullable<System.DateTime> ZadanaDataDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Waluta", DbType="VarChar(3)")] string Waluta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentGLN", DbType="VarChar(13)")] string KontrahentGLN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentNIP", DbType="VarChar(20)")] string KontrahentNIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentNazwa", DbType="VarChar(200)")] string KontrahentNazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentUlicaLokal", DbType="VarChar(100)")] string KontrahentUlicaLokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentMiejscowosc", DbType="VarChar(100)")] string KontrahentMiejscowosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKodPocztowy", DbType="VarChar(9)")] string KontrahentKodPocztowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKraj", DbType="VarChar(9)")] string KontrahentKraj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KontrahentKontoBankowe", DbType="VarChar(35)")] string KontrahentKontoBankowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDoPliku", DbType="VarChar(300)")] string SciezkaDoPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] System.Nullable<int> IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuZaimportowanego", DbType="BigInt")] System.Nullable<long> IdDokumentuZaimportowanego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobWyliczaniaDokumentu", DbType="TinyInt")] System.Nullable<byte> SposobWyliczaniaDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Values in declared order; a mismatch would bind a value to the wrong name and SQL
			// type without any compile-time error, since the call takes object parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, Status, Numer, DataDokumentu, ZadanaDataDostawy, Uwagi, Waluta, KontrahentGLN, KontrahentNIP, KontrahentNazwa, KontrahentUlicaLokal, KontrahentMiejscowosc, KontrahentKodPocztowy, KontrahentKraj, KontrahentKontoBankowe, SciezkaDoPliku, IdKontrahenta, IdUzytkownika, IdWariantu, IdDokumentuZaimportowanego, SposobWyliczaniaDokumentu, IdUzytkownikaSys);
			// Integer return status of the update.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts an order line through [dbo].[GeneratedediZamowieniePozycjaAdd] with 14
		/// parameters. The quantity field is IloscZamawiana, not Ilosc, and there are no VAT or
		/// discount fields. CenaBrutto sits after IndeksProduktu, not next to CenaNetto. IdPozycji
		/// is the input-output key, and IdDokumentu is required.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediZamowieniePozycjaAdd]")]
		public int addediZamowieniePozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrLinii", DbType="Int")] System.Nullable<int> NrLinii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaProduktu", DbType="VarChar(200)")] string NazwaProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZamawiana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZamawiana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JednostkaMiary", DbType="VarChar(10)")] string JednostkaMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(1000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="BigInt")] System.Nullable<long> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndeksProduktu", DbType="VarChar(50)")] string IndeksProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The values follow the declared order, with CenaBrutto second to last, just before
			// IdUzytkownikaSys.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, NrLinii, KodKreskowy, NazwaProduktu, IloscZamawiana, JednostkaMiary, CenaNetto, Uwagi, IdTowaru, IdJednostki, IndeksProduktu, CenaBrutto, IdUzytkownikaSys);
			// Slot 0 holds the IdPozycji output; the cast to Nullable<long> matches its BigInt
			// type.
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// Insert return status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one order line by its BigInt key through
		/// [dbo].[GeneratedediZamowieniePozycjaDelete].
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediZamowieniePozycjaDelete]")]
		public int deleteediZamowieniePozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// Return status of the delete procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Fetches one order line through [dbo].[GeneratedediZamowieniePozycjaGet]. The rows are
		/// one-pass and untracked, shaped as getediZamowieniePozycjaResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediZamowieniePozycjaGet]")]
		public ISingleResult<getediZamowieniePozycjaResult> getediZamowieniePozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// Typed view of the framework's result object; the rows are read when it is
			// enumerated.
			return ((ISingleResult<getediZamowieniePozycjaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates an order line through [dbo].[GeneratedediZamowieniePozycjaUpdate] with the 14
		/// values of the add wrapper, in the same order; IdPozycji here only selects the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediZamowieniePozycjaUpdate]")]
		public int updateediZamowieniePozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrLinii", DbType="Int")] System.Nullable<int> NrLinii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaProduktu", DbType="VarChar(200)")] string NazwaProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscZamawiana", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscZamawiana, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JednostkaMiary", DbType="VarChar(10)")] string JednostkaMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(1000)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="BigInt")] System.Nullable<long> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndeksProduktu", DbType="VarChar(50)")] string IndeksProduktu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Positional binding, in the same order as the add wrapper.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, NrLinii, KodKreskowy, NazwaProduktu, IloscZamawiana, JednostkaMiary, CenaNetto, Uwagi, IdTowaru, IdJednostki, IndeksProduktu, CenaBrutto, IdUzytkownikaSys);
			// Update return status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts through [dbo].[GeneratedediWariantAdd]. The key here is Int, so IdWariantu is a
		/// ref Nullable&lt;int&gt;, not a long. Opis is VarChar(MAX), so it has no fixed length
		/// limit within varchar(max). CzyDomyslny is a nullable Bit: true, false or NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantAdd]")]
		public int addediWariant([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] ref System.Nullable<int> IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyDomyslny", DbType="Bit")] System.Nullable<bool> CzyDomyslny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(50)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Six values in declared order, with the key first.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWariantu, Nazwa, Opis, CzyDomyslny, Typ, IdUzytkownikaSys);
			// The cast must be Nullable<int>: the output comes back boxed as int, and unboxing it
			// as Nullable<long> would throw InvalidCastException. A NULL output still becomes
			// null.
			IdWariantu = ((System.Nullable<int>)(result.GetParameterValue(0)));
			// Insert return status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by Int key through [dbo].[GeneratedediWariantDelete]. Other records refer to
		/// ediWariant through IdWariantu parameters; what the procedure does with them is up to the
		/// database, not this method.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantDelete]")]
		public int deleteediWariant([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] int IdWariantu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWariantu);
			// Return status of the delete.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads one ediWariant through [dbo].[GeneratedediWariantGet]. The result is one-pass and
		/// must be materialized with ToList if it is needed more than once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantGet]")]
		public ISingleResult<getediWariantResult> getediWariant([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] int IdWariantu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWariantu);
			// Typed view of the framework result for getediWariantResult rows.
			return ((ISingleResult<getediWariantResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates through [dbo].[GeneratedediWariantUpdate] with the same six values as
		/// addediWariant; IdWariantu is input only.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantUpdate]")]
		public int updateediWariant([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] int IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyDomyslny", DbType="Bit")] System.Nullable<bool> CzyDomyslny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(50)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Declared order, key first.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWariantu, Nazwa, Opis, CzyDomyslny, Typ, IdUzytkownikaSys);
			// Update return status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts a variant entry through [dbo].[GeneratedediWariantPozycjaAdd]. IdPozycji is an
		/// Int input-output key, and IdWariantu is a required Int. The id that addediWariant writes
		/// back is the value that fits IdWariantu. Wartosc is VarChar(MAX), so long values are not
		/// capped by a declared size.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantPozycjaAdd]")]
		public int addediWariantPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="Int")] ref System.Nullable<int> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] int IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Five values in declared order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdWariantu, Nazwa, Wartosc, IdUzytkownikaSys);
			// Reads the IdPozycji output as Nullable<int>, matching its Int SQL type; the long
			// casts used by the document wrappers would throw here.
			IdPozycji = ((System.Nullable<int>)(result.GetParameterValue(0)));
			// Insert return status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes a variant entry by Int key through [dbo].[GeneratedediWariantPozycjaDelete].
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantPozycjaDelete]")]
		public int deleteediWariantPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="Int")] int IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// Delete return status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Fetches one variant entry through [dbo].[GeneratedediWariantPozycjaGet]. The rows are
		/// one-pass and untracked.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantPozycjaGet]")]
		public ISingleResult<getediWariantPozycjaResult> getediWariantPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="Int")] int IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// Typed view for getediWariantPozycjaResult rows.
			return ((ISingleResult<getediWariantPozycjaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates a variant entry through [dbo].[GeneratedediWariantPozycjaUpdate] with the same
		/// five values as the add wrapper, including IdWariantu, so an entry can be moved to
		/// another variant by this call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantPozycjaUpdate]")]
		public int updateediWariantPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="Int")] int IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] int IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Declared order, key first.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdWariantu, Nazwa, Wartosc, IdUzytkownikaSys);
			// Update return status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Links a variant to a counterparty through [dbo].[GeneratedediWariantKontrahentaAdd]. The
		/// link key Id is a BigInt input-output parameter. IdWariantu is Int and IdKontrahenta is
		/// BigInt, the same widths used for those fields in the document and order procedures. Both
		/// are required.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantKontrahentaAdd]")]
		public int addediWariantKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] ref System.Nullable<long> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] int IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Four values, bound by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdWariantu, IdKontrahenta, IdUzytkownikaSys);
			// Writes the new link key back as Nullable<long>, matching its BigInt type.
			Id = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// Insert return status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes one link by its key through [dbo].[GeneratedediWariantKontrahentaDelete]; the
		/// variant and counterparty keys are not passed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantKontrahentaDelete]")]
		public int deleteediWariantKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			// Delete return status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads one link through [dbo].[GeneratedediWariantKontrahentaGet]. The result is
		/// one-pass, with rows shaped as getediWariantKontrahentaResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantKontrahentaGet]")]
		public ISingleResult<getediWariantKontrahentaResult> getediWariantKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			// Typed view of the framework result; the rows are read on enumeration.
			return ((ISingleResult<getediWariantKontrahentaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates a link through [dbo].[GeneratedediWariantKontrahentaUpdate]. Both foreign keys
		/// are re-sent, so the call can point an existing link at another variant or counterparty.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedediWariantKontrahentaUpdate]")]
		public int updateediWariantKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWariantu", DbType="Int")] int IdWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Four values in declared order, key first.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdWariantu, IdKontrahenta, IdUzytkownikaSys);
			// Update return status, taken from the procedure's RETURN value like every
			// int-returning wrapper here.
			return ((int)(result.ReturnValue));
		}
	}
}
