/*
 * Exposes SQL Server stored procedures as typed methods on the LINQ to SQL data context, for order
 * item costs, payment methods, delivery methods, exchange rates, cash register balances,
 * additional costs and contractor accounting data. Each method carries a FunctionAttribute naming
 * a procedure, and its parameters carry ParameterAttribute names and SQL types. Every body hands
 * its own MethodInfo and its arguments to ExecuteMethodCall, which builds and runs the command.
 * Get methods return the procedure's result set as an ISingleResult. Add, update and delete
 * methods return the procedure's integer return value, and add methods with a ref key copy the
 * generated key back to the caller.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Reflection;
	using System.Linq.Expressions;
	
	
	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Reads the rows for one IdIntersekcji through the mapped Get procedure; the row shape
		/// comes from getprdInterKosztPozycjiZleceniaResult, so columns the procedure returns must
		/// match that class's mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdInterKosztPozycjiZleceniaGet]")]
		public ISingleResult<getprdInterKosztPozycjiZleceniaResult> getprdInterKosztPozycjiZlecenia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdIntersekcji", DbType="BigInt")] long IdIntersekcji)
		{
			// ExecuteMethodCall reads the FunctionAttribute and ParameterAttribute metadata from
			// the MethodInfo passed in, so GetCurrentMethod must be called inside this mapped
			// method itself; called from a helper, it would describe the helper and the mapping
			// would be lost.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji);
			// The ISingleResult is backed by the open result of the procedure call and can be
			// enumerated only once, so callers that need the rows twice must copy them to a list
			// first.
			return ((ISingleResult<getprdInterKosztPozycjiZleceniaResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends the whole record for IdIntersekcji; IdRecepturaPozycja, IdZleceniePozycja and
		/// Koszt are nullable, and a null is passed to the procedure as SQL NULL rather than being
		/// skipped.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdInterKosztPozycjiZleceniaUpdate]")]
		public int updateprdInterKosztPozycjiZlecenia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdIntersekcji", DbType="BigInt")] long IdIntersekcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRecepturaPozycja", DbType="BigInt")] System.Nullable<long> IdRecepturaPozycja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZleceniePozycja", DbType="BigInt")] System.Nullable<long> IdZleceniePozycja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Koszt", DbType="Decimal(18,6)")] System.Nullable<decimal> Koszt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Arguments are matched to the declared parameters by position, so this list must stay
			// in the same order as the method signature; swapping two arguments of the same type
			// would compile and silently bind values to the wrong SQL parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji, IdRecepturaPozycja, IdZleceniePozycja, Koszt, IdUzytkownikaSys);
			// This is the procedure's RETURN value, not a count of affected rows; the unboxing
			// cast expects an int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdMetody is an input-output parameter: the caller's value is sent in, and after the call
		/// it holds whatever the procedure wrote to it, normally the new record's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloMetodaPlatnosciAdd]")]
		public int addsloMetodaPlatnosci([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetody", DbType="Int")] ref System.Nullable<int> IdMetody, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMetody, Nazwa, Opis, IdUzytkownikaSys);
			// Index 0 is the position of IdMetody in the signature; if a parameter is ever
			// inserted before it, this index must move with it or the wrong value is read and the
			// cast may fail.
			IdMetody = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes the payment method with the given key; the outcome is reported only through the
		/// procedure's return value, so a caller must check it rather than expect an exception.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloMetodaPlatnosciDelete]")]
		public int deletesloMetodaPlatnosci([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetody", DbType="Int")] int IdMetody)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMetody);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the payment method rows for one IdMetody; an unknown key yields an empty
		/// sequence as long as the procedure selects nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloMetodaPlatnosciGet]")]
		public ISingleResult<getsloMetodaPlatnosciResult> getsloMetodaPlatnosci([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetody", DbType="Int")] int IdMetody)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMetody);
			return ((ISingleResult<getsloMetodaPlatnosciResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nazwa is declared as VarChar(100) and Opis as VarChar(MAX), both non-Unicode; a null
		/// string reaches the procedure as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloMetodaPlatnosciUpdate]")]
		public int updatesloMetodaPlatnosci([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetody", DbType="Int")] int IdMetody, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMetody, Nazwa, Opis, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same input-output pattern as addsloMetodaPlatnosci, with IdSposobu as the key that is
		/// sent in and read back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloSposobDostawyAdd]")]
		public int addsloSposobDostawy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSposobu", DbType="Int")] ref System.Nullable<int> IdSposobu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSposobu, Nazwa, Opis, IdUzytkownikaSys);
			// Position 0 of the signature, IdSposobu; a NULL written by the procedure comes back
			// as a Nullable without a value.
			IdSposobu = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one delivery method by key and returns the procedure's return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloSposobDostawyDelete]")]
		public int deletesloSposobDostawy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSposobu", DbType="Int")] int IdSposobu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSposobu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads one delivery method by key into getsloSposobDostawyResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloSposobDostawyGet]")]
		public ISingleResult<getsloSposobDostawyResult> getsloSposobDostawy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSposobu", DbType="Int")] int IdSposobu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSposobu);
			return ((ISingleResult<getsloSposobDostawyResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates name and description of the delivery method identified by IdSposobu, recording
		/// IdUzytkownikaSys as every add and update in this class does.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedsloSposobDostawyUpdate]")]
		public int updatesloSposobDostawy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSposobu", DbType="Int")] int IdSposobu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSposobu, Nazwa, Opis, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The three rates are Decimal(18,6), so each holds at most 12 digits before the point and
		/// 6 after; for example 4.123456 fits exactly, while a value of 1,000,000,000,000 does not
		/// fit the parameter type. IdKursu is the seventh parameter and is the only one read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinKursWalutAdd]")]
		public int addfinKursWalut([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] System.Nullable<long> IdBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] int IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> KursZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursSredni", DbType="Decimal(18,6)")] System.Nullable<decimal> KursSredni, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursSprzedazy", DbType="Decimal(18,6)")] System.Nullable<decimal> KursSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKursu", DbType="BigInt")] ref System.Nullable<long> IdKursu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdBanku, IdWaluty, Data, KursZakupu, KursSredni, KursSprzedazy, IdKursu, IdTabeli, IdUzytkownikaSys);
			// Index 6 is IdKursu counted from zero: IdBanku 0, IdWaluty 1, Data 2, KursZakupu 3,
			// KursSredni 4, KursSprzedazy 5, IdKursu 6.
			IdKursu = ((System.Nullable<long>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes one exchange rate record identified by IdKursu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinKursWalutDelete]")]
		public int deletefinKursWalut([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKursu", DbType="BigInt")] long IdKursu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKursu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the exchange rate rows for one IdKursu.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinKursWalutGet]")]
		public ISingleResult<getfinKursWalutResult> getfinKursWalut([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKursu", DbType="BigInt")] long IdKursu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKursu);
			return ((ISingleResult<getfinKursWalutResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the add method, IdKursu is a plain long input here and identifies the record to
		/// change, while it keeps the same seventh position.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinKursWalutUpdate]")]
		public int updatefinKursWalut([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] System.Nullable<long> IdBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] int IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursZakupu", DbType="Decimal(18,6)")] System.Nullable<decimal> KursZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursSredni", DbType="Decimal(18,6)")] System.Nullable<decimal> KursSredni, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KursSprzedazy", DbType="Decimal(18,6)")] System.Nullable<decimal> KursSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKursu", DbType="BigInt")] long IdKursu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Same positional order as the signature, with IdKursu seventh, so the procedure
			// receives the key in the slot it expects.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdBanku, IdWaluty, Data, KursZakupu, KursSredni, KursSprzedazy, IdKursu, IdTabeli, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wartosc and WartoscBazowa are required decimals, while KwotaBO and KwotaBOBazowa may be
		/// null and are then passed as SQL NULL. IdRekordu is the fourth parameter and the only one
		/// read back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinStanKasyAdd]")]
		public int addfinStanKasy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] long IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] int IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] decimal Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] ref System.Nullable<long> IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBazowa", DbType="Decimal(18,6)")] decimal WartoscBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KwotaBO", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KwotaBOBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBOBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKasy, IdWaluty, Wartosc, IdRekordu, WartoscBazowa, KwotaBO, KwotaBOBazowa, IdUzytkownikaSys);
			// Index 3 is IdRekordu counted from zero: IdKasy 0, IdWaluty 1, Wartosc 2, IdRekordu
			// 3.
			IdRekordu = ((System.Nullable<long>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The balance is addressed by the pair IdKasy and IdWaluty rather than by IdRekordu, so
		/// this call acts on whatever the procedure matches for that register and currency.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinStanKasyDelete]")]
		public int deletefinStanKasy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] long IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] int IdWaluty)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKasy, IdWaluty);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up a balance by the same register and currency pair as the delete method, not by
		/// the record key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinStanKasyGet]")]
		public ISingleResult<getfinStanKasyResult> getfinStanKasy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] long IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] int IdWaluty)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKasy, IdWaluty);
			return ((ISingleResult<getfinStanKasyResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes IdRekordu as plain input alongside IdKasy and IdWaluty; which of these the
		/// procedure uses to find the row is decided inside the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinStanKasyUpdate]")]
		public int updatefinStanKasy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] long IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] int IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] decimal Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBazowa", DbType="Decimal(18,6)")] decimal WartoscBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KwotaBO", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KwotaBOBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBOBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKasy, IdWaluty, Wartosc, IdRekordu, WartoscBazowa, KwotaBO, KwotaBOBazowa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IdKosztu comes first and is input-output; both document ids are required, while the two
		/// item ids are nullable and go to the procedure as SQL NULL when the cost is attached to a
		/// whole document.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanDodatkowyKosztAdd]")]
		public int addhanDodatkowyKoszt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKosztu", DbType="BigInt")] ref System.Nullable<long> IdKosztu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuKosztowego", DbType="BigInt")] long IdDokumentuKosztowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuKosztowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuKosztowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuZakupowego", DbType="BigInt")] long IdDokumentuZakupowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuZakupowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuZakupowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] decimal WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] decimal WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKosztu, IdDokumentuKosztowego, IdPozycjiDokumentuKosztowego, IdDokumentuZakupowego, IdPozycjiDokumentuZakupowego, WartoscNetto, WartoscBrutto, IdUzytkownikaSys);
			// Index 0 is IdKosztu, the first parameter in the signature.
			IdKosztu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one additional cost by IdKosztu and returns the procedure's return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanDodatkowyKosztDelete]")]
		public int deletehanDodatkowyKoszt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKosztu", DbType="BigInt")] long IdKosztu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKosztu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads one additional cost by IdKosztu into gethanDodatkowyKosztResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanDodatkowyKosztGet]")]
		public ISingleResult<gethanDodatkowyKosztResult> gethanDodatkowyKoszt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKosztu", DbType="BigInt")] long IdKosztu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKosztu);
			return ((ISingleResult<gethanDodatkowyKosztResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends every field again together with IdKosztu; a null item id is written as SQL NULL,
		/// not left unchanged, unless the procedure treats NULL specially.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedhanDodatkowyKosztUpdate]")]
		public int updatehanDodatkowyKoszt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKosztu", DbType="BigInt")] long IdKosztu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuKosztowego", DbType="BigInt")] long IdDokumentuKosztowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuKosztowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuKosztowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDokumentuZakupowego", DbType="BigInt")] long IdDokumentuZakupowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiDokumentuZakupowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuZakupowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscNetto", DbType="Decimal(18,6)")] decimal WartoscNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscBrutto", DbType="Decimal(18,6)")] decimal WartoscBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKosztu, IdDokumentuKosztowego, IdPozycjiDokumentuKosztowego, IdDokumentuZakupowego, IdPozycjiDokumentuZakupowego, WartoscNetto, WartoscBrutto, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// No parameter is read back here: the caller supplies IdKontrahenta as the key, and the
		/// two account fields are VarChar(30), with null passed as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentDaneFKAdd]")]
		public int addkonKontrahentDaneFK([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RaksKontoOdbiorcy", DbType="VarChar(30)")] string RaksKontoOdbiorcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RaksKontoDostawcy", DbType="VarChar(30)")] string RaksKontoDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, RaksKontoOdbiorcy, RaksKontoDostawcy, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Removes the accounting data for one contractor, keyed only by IdKontrahenta.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentDaneFKDelete]")]
		public int deletekonKontrahentDaneFK([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the accounting data rows for one contractor.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentDaneFKGet]")]
		public ISingleResult<getkonKontrahentDaneFKResult> getkonKontrahentDaneFK([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta);
			return ((ISingleResult<getkonKontrahentDaneFKResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same parameters and order as the add method; the procedure decides how a missing
		/// contractor row is handled and reports it only through the return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentDaneFKUpdate]")]
		public int updatekonKontrahentDaneFK([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RaksKontoOdbiorcy", DbType="VarChar(30)")] string RaksKontoOdbiorcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RaksKontoDostawcy", DbType="VarChar(30)")] string RaksKontoDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, RaksKontoOdbiorcy, RaksKontoDostawcy, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
