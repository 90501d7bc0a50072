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
		/// The Name must match the database object exactly, because ExecuteMethodCall finds the
		/// procedure only through this metadata; a wrong name compiles and shows up only as a
		/// database error when the method runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloStawkaVatDelete]")]
		public int deletesloStawkaVat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] int IdStawkiVat)
		{
			// GetCurrentMethod returns this method's MethodInfo, so the mapping attributes above
			// are what drive the call; the arguments after it are matched to the declared
			// parameters by position, so their order must follow the signature.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStawkiVat)));
			// The procedure's RETURN value, cast to int; this method does not inspect it, so any
			// status check is up to the caller.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads sloStawkaVat data for one IdStawkiVat; the row shape is getsloStawkaVatResult,
		/// whose properties must line up with the columns the procedure selects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloStawkaVatGet]")]
		public ISingleResult<getsloStawkaVatResult> getsloStawkaVat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] int IdStawkiVat)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStawkiVat)));
			// The ISingleResult streams from the executed command and can be enumerated only once;
			// a second foreach throws, so callers that need the rows twice should copy them first,
			// for example with ToList.
			return ((ISingleResult<getsloStawkaVatResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nazwa is bound as VarChar(5) and Wartosc as Decimal(18,6), which holds up to 12 digits
		/// before the decimal point and 6 after; a null Wartosc is sent as a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloStawkaVatUpdate]")]
		public int updatesloStawkaVat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVat", DbType="Int")] int IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(5)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Four arguments in signature order; swapping IdStawkiVat and IdUzytkownikaSys would
			// still compile, since both are int, but would update the wrong row.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStawkiVat, Nazwa, Wartosc, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdUrzedu is ref and nullable because the procedure writes the new key to it as an output
		/// parameter; the value the caller passes in is sent to the procedure as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloUrzadAdd]")]
		public int addsloUrzad([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUrzedu", DbType="BigInt")] ref System.Nullable<long> IdUrzedu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuUrzedu", DbType="Int")] int IdTypuUrzedu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The ref argument is boxed into the argument array by value, so the procedure's
			// output does not reach the caller's variable through this call alone.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUrzedu, IdTypuUrzedu, Nazwa, IdS, IdAdresu, IdUzytkownikaSys)));
			// Copies the output back; index 0 is IdUrzedu's position in the parameter list, so
			// moving that parameter means changing this index, and a NULL output leaves IdUrzedu
			// null.
			IdUrzedu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the key as a non-nullable long, matching the BigInt key that addsloUrzad returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloUrzadDelete]")]
		public int deletesloUrzad([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUrzedu", DbType="BigInt")] long IdUrzedu)
		{
			// Returns the procedure's status, not a count of deleted rows unless the procedure
			// itself returns one.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUrzedu)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same single-pass ISingleResult rule as getsloStawkaVat applies to getsloUrzadResult
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloUrzadGet]")]
		public ISingleResult<getsloUrzadResult> getsloUrzad([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUrzedu", DbType="BigInt")] long IdUrzedu)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUrzedu)));
			return ((ISingleResult<getsloUrzadResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same parameter list as addsloUrzad, but IdUrzedu is a plain input naming the row to
		/// change; IdAdresu may be sent as NULL, while IdTypuUrzedu always carries a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloUrzadUpdate]")]
		public int updatesloUrzad([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUrzedu", DbType="BigInt")] long IdUrzedu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuUrzedu", DbType="Int")] int IdTypuUrzedu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Six arguments in signature order; IdTypuUrzedu and IdUzytkownikaSys are both int, so
			// a swap would not be caught by the compiler.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUrzedu, IdTypuUrzedu, Nazwa, IdS, IdAdresu, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Int-keyed counterpart of addsloUrzad: IdWojewodztwa comes back as an output parameter,
		/// and Nazwa is bound as VarChar(30).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloWojewodztwoAdd]")]
		public int addsloWojewodztwo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWojewodztwa", DbType="Int")] ref System.Nullable<int> IdWojewodztwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(30)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWojewodztwa, Nazwa, IdUzytkownikaSys)));
			// Example: if the procedure sets the output to 7 and returns 0, the method returns 0
			// and the caller's IdWojewodztwa now holds 7; status and key travel separately.
			IdWojewodztwa = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes by the same Int key that addsloWojewodztwo fills in.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloWojewodztwoDelete]")]
		public int deletesloWojewodztwo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWojewodztwa", DbType="Int")] int IdWojewodztwa)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWojewodztwa)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Yields getsloWojewodztwoResult rows for one key, readable once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloWojewodztwoGet]")]
		public ISingleResult<getsloWojewodztwoResult> getsloWojewodztwo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWojewodztwa", DbType="Int")] int IdWojewodztwa)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWojewodztwa)));
			return ((ISingleResult<getsloWojewodztwoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nazwa keeps the VarChar(30) binding used by the add call, so both calls send the same
		/// column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloWojewodztwoUpdate]")]
		public int updatesloWojewodztwo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWojewodztwa", DbType="Int")] int IdWojewodztwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(30)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWojewodztwa, Nazwa, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same shape as addsloWojewodztwo, with Nazwa widened to VarChar(50); IdZrodlaPozyskania
		/// is the output key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloZrodloPozyskaniaAdd]")]
		public int addsloZrodloPozyskania([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZrodlaPozyskania", DbType="Int")] ref System.Nullable<int> IdZrodlaPozyskania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZrodlaPozyskania, Nazwa, IdUzytkownikaSys)));
			// Index 0 again refers to the first parameter, IdZrodlaPozyskania.
			IdZrodlaPozyskania = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the Int key returned by addsloZrodloPozyskania.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloZrodloPozyskaniaDelete]")]
		public int deletesloZrodloPozyskania([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZrodlaPozyskania", DbType="Int")] int IdZrodlaPozyskania)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZrodlaPozyskania)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Yields getsloZrodloPozyskaniaResult rows, enumerable only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloZrodloPozyskaniaGet]")]
		public ISingleResult<getsloZrodloPozyskaniaResult> getsloZrodloPozyskania([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZrodlaPozyskania", DbType="Int")] int IdZrodlaPozyskania)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZrodlaPozyskania)));
			return ((ISingleResult<getsloZrodloPozyskaniaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Input-only key; nothing is read back from the procedure besides its return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloZrodloPozyskaniaUpdate]")]
		public int updatesloZrodloPozyskania([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZrodlaPozyskania", DbType="Int")] int IdZrodlaPozyskania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZrodlaPozyskania, Nazwa, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// No ref parameter here: the row is identified by the IdTowaru and IdTypuCeny pair the
		/// caller supplies, so nothing is read back, and the delete, get and update calls below
		/// take the same pair. CenaNetto, CenaBrutto, Marza, Narzut and KursWaluty are all
		/// Decimal(18,6) and may each be null; they are passed as given, and no price is derived
		/// from another here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowCenaTowaruAdd]")]
		public int addtowCenaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] int IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Marza", DbType="Decimal(18,6)")] System.Nullable<decimal> Marza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Narzut", DbType="Decimal(18,6)")] System.Nullable<decimal> Narzut, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Five adjacent nullable decimals share one type, so a reordering here compiles and
			// runs but sends, for example, a net price into the gross price parameter.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, IdTypuCeny, CenaNetto, CenaBrutto, Marza, Narzut, KursWaluty, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both parts of the pair are needed to address one row; IdTowaru is BigInt while
		/// IdTypuCeny is Int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowCenaTowaruDelete]")]
		public int deletetowCenaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] int IdTypuCeny)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, IdTypuCeny)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Yields gettowCenaTowaruResult rows for the pair, readable once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowCenaTowaruGet]")]
		public ISingleResult<gettowCenaTowaruResult> gettowCenaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] int IdTypuCeny)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, IdTypuCeny)));
			return ((ISingleResult<gettowCenaTowaruResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same eight arguments and order as addtowCenaTowaru; the pair names the row to change,
		/// and the rest replace its values as the procedure decides.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowCenaTowaruUpdate]")]
		public int updatetowCenaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] int IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Marza", DbType="Decimal(18,6)")] System.Nullable<decimal> Marza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Narzut", DbType="Decimal(18,6)")] System.Nullable<decimal> Narzut, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, IdTypuCeny, CenaNetto, CenaBrutto, Marza, Narzut, KursWaluty, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nazwa and SQL are bound as VarChar(500) and VarChar(2000) parameter values; IdDefinicji
		/// is the output key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowDefinicjaKalkulatoraCenAdd]")]
		public int addtowDefinicjaKalkulatoraCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] ref System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SQL", DbType="VarChar(2000)")] string SQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The SQL text travels as an ordinary parameter value in this call, like Nazwa.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji, Nazwa, SQL, IdUzytkownikaSys)));
			// Copies the generated IdDefinicji back from the first parameter.
			IdDefinicji = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes by the Int key that addtowDefinicjaKalkulatoraCen returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowDefinicjaKalkulatoraCenDelete]")]
		public int deletetowDefinicjaKalkulatoraCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] int IdDefinicji)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Yields gettowDefinicjaKalkulatoraCenResult rows, enumerable only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowDefinicjaKalkulatoraCenGet]")]
		public ISingleResult<gettowDefinicjaKalkulatoraCenResult> gettowDefinicjaKalkulatoraCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] int IdDefinicji)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji)));
			return ((ISingleResult<gettowDefinicjaKalkulatoraCenResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same VarChar sizes as the add call; IdDefinicji is input only here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowDefinicjaKalkulatoraCenUpdate]")]
		public int updatetowDefinicjaKalkulatoraCen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] int IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SQL", DbType="VarChar(2000)")] string SQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji, Nazwa, SQL, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nazwa and Opis are VarChar(500) and IdS is VarChar(40); a null string is sent as NULL,
		/// and IdGrupy comes back as the output key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowGrupaTowaruAdd]")]
		public int addtowGrupaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] ref System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Nazwa, Opis and IdS are all strings, so their relative order here must match the
			// signature.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy, Nazwa, Opis, IdS, IdUzytkownikaSys)));
			// Index 0 is IdGrupy, the first declared parameter.
			IdGrupy = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the Int key filled in by addtowGrupaTowaru.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowGrupaTowaruDelete]")]
		public int deletetowGrupaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] int IdGrupy)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Yields gettowGrupaTowaruResult rows, readable once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowGrupaTowaruGet]")]
		public ISingleResult<gettowGrupaTowaruResult> gettowGrupaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] int IdGrupy)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy)));
			return ((ISingleResult<gettowGrupaTowaruResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same five arguments as the add call, with IdGrupy as a plain input naming the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowGrupaTowaruUpdate]")]
		public int updatetowGrupaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] int IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy, Nazwa, Opis, IdS, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Fourteen arguments, of which only IdJednostkiMiary is read back. CzyPodzielna,
		/// CzyMaOpakowanie and Przelicznik are non-nullable and always carry a value, while
		/// IdTowaru, IdJednostkiPodstawowej and the five Decimal(12,3) measures may be NULL.
		/// Decimal(12,3) holds up to 9 digits before the point and 3 after, for example
		/// 123456789.123.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowJednostkaMiaryAdd]")]
		public int addtowJednostkaMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] ref System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiPodstawowej", DbType="Int")] System.Nullable<int> IdJednostkiPodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPodzielna", DbType="Bit")] bool CzyPodzielna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] decimal Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(200)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wysokosc", DbType="Decimal(12,3)")] System.Nullable<decimal> Wysokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Szerokosc", DbType="Decimal(12,3)")] System.Nullable<decimal> Szerokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Glebokosc", DbType="Decimal(12,3)")] System.Nullable<decimal> Glebokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaNetto", DbType="Decimal(12,3)")] System.Nullable<decimal> WagaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WagaBrutto", DbType="Decimal(12,3)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyMaOpakowanie", DbType="Bit")] bool CzyMaOpakowanie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Wysokosc, Szerokosc, Glebokosc, WagaNetto and WagaBrutto sit side by side with one
			// type, so a swap here would go unnoticed by the compiler and store the values under
			// the wrong columns.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdJednostkiMiary, IdTowaru, IdJednostkiPodstawowej, CzyPodzielna, Przelicznik, Opis, IdS, Wysokosc, Szerokosc, Glebokosc, WagaNetto, WagaBrutto, CzyMaOpakowanie, IdUzytkownikaSys)));
			// The generated key comes from position 0, the first declared parameter.
			IdJednostkiMiary = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes by the Int key that addtowJednostkaMiary returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowJednostkaMiaryDelete]")]
		public int deletetowJednostkaMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] int IdJednostkiMiary)
		{
			// As with the other deletes, only the procedure's return value comes back.
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdJednostkiMiary)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
