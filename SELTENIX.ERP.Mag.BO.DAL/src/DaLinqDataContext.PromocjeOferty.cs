/*
 * Exposes SQL Server stored procedures as methods of a partial LINQ to SQL data context. There are
 * four wrappers (add, delete, get, update) for each of seven record kinds. Each wrapper passes its
 * own arguments to ExecuteMethodCall, which reads the calling method's FunctionAttribute and
 * ParameterAttribute metadata to pick the procedure and bind each value to a typed SQL parameter.
 * Six of the add wrappers take the key by ref, so the value the procedure leaves in that parameter
 * comes back to the caller, who then passes it to the get, update and delete wrappers of the same
 * kind. The wrappers hold no state of their own and run on the shared data context's connection;
 * non-query wrappers return the procedure's integer return value, and get wrappers return its
 * rows.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using System.Data.Linq;
	
	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// The procedure name in FunctionAttribute, not the C# method name, decides which stored
		/// procedure runs. Each ParameterAttribute Name must match a parameter of that procedure,
		/// and its DbType sets the SQL type sent; here the key is BigInt, so its range is that of a
		/// 64-bit long.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanOdpisNaFunduszPromocjiAdd]")]
		public int addhanOdpisNaFunduszPromocji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOdpisu", DbType="BigInt")] ref System.Nullable<long> IdOdpisu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszu", DbType="Int")] int IdFunduszu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,4)")] System.Nullable<decimal> Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PodstawaJm", DbType="Decimal(18,4)")] System.Nullable<decimal> PodstawaJm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PodstawaNetto", DbType="Decimal(18,4)")] System.Nullable<decimal> PodstawaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StawkaNaliczenia", DbType="Decimal(18,4)")] System.Nullable<decimal> StawkaNaliczenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobNaliczania", DbType="Int")] int SposobNaliczania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// GetCurrentMethod must be evaluated inside this method, because ExecuteMethodCall
			// pairs the argument array with this method's declared parameters by position. The
			// arguments must therefore stay in declaration order, and moving the call into a
			// shared helper would make it read the helper's metadata instead. A null IdOdpisu goes
			// out as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdOdpisu, IdDokumentu, IdFunduszu, Wartosc, PodstawaJm, PodstawaNetto, Nazwa, StawkaNaliczenia, SposobNaliczania, IdUzytkownikaSys);
			// Because the parameter is declared ref, LINQ to SQL binds it as input-output. Index 0
			// is its position in the parameter list, and this assignment overwrites the caller's
			// variable with the value the procedure left there; for example, a caller who passes
			// null gets back whatever the procedure set.
			IdOdpisu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			// For a procedure mapped to an int method, ReturnValue holds the procedure's RETURN
			// status, not a row count; the cast unboxes that status.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Delete takes the key as a plain long, so unlike the add wrapper it cannot send NULL. It
		/// also passes no IdUzytkownikaSys, while add and update both do.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanOdpisNaFunduszPromocjiDelete]")]
		public int deletehanOdpisNaFunduszPromocji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOdpisu", DbType="BigInt")] long IdOdpisu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdOdpisu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// LINQ to SQL builds one gethanOdpisNaFunduszPromocjiResult per returned row, matching
		/// result columns to that type's mapped members by name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanOdpisNaFunduszPromocjiGet]")]
		public ISingleResult<gethanOdpisNaFunduszPromocjiResult> gethanOdpisNaFunduszPromocji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOdpisu", DbType="BigInt")] long IdOdpisu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdOdpisu);
			// The ISingleResult streams rows from the executed command and can be enumerated only
			// once; copy it, for example with ToList, if the rows are needed twice.
			return ((ISingleResult<gethanOdpisNaFunduszPromocjiResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Update takes the same arguments as add, in the same order, but the key is a plain input.
		/// Nothing comes back through it, so there is no GetParameterValue read.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanOdpisNaFunduszPromocjiUpdate]")]
		public int updatehanOdpisNaFunduszPromocji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOdpisu", DbType="BigInt")] long IdOdpisu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszu", DbType="Int")] int IdFunduszu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,4)")] System.Nullable<decimal> Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PodstawaJm", DbType="Decimal(18,4)")] System.Nullable<decimal> PodstawaJm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PodstawaNetto", DbType="Decimal(18,4)")] System.Nullable<decimal> PodstawaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StawkaNaliczenia", DbType="Decimal(18,4)")] System.Nullable<decimal> StawkaNaliczenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobNaliczania", DbType="Int")] int SposobNaliczania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Wartosc, PodstawaJm, PodstawaNetto and StawkaNaliczenia are bound as Decimal(18,4),
			// which leaves 18 - 4 = 14 digits before the decimal point. The largest magnitude they
			// can carry is therefore 99999999999999.9999.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdOdpisu, IdDokumentu, IdFunduszu, Wartosc, PodstawaJm, PodstawaNetto, Nazwa, StawkaNaliczenia, SposobNaliczania, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This key is int, and so is the IdFunduszu parameter of addhanOdpisNaFunduszPromocji and
		/// updatehanOdpisNaFunduszPromocji, so the key returned here can be passed to them
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloFunduszPromocjiAdd]")]
		public int addsloFunduszPromocji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszu", DbType="Int")] ref System.Nullable<int> IdFunduszu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobNaliczania", DbType="Int")] int SposobNaliczania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StawkaNaliczenia", DbType="Decimal(18,4)")] System.Nullable<decimal> StawkaNaliczenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdFunduszu, Nazwa, SposobNaliczania, StawkaNaliczenia, IdUzytkownikaSys);
			// The cast must name the exact CLR type of the parameter. The value comes back boxed
			// as an int or as null, and unboxing a boxed int as long? would throw
			// InvalidCastException.
			IdFunduszu = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The key is a plain int, matching the type that addsloFunduszPromocji returns through its
		/// ref parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloFunduszPromocjiDelete]")]
		public int deletesloFunduszPromocji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszu", DbType="Int")] int IdFunduszu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdFunduszu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The result rows are typed as getsloFunduszPromocjiResult; as with every get wrapper
		/// here, the result can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloFunduszPromocjiGet]")]
		public ISingleResult<getsloFunduszPromocjiResult> getsloFunduszPromocji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszu", DbType="Int")] int IdFunduszu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdFunduszu);
			return ((ISingleResult<getsloFunduszPromocjiResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// SposobNaliczania comes before StawkaNaliczenia here, the reverse of their order in the
		/// hanOdpis wrappers. SQL binding is by the attribute names, but C# callers pass them by
		/// position, so the order matters when calling.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloFunduszPromocjiUpdate]")]
		public int updatesloFunduszPromocji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszu", DbType="Int")] int IdFunduszu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobNaliczania", DbType="Int")] int SposobNaliczania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StawkaNaliczenia", DbType="Decimal(18,4)")] System.Nullable<decimal> StawkaNaliczenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdFunduszu, Nazwa, SposobNaliczania, StawkaNaliczenia, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Data is bound as SQL DateTime, whose range is narrower than .NET DateTime, so
		/// DateTime.MinValue cannot be sent; null goes out as SQL NULL. Numer allows 50 characters
		/// and Nazwa 200, unlike the 100-character Nazwa of the fund wrappers.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTabelaKursowAdd]")]
		public int addfinTabelaKursow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] ref System.Nullable<long> IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] System.Nullable<long> IdBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, Data, Numer, IdBanku, Nazwa, IdUzytkownikaSys);
			// Read back as long? because the key is declared BigInt; the same exact-type rule as
			// the other add wrappers applies to this unboxing cast.
			IdTabeli = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The key is a long, matching what addfinTabelaKursow returns; no user id is passed on
		/// delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTabelaKursowDelete]")]
		public int deletefinTabelaKursow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTabelaKursowGet]")]
		public ISingleResult<getfinTabelaKursowResult> getfinTabelaKursow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli)
		{
			// Only the key is sent, and the rows are materialized lazily as
			// getfinTabelaKursowResult when the returned result is enumerated.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli);
			return ((ISingleResult<getfinTabelaKursowResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The arguments mirror addfinTabelaKursow in the same order, but IdTabeli is input only,
		/// so the caller must already hold a key obtained from the add wrapper.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTabelaKursowUpdate]")]
		public int updatefinTabelaKursow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] System.Nullable<long> IdBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, Data, Numer, IdBanku, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This has the smallest parameter set of the add wrappers: the ref key, a 200-character
		/// Nazwa and the user id. The key is int and comes back through index 0 as in the other add
		/// wrappers.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloTypMarzaAdd]")]
		public int addsloTypMarza([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuMarza", DbType="Int")] ref System.Nullable<int> IdTypuMarza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuMarza, Nazwa, IdUzytkownikaSys);
			IdTypuMarza = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloTypMarzaDelete]")]
		public int deletesloTypMarza([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuMarza", DbType="Int")] int IdTypuMarza)
		{
			// Only the key is sent; this delete passes no user id either.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuMarza);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloTypMarzaGet]")]
		public ISingleResult<getsloTypMarzaResult> getsloTypMarza([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuMarza", DbType="Int")] int IdTypuMarza)
		{
			// The rows are typed as getsloTypMarzaResult and are read only when the result is
			// enumerated.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuMarza);
			return ((ISingleResult<getsloTypMarzaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Update sends the same three values as add, with the key as a plain input.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloTypMarzaUpdate]")]
		public int updatesloTypMarza([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuMarza", DbType="Int")] int IdTypuMarza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuMarza, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// CzyAktywna and CzySystemowa are bool? bound as Bit, so null is a third value sent as SQL
		/// NULL rather than as false. Opis is VarChar(MAX) and has no declared length bound.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedoffDefinicjaAdd]")]
		public int addoffDefinicja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] ref System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywna", DbType="Bit")] System.Nullable<bool> CzyAktywna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowa", DbType="Bit")] System.Nullable<bool> CzySystemowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji, Nazwa, CzyAktywna, Opis, CzySystemowa, IdUzytkownikaSys);
			// The key comes back as int?, since the parameter is declared Int.
			IdDefinicji = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedoffDefinicjaDelete]")]
		public int deleteoffDefinicja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] int IdDefinicji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The key type is int, the same as the one addoffDefinicja returns and the one the
		/// offPozycjaDefinicji wrappers take as IdDefinicji.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedoffDefinicjaGet]")]
		public ISingleResult<getoffDefinicjaResult> getoffDefinicja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] int IdDefinicji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji);
			return ((ISingleResult<getoffDefinicjaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The argument order matches addoffDefinicja; both Bit flags keep their three-valued
		/// nullable form here too.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedoffDefinicjaUpdate]")]
		public int updateoffDefinicja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] int IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywna", DbType="Bit")] System.Nullable<bool> CzyAktywna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowa", DbType="Bit")] System.Nullable<bool> CzySystemowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji, Nazwa, CzyAktywna, Opis, CzySystemowa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdDefinicji is int?, matching the int key of the offDefinicja wrappers, and it can be
		/// null, in which case SQL NULL is sent. Wartosc and Guids are VarChar(MAX) strings, so
		/// neither has a declared length bound.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedoffPozycjaDefinicjiAdd]")]
		public int addoffPozycjaDefinicji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDefinicji", DbType="Int")] ref System.Nullable<int> IdPozycjiDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guids", DbType="VarChar(MAX)")] string Guids, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiDefinicji, IdDefinicji, Nazwa, Wartosc, Guids, IdUzytkownikaSys);
			// The key is read back at index 0, which is its position in the parameter list;
			// IdDefinicji is input only and is not read back.
			IdPozycjiDefinicji = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedoffPozycjaDefinicjiDelete]")]
		public int deleteoffPozycjaDefinicji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDefinicji", DbType="Int")] int IdPozycjiDefinicji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiDefinicji);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The rows are typed as getoffPozycjaDefinicjiResult and are streamed once on enumeration.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedoffPozycjaDefinicjiGet]")]
		public ISingleResult<getoffPozycjaDefinicjiResult> getoffPozycjaDefinicji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDefinicji", DbType="Int")] int IdPozycjiDefinicji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiDefinicji);
			return ((ISingleResult<getoffPozycjaDefinicjiResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Update keeps add's argument order; IdDefinicji stays nullable here as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedoffPozycjaDefinicjiUpdate]")]
		public int updateoffPozycjaDefinicji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDefinicji", DbType="Int")] int IdPozycjiDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guids", DbType="VarChar(MAX)")] string Guids, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiDefinicji, IdDefinicji, Nazwa, Wartosc, Guids, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This add wrapper has no ref parameter, so IdPozycji is a caller-supplied BigInt input
		/// and nothing is read back with GetParameterValue. The same value then addresses the row
		/// in the get, update and delete wrappers below.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuHandlowegoDataVATAdd]")]
		public int addhanPozycjaDokumentuHandlowegoDataVAT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kurs", DbType="Decimal(18,6)")] System.Nullable<decimal> Kurs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Kurs is bound as Decimal(18,6), two more decimal places than the Decimal(18,4)
			// amounts elsewhere, which leaves 12 digits before the decimal point. Data is subject
			// to the same SQL DateTime range limit as the finTabelaKursow wrappers.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, Data, Kurs, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuHandlowegoDataVATDelete]")]
		public int deletehanPozycjaDokumentuHandlowegoDataVAT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			// The same caller-held IdPozycji that was passed to the add wrapper selects the row to
			// delete.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuHandlowegoDataVATGet]")]
		public ISingleResult<gethanPozycjaDokumentuHandlowegoDataVATResult> gethanPozycjaDokumentuHandlowegoDataVAT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			// The rows are typed as gethanPozycjaDokumentuHandlowegoDataVATResult and can be
			// enumerated only once.
			return ((ISingleResult<gethanPozycjaDokumentuHandlowegoDataVATResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanPozycjaDokumentuHandlowegoDataVATUpdate]")]
		public int updatehanPozycjaDokumentuHandlowegoDataVAT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kurs", DbType="Decimal(18,6)")] System.Nullable<decimal> Kurs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The argument list is identical in order and types to the add wrapper; Kurs keeps its
			// six-decimal binding on update.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, Data, Kurs, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
