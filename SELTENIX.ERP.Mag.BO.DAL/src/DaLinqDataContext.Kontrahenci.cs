/*
 * Exposes SQL Server stored procedures for Kontrahent records and for Kontrahent–RachunekBankowy
 * links as methods on the shared LINQ to SQL data context, one method per procedure. Each method
 * passes its own MethodInfo and its arguments to ExecuteMethodCall, which reads the
 * FunctionAttribute and ParameterAttribute mappings, builds the command and binds the arguments by
 * position. The add, update and delete methods return the procedure's integer return value. The
 * get methods return the procedure's rows as a typed single result. The Kontrahent add also writes
 * the key reported by the procedure back into the caller's ref variable. No state is kept here
 * beyond what the DataContext holds, such as its connection and any Transaction set on it, which
 * these calls use.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Reflection;
#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentAdd]")]
		public int addkonKontrahent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] ref System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(255)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKrotka", DbType="VarChar(40)")] string NazwaKrotka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NIP", DbType="VarChar(20)")] string NIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Regon", DbType="VarChar(20)")] string Regon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KRS", DbType="VarChar(50)")] string KRS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPodatnikUE", DbType="Bit")] bool CzyPodatnikUE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresuKorespondencyjnego", DbType="BigInt")] System.Nullable<long> IdAdresuKorespondencyjnego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresuWysylki", DbType="BigInt")] System.Nullable<long> IdAdresuWysylki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] System.Nullable<int> IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPlatnikVat", DbType="Bit")] System.Nullable<bool> CzyPlatnikVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpiekuna", DbType="BigInt")] System.Nullable<long> IdOpiekuna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBranzy", DbType="Int")] System.Nullable<int> IdBranzy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscPracownikow", DbType="Int")] System.Nullable<int> IloscPracownikow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DomyslnyRabat", DbType="Decimal(18,6)")] System.Nullable<decimal> DomyslnyRabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KredytKupiecki", DbType="Decimal(18,6)")] System.Nullable<decimal> KredytKupiecki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KredytDlaPrzeterminowanych", DbType="Decimal(18,6)")] System.Nullable<decimal> KredytDlaPrzeterminowanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KredytBlokada", DbType="TinyInt")] System.Nullable<byte> KredytBlokada, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZrodlaPozyskania", DbType="Int")] System.Nullable<int> IdZrodlaPozyskania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataPozyskania", DbType="DateTime")] System.Nullable<System.DateTime> DataPozyskania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TerminNaleznosci", DbType="Int")] System.Nullable<int> TerminNaleznosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(MAX)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Komunikat", DbType="VarChar(500)")] string Komunikat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KomunikatZawsze", DbType="Bit")] System.Nullable<bool> KomunikatZawsze, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KomunikatOd", DbType="DateTime")] System.Nullable<System.DateTime> KomunikatOd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KomunikatDo", DbType="DateTime")] System.Nullable<System.DateTime> KomunikatDo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KomunikatPokaz", DbType="Bit")] System.Nullable<bool> KomunikatPokaz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunkuPodstawowego", DbType="BigInt")] System.Nullable<long> IdRachunkuPodstawowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlatnoscGotowka", DbType="Bit")] bool PlatnoscGotowka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlatnoscKarta", DbType="Bit")] bool PlatnoscKarta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlatnoscOdroczona", DbType="Bit")] bool PlatnoscOdroczona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlatnoscDomyslna", DbType="Int")] System.Nullable<int> PlatnoscDomyslna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlatnika", DbType="BigInt")] System.Nullable<long> IdPlatnika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyZgodaNaPrzetwarzanieMarketingowe", DbType="Bit")] System.Nullable<bool> CzyZgodaNaPrzetwarzanieMarketingowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyZgodaNaOtrzymywaniePoczty", DbType="Bit")] System.Nullable<bool> CzyZgodaNaOtrzymywaniePoczty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerGLN", DbType="VarChar(13)")] string NumerGLN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeliCen", DbType="Int")] System.Nullable<int> IdTabeliCen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PESEL", DbType="VarChar(20)")] string PESEL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rodzaj", DbType="Int")] int Rodzaj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPanstwa", DbType="Int")] System.Nullable<int> IdPanstwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaDokumentuTozsamosci", DbType="VarChar(50)")] string NazwaDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerDokumentuTozsamosci", DbType="VarChar(100)")] string NumerDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DokumentWydanyPrzez", DbType="VarChar(100)")] string DokumentWydanyPrzez, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DokumentWydanyDnia", DbType="DateTime")] System.Nullable<System.DateTime> DokumentWydanyDnia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaDodatkowegoDokumentuTozsamosci", DbType="VarChar(50)")] string NazwaDodatkowegoDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerDodatkowegoDokumentuTozsamosci", DbType="VarChar(100)")] string NumerDodatkowegoDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdresEmail", DbType="VarChar(100)")] string AdresEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aktywny", DbType="BigInt")] System.Nullable<long> Aktywny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobPobieraniaCen", DbType="Int")] System.Nullable<int> SposobPobieraniaCen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Arguments are matched to the method's declared parameters by position, not by name,
			// so this list must stay in exactly the signature's order. Swapping two arguments of
			// the same type, such as IdAdresu and IdAdresuWysylki, would still compile but would
			// store each value in the other's column. GetCurrentMethod must be called inside this
			// attributed method itself, because moving it into a helper would hand
			// ExecuteMethodCall a method without the procedure mapping. IdKontrahenta is boxed
			// when it is passed here, so this call alone does not update the caller's variable.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, Nazwa, NazwaKrotka, NIP, Regon, IdAdresu, KRS, IdGrupy, CzyPodatnikUE, IdAdresuKorespondencyjnego, IdAdresuWysylki, IdTypuCeny, CzyPlatnikVat, IdOpiekuna, IdBranzy, IloscPracownikow, DomyslnyRabat, KredytKupiecki, KredytDlaPrzeterminowanych, KredytBlokada, IdZrodlaPozyskania, DataPozyskania, TerminNaleznosci, Uwagi, Komunikat, KomunikatZawsze, KomunikatOd, KomunikatDo, KomunikatPokaz, IdRachunkuPodstawowego, PlatnoscGotowka, PlatnoscKarta, PlatnoscOdroczona, PlatnoscDomyslna, IdPlatnika, CzyZgodaNaPrzetwarzanieMarketingowe, CzyZgodaNaOtrzymywaniePoczty, IdS, NumerGLN, IdTabeliCen, PESEL, Rodzaj, IdPanstwa, NazwaDokumentuTozsamosci, NumerDokumentuTozsamosci, DokumentWydanyPrzez, DokumentWydanyDnia, NazwaDodatkowegoDokumentuTozsamosci, NumerDodatkowegoDokumentuTozsamosci, KodKreskowy, AdresEmail, Aktywny, SposobPobieraniaCen, IdUzytkownikaSys);
			// Index 0 is the first declared parameter, IdKontrahenta, and reading it is what
			// copies the procedure's output into the caller's ref variable. For example, if the
			// procedure assigns 1042, the caller's IdKontrahenta holds 1042 after the method
			// returns. The unboxing cast needs a non-null long, so the procedure must assign this
			// parameter. A null output cannot be cast to long.
			IdKontrahenta = new System.Nullable<long>((long)(result.GetParameterValue(0)));
			// ReturnValue is the status given by the procedure's RETURN statement, not a count of
			// rows. Which values mean success or failure is decided by the procedure, so callers
			// must check against the procedure's own codes.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Identifies the record by IdKontrahenta alone. Unlike add and update, no IdUzytkownikaSys
		/// is sent, so the procedure receives no user id for this delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentDelete]")]
		public int deletekonKontrahent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta)
		{
			// No parameter is ref here, so the only value read back from the result is the return
			// status.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta);
			// The cast assumes the procedure returns an integer status. A non-integer return value
			// would make this cast fail at run time.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the procedure's rows shaped as getkonKontrahentResult. An ISingleResult is read
		/// from the open data reader as it is enumerated and can be enumerated only once. Callers
		/// that need the rows more than once, or after the connection closes, should copy them
		/// first, for example with ToList. Its ReturnValue property carries the procedure's RETURN
		/// status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentGet]")]
		public ISingleResult<getkonKontrahentResult> getkonKontrahent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta)
		{
			// Because the method's declared return type is ISingleResult of
			// getkonKontrahentResult, LINQ to SQL treats the procedure as producing one result set
			// of that shape.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta);
			// For a procedure that returns rows, ReturnValue holds the result set rather than an
			// integer, so it is cast to the typed single result here.
			return ((ISingleResult<getkonKontrahentResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same parameters in the same order as the add call. The one difference is that
		/// IdKontrahenta is a plain input that names the record, so nothing is read back from it.
		/// The two signatures are separate, so a change to one procedure's parameters must be
		/// copied into the matching method and its argument list by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentUpdate]")]
		public int updatekonKontrahent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(255)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKrotka", DbType="VarChar(40)")] string NazwaKrotka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NIP", DbType="VarChar(20)")] string NIP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Regon", DbType="VarChar(20)")] string Regon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KRS", DbType="VarChar(50)")] string KRS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPodatnikUE", DbType="Bit")] bool CzyPodatnikUE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresuKorespondencyjnego", DbType="BigInt")] System.Nullable<long> IdAdresuKorespondencyjnego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresuWysylki", DbType="BigInt")] System.Nullable<long> IdAdresuWysylki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] System.Nullable<int> IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPlatnikVat", DbType="Bit")] System.Nullable<bool> CzyPlatnikVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOpiekuna", DbType="BigInt")] System.Nullable<long> IdOpiekuna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBranzy", DbType="Int")] System.Nullable<int> IdBranzy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscPracownikow", DbType="Int")] System.Nullable<int> IloscPracownikow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DomyslnyRabat", DbType="Decimal(18,6)")] System.Nullable<decimal> DomyslnyRabat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KredytKupiecki", DbType="Decimal(18,6)")] System.Nullable<decimal> KredytKupiecki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KredytDlaPrzeterminowanych", DbType="Decimal(18,6)")] System.Nullable<decimal> KredytDlaPrzeterminowanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KredytBlokada", DbType="TinyInt")] System.Nullable<byte> KredytBlokada, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZrodlaPozyskania", DbType="Int")] System.Nullable<int> IdZrodlaPozyskania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataPozyskania", DbType="DateTime")] System.Nullable<System.DateTime> DataPozyskania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TerminNaleznosci", DbType="Int")] System.Nullable<int> TerminNaleznosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Uwagi", DbType="VarChar(MAX)")] string Uwagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Komunikat", DbType="VarChar(500)")] string Komunikat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KomunikatZawsze", DbType="Bit")] System.Nullable<bool> KomunikatZawsze, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KomunikatOd", DbType="DateTime")] System.Nullable<System.DateTime> KomunikatOd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KomunikatDo", DbType="DateTime")] System.Nullable<System.DateTime> KomunikatDo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KomunikatPokaz", DbType="Bit")] System.Nullable<bool> KomunikatPokaz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunkuPodstawowego", DbType="BigInt")] System.Nullable<long> IdRachunkuPodstawowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlatnoscGotowka", DbType="Bit")] bool PlatnoscGotowka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlatnoscKarta", DbType="Bit")] bool PlatnoscKarta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlatnoscOdroczona", DbType="Bit")] bool PlatnoscOdroczona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlatnoscDomyslna", DbType="Int")] System.Nullable<int> PlatnoscDomyslna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPlatnika", DbType="BigInt")] System.Nullable<long> IdPlatnika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyZgodaNaPrzetwarzanieMarketingowe", DbType="Bit")] System.Nullable<bool> CzyZgodaNaPrzetwarzanieMarketingowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyZgodaNaOtrzymywaniePoczty", DbType="Bit")] System.Nullable<bool> CzyZgodaNaOtrzymywaniePoczty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerGLN", DbType="VarChar(13)")] string NumerGLN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeliCen", DbType="Int")] System.Nullable<int> IdTabeliCen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PESEL", DbType="VarChar(20)")] string PESEL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rodzaj", DbType="Int")] int Rodzaj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPanstwa", DbType="Int")] System.Nullable<int> IdPanstwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaDokumentuTozsamosci", DbType="VarChar(50)")] string NazwaDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerDokumentuTozsamosci", DbType="VarChar(100)")] string NumerDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DokumentWydanyPrzez", DbType="VarChar(100)")] string DokumentWydanyPrzez, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DokumentWydanyDnia", DbType="DateTime")] System.Nullable<System.DateTime> DokumentWydanyDnia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaDodatkowegoDokumentuTozsamosci", DbType="VarChar(50)")] string NazwaDodatkowegoDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerDodatkowegoDokumentuTozsamosci", DbType="VarChar(100)")] string NumerDodatkowegoDokumentuTozsamosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdresEmail", DbType="VarChar(100)")] string AdresEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aktywny", DbType="BigInt")] System.Nullable<long> Aktywny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobPobieraniaCen", DbType="Int")] System.Nullable<int> SposobPobieraniaCen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Bound by position exactly as in the add call, so this list must follow the signature
			// above one for one. A mismatch between the signature and this list sends values to
			// the wrong procedure parameters without any compile error when their types agree.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, Nazwa, NazwaKrotka, NIP, Regon, IdAdresu, KRS, IdGrupy, CzyPodatnikUE, IdAdresuKorespondencyjnego, IdAdresuWysylki, IdTypuCeny, CzyPlatnikVat, IdOpiekuna, IdBranzy, IloscPracownikow, DomyslnyRabat, KredytKupiecki, KredytDlaPrzeterminowanych, KredytBlokada, IdZrodlaPozyskania, DataPozyskania, TerminNaleznosci, Uwagi, Komunikat, KomunikatZawsze, KomunikatOd, KomunikatDo, KomunikatPokaz, IdRachunkuPodstawowego, PlatnoscGotowka, PlatnoscKarta, PlatnoscOdroczona, PlatnoscDomyslna, IdPlatnika, CzyZgodaNaPrzetwarzanieMarketingowe, CzyZgodaNaOtrzymywaniePoczty, IdS, NumerGLN, IdTabeliCen, PESEL, Rodzaj, IdPanstwa, NazwaDokumentuTozsamosci, NumerDokumentuTozsamosci, DokumentWydanyPrzez, DokumentWydanyDnia, NazwaDodatkowegoDokumentuTozsamosci, NumerDodatkowegoDokumentuTozsamosci, KodKreskowy, AdresEmail, Aktywny, SposobPobieraniaCen, IdUzytkownikaSys);
			// Returns the procedure's RETURN status. No output parameter exists to read back.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Links one IdRachunku to one IdKontrahenta and records whether it is the CzyPodstawowy
		/// entry. Every parameter is non-nullable, so every call sends a concrete value for each
		/// one, and none of them can be sent as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentRachunekBankowyAdd]")]
		public int addkonKontrahentRachunekBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] long IdRachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPodstawowy", DbType="Bit")] bool CzyPodstawowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// The argument order must match the declared parameter order: IdKontrahenta,
			// IdRachunku, CzyPodstawowy, then IdUzytkownikaSys.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, IdRachunku, CzyPodstawowy, IdUzytkownikaSys);
			// Only the RETURN status comes back. No parameter here is declared ref.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Needs both keys, because a link is identified by the pair IdKontrahenta and IdRachunku
		/// rather than by either key alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentRachunekBankowyDelete]")]
		public int deletekonKontrahentRachunekBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] long IdRachunku)
		{
			// Both keys are bound by position, so swapping the two long arguments would compile
			// but would address a different pair.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, IdRachunku);
			// Returns the procedure's status. Its meaning, including the case where the pair does
			// not exist, is set by the procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up a link by the same IdKontrahenta and IdRachunku pair used for delete. The rows
		/// come back as a single result that can be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentRachunekBankowyGet]")]
		public ISingleResult<getkonKontrahentRachunekBankowyResult> getkonKontrahentRachunekBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] long IdRachunku)
		{
			// Keys are passed in declaration order, first IdKontrahenta and then IdRachunku, to
			// match the mapped procedure parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, IdRachunku);
			// ReturnValue holds the result set here, so it is cast to the typed single result of
			// getkonKontrahentRachunekBankowyResult.
			return ((ISingleResult<getkonKontrahentRachunekBankowyResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same four inputs in the same order as the add call. The pair names the link,
		/// and CzyPodstawowy and IdUzytkownikaSys carry the new values. What the update changes is
		/// decided by the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonKontrahentRachunekBankowyUpdate]")]
		public int updatekonKontrahentRachunekBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] long IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] long IdRachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPodstawowy", DbType="Bit")] bool CzyPodstawowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			// Positional binding again applies, so the order must stay IdKontrahenta, IdRachunku,
			// CzyPodstawowy, IdUzytkownikaSys, as in the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontrahenta, IdRachunku, CzyPodstawowy, IdUzytkownikaSys);
			// Returns the RETURN status from the procedure. Nothing else is read from the result.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
