/*
 * Wraps a LINQ to SQL data context around four tables, sysAktywnaSesja, sysModul, sysModulWymagany
 * and sysZadanie, and exposes each table's Add, Delete, Get and Update stored procedures as C#
 * methods. Each wrapper passes its own reflected method to ExecuteMethodCall. That call reads the
 * Function and Parameter attributes to build the procedure call, so the attribute text, the
 * parameter names and the argument order together form the contract with the database. The Table
 * properties give query access. The wrappers run their procedure at once and return either its
 * integer return value or its result set.
 */
namespace SELTENIX.ERP.Sys.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Derives from DataContext, so an instance owns a connection plus LINQ to SQL's identity and
	/// change-tracking state; the procedure wrappers below execute immediately rather than waiting
	/// for SubmitChanges.
	/// </summary>
	public class DaLinqDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Built once and shared by every instance made through the first two constructors, so the
		/// attribute-based model is read from the entity types and from this class's methods only
		/// once rather than per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// GetTable is called on every access and returns this context's table for the entity type;
		/// queries composed on it become SQL only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<sysAktywnaSesja> sysAktywnaSesjas
		{
			get
			{
				return this.GetTable<sysAktywnaSesja>();
			}
		}

		/// <summary>
		/// Query entry point for sysModul rows, resolved the same way through GetTable.
		/// </summary>
		public System.Data.Linq.Table<sysModul> sysModuls
		{
			get
			{
				return this.GetTable<sysModul>();
			}
		}

		/// <summary>
		/// Query entry point for sysModulWymagany rows, resolved the same way through GetTable.
		/// </summary>
		public System.Data.Linq.Table<sysModulWymagany> sysModulWymaganys
		{
			get
			{
				return this.GetTable<sysModulWymagany>();
			}
		}

		/// <summary>
		/// Query entry point for sysZadanie rows, resolved the same way through GetTable.
		/// </summary>
		public System.Data.Linq.Table<sysZadanie> sysZadanies
		{
			get
			{
				return this.GetTable<sysZadanie>();
			}
		}

		/// <summary>
		/// Takes a connection string and uses the shared static mapping source.
		/// </summary>
		public DaLinqDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Reuses a connection the caller already holds, again with the shared static mapping
		/// source.
		/// </summary>
		public DaLinqDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// The parameter named mappingSource hides the static field, so the base receives the
		/// caller's mapping rather than the shared one.
		/// </summary>
		public DaLinqDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Same as the previous overload, but for an existing connection.
		/// </summary>
		public DaLinqDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
		}
		/// <summary>
		/// IdSesji is passed by ref because its value is read back from the procedure after the
		/// call; the other arguments travel only into the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysAktywnaSesjaAdd]")]
		public int addsysAktywnaSesja([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] ref System.Nullable<long> IdSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid UIDSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string LoginUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejAktywnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string Klient, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
		{
			// GetCurrentMethod returns a MethodBase, so it is cast to MethodInfo. This is this
			// method's own metadata, attributes included, which ExecuteMethodCall inspects to find
			// the procedure name and parameter types.
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			// Arguments are matched to the reflected parameters by position, so they must appear
			// here in the same order as in the signature. The parameter names, which have no Name
			// in their attributes, become the procedure's parameter names, so renaming one changes
			// which procedure parameter it binds to.
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdSesji, UIDSesji, LoginUzytkownika, DataUtworzenia, DataOstatniejAktywnosci, Klient, IdUzytkownikaSys);
			// Index 0 is the position of IdSesji in the signature. If a parameter were inserted
			// before it, this index would read the wrong value. The Nullable<long> cast accepts a
			// null value.
			IdSesji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// ReturnValue holds the procedure's integer return value, not a row count or a key.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Identifies the row by IdSesji alone; the procedure's return value is passed straight
		/// back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysAktywnaSesjaDelete]")]
		public int deletesysAktywnaSesja([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] long IdSesji)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdSesji);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns one result set whose columns are mapped by name onto getsysAktywnaSesjaResult.
		/// As with any LINQ to SQL result, it can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysAktywnaSesjaGet]")]
		public ISingleResult<getsysAktywnaSesjaResult> getsysAktywnaSesja([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] long IdSesji)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdSesji);
			// Rows are read from the open reader as the caller enumerates, so the context and its
			// connection must stay usable until then.
			return ((ISingleResult<getsysAktywnaSesjaResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Unlike the add wrapper, IdSesji goes in by value: it selects the row to change, and
		/// nothing is read back afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysAktywnaSesjaUpdate]")]
		public int updatesysAktywnaSesja([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] long IdSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid UIDSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string LoginUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejAktywnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string Klient, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdSesji, UIDSesji, LoginUzytkownika, DataUtworzenia, DataOstatniejAktywnosci, Klient, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The caller supplies the Guid key, so there is no output parameter here. Wersja and the
		/// four numeric parts are sent as given, and nothing checks that they agree with each
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysModulAdd]")]
		public int addsysModul([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string Wersja, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataInstalacji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int Major, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int Minor, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int Build, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int Revision, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
		{
			// Nine arguments, in signature order, map onto the procedure's parameters by position.
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdModulu, Nazwa, Wersja, DataInstalacji, Major, Minor, Build, Revision, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The Guid IdModulu alone identifies the row to delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysModulDelete]")]
		public int deletesysModul([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModulu)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdModulu);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns the single result set mapped onto getsysModulResult; the same enumerate-once
		/// rule applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysModulGet]")]
		public ISingleResult<getsysModulResult> getsysModul([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModulu)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdModulu);
			return ((ISingleResult<getsysModulResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same nine-argument layout as addsysModul, with IdModulu selecting the row instead of
		/// creating it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysModulUpdate]")]
		public int updatesysModul([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string Wersja, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataInstalacji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int Major, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int Minor, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int Build, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int Revision, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdModulu, Nazwa, Wersja, DataInstalacji, Major, Minor, Build, Revision, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// A row is keyed by the pair IdModulu and IdModuluWymaganego; WersjaModuluWymaganego is
		/// limited to VarChar(50) in the parameter declaration.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysModulWymaganyAdd]")]
		public int addsysModulWymagany([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModuluWymaganego, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string WersjaModuluWymaganego, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdModulu, IdModuluWymaganego, WersjaModuluWymaganego, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Both Guids are needed, because either one alone does not identify a single row.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysModulWymaganyDelete]")]
		public int deletesysModulWymagany([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModuluWymaganego)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdModulu, IdModuluWymaganego);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Looks up one pair and returns the result set mapped onto getsysModulWymaganyResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysModulWymaganyGet]")]
		public ISingleResult<getsysModulWymaganyResult> getsysModulWymagany([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModuluWymaganego)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdModulu, IdModuluWymaganego);
			return ((ISingleResult<getsysModulWymaganyResult>)(result.ReturnValue));
		}

		/// <summary>
		/// The Guid pair selects the row; WersjaModuluWymaganego and IdUzytkownikaSys are the
		/// values sent with it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysModulWymaganyUpdate]")]
		public int updatesysModulWymagany([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdModuluWymaganego, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string WersjaModuluWymaganego, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdModulu, IdModuluWymaganego, WersjaModuluWymaganego, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Twenty parameters, several of them Nullable, so the caller can leave dates, counters and
		/// flags without a value. Rezultat travels as a LINQ Binary declared VarBinary(MAX), and
		/// Status as NVarChar(MAX), unlike the VarChar text fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysZadanieAdd]")]
		public int addsysZadanie([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdZadania, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataStartu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> MaxWartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string Status, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] bool CzyPrzerwane, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataPrzerwania, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string NazwaModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string NazwaZadalnia, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> LimitCzasu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> Rozpoczeto, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> Zakonczono, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string TekstBledu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string StosBledu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> Blad, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarBinary(MAX)")] System.Data.Linq.Binary Rezultat, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			// The argument list must keep exactly the signature order. Because many neighbours
			// share a type, such as DataUtworzenia, DataStartu and DataOstatniejModyfikacji, a
			// swap would still compile and silently store values in the wrong columns.
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdZadania, DataUtworzenia, DataStartu, DataOstatniejModyfikacji, MaxWartosc, Wartosc, Status, CzyPrzerwane, DataPrzerwania, NazwaModulu, NazwaZadalnia, LimitCzasu, UIDSesji, Rozpoczeto, Zakonczono, TekstBledu, StosBledu, Blad, Rezultat, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// IdZadania alone selects the task row to remove.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysZadanieDelete]")]
		public int deletesysZadanie([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdZadania)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdZadania);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Returns the single result set mapped onto getsysZadanieResult, read lazily from the open
		/// connection.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysZadanieGet]")]
		public ISingleResult<getsysZadanieResult> getsysZadanie([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdZadania)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdZadania);
			return ((ISingleResult<getsysZadanieResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the same twenty parameters as addsysZadanie; IdZadania selects the row, and every
		/// other value is sent as supplied.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsysZadanieUpdate]")]
		public int updatesysZadanie([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Guid IdZadania, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataStartu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> MaxWartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string Status, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] bool CzyPrzerwane, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> DataPrzerwania, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string NazwaModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string NazwaZadalnia, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> LimitCzasu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDSesji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> Rozpoczeto, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> Zakonczono, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string TekstBledu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string StosBledu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> Blad, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarBinary(MAX)")] System.Data.Linq.Binary Rezultat, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] int IdUzytkownikaSys)
		{
			MethodInfo methodInfo = ((MethodInfo)(MethodInfo.GetCurrentMethod()));
			// The argument order must mirror the signature here as well, so any parameter added to
			// the procedure has to be added in the same position in the signature, in this call
			// and in addsysZadanie if it applies there too.
			IExecuteResult result = this.ExecuteMethodCall(this, methodInfo, IdZadania, DataUtworzenia, DataStartu, DataOstatniejModyfikacji, MaxWartosc, Wartosc, Status, CzyPrzerwane, DataPrzerwania, NazwaModulu, NazwaZadalnia, LimitCzasu, UIDSesji, Rozpoczeto, Zakonczono, TekstBledu, StosBledu, Blad, Rezultat, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
