/*
 * Wraps stored procedures as typed methods on the LINQ to SQL data context: add, get, update and
 * delete for several tables, plus one update-only call. Every method follows the same path. The
 * Function attribute names the procedure, ExecuteMethodCall reads the calling method's parameter
 * attributes through its MethodInfo and binds the arguments by position, and the procedure's
 * return code comes back as an int. Add methods whose first parameter is passed by ref also read
 * that parameter back after the call. Get methods hand back the procedure's result set as
 * ISingleResult, which callers enumerate to read the rows.
 */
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
        /// The Function and Parameter Name attributes, not the C# method or parameter names, pick
        /// the procedure and its SQL parameters, so renaming either C# name leaves the database
        /// call unchanged. The arguments passed to ExecuteMethodCall must stay in the same order as
        /// the method's parameters, because LINQ to SQL matches them by position.
        /// </summary>
        [Function(Name="[dbo].[GeneratedwspTypElementuKontaktuUpdate]")]
        public int updatewspTypElementuKontaktu([Parameter(Name="IdTypu", DbType="Int")] int idTypu, [Parameter(Name="Nazwa", DbType="VarChar(50)")] string nazwa, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            // GetCurrentMethod returns a MethodBase, and the cast to MethodInfo is what
            // ExecuteMethodCall expects in order to find the mapping attributes on this method.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idTypu, nazwa, idUzytkownikaSys);
            // ReturnValue carries the procedure's RETURN code, not a row count or a key. Callers
            // decide what a given code means.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Unlike most of the other Add methods, the key here is an ordinary int input, so the
        /// caller must supply IdTypuUrzedu and nothing is read back from the database after the
        /// call.
        /// </summary>
        [Function(Name="[dbo].[GeneratedwspTypUrzeduAdd]")]
        public int addwspTypUrzedu([Parameter(Name="IdTypuUrzedu", DbType="Int")] int idTypuUrzedu, [Parameter(Name="Nazwa", DbType="VarChar(30)")] string nazwa, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idTypuUrzedu, nazwa, idUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Only the key is sent. Which rows go and what code is returned are decided inside the
        /// procedure.
        /// </summary>
        [Function(Name="[dbo].[GeneratedwspTypUrzeduDelete]")]
        public int deletewspTypUrzedu([Parameter(Name="IdTypuUrzedu", DbType="Int")] int idTypuUrzedu)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idTypuUrzedu);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// The result is produced by the procedure. Like other LINQ to SQL query results, it can be
        /// enumerated only once, so callers that need the rows twice should copy them into a list
        /// first.
        /// </summary>
        [Function(Name="[dbo].[GeneratedwspTypUrzeduGet]")]
        public ISingleResult<getwspTypUrzeduResult> getwspTypUrzedu([Parameter(Name="IdTypuUrzedu", DbType="Int")] int idTypuUrzedu)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idTypuUrzedu);
            return ((ISingleResult<getwspTypUrzeduResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Takes the same three values as addwspTypUrzedu, with IdTypuUrzedu used as the key to
        /// update rather than as a new value.
        /// </summary>
        [Function(Name="[dbo].[GeneratedwspTypUrzeduUpdate]")]
        public int updatewspTypUrzedu([Parameter(Name="IdTypuUrzedu", DbType="Int")] int idTypuUrzedu, [Parameter(Name="Nazwa", DbType="VarChar(30)")] string nazwa, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idTypuUrzedu, nazwa, idUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// IdKonfiguracji is an in/out parameter, typed as nullable so that a caller can pass null
        /// and receive the key the procedure writes back. LogoGraficzne travels as a Binary mapped
        /// to VarBinary(MAX), and the two text fields are VarChar(MAX).
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanKonfiguracjaLokalizacjiAdd]")]
        public int addhanKonfiguracjaLokalizacji([Parameter(Name="IdKonfiguracji", DbType="BigInt")] ref System.Nullable<long> idKonfiguracji, [Parameter(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> idLokalizacji, [Parameter(Name="NaglowekNaDokumentach", DbType="VarChar(MAX)")] string naglowekNaDokumentach, [Parameter(Name="StopkaNaDokumentach", DbType="VarChar(MAX)")] string stopkaNaDokumentach, [Parameter(Name="LogoGraficzne", DbType="VarBinary(MAX)")] System.Data.Linq.Binary logoGraficzne, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            // The ref argument is passed here by value. Its new value does not come back
            // automatically and is read from the result on the next line.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idKonfiguracji, idLokalizacji, naglowekNaDokumentach, stopkaNaDokumentach, logoGraficzne, idUzytkownikaSys);
            // Index 0 is the position of idKonfiguracji in the parameter list. If the parameters
            // are reordered, this index must follow. For example, a caller passing null gets back
            // whatever value the procedure assigned to the output parameter, and that value may
            // itself be null.
            idKonfiguracji = ((System.Nullable<long>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Takes a non-nullable long, so a key read back from addhanKonfiguracjaLokalizacji must
        /// have its value extracted before it is passed here.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanKonfiguracjaLokalizacjiDelete]")]
        public int deletehanKonfiguracjaLokalizacji([Parameter(Name="IdKonfiguracji", DbType="BigInt")] long idKonfiguracji)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idKonfiguracji);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Returns the procedure's rows as gethanKonfiguracjaLokalizacjiResult objects. The result
        /// set can be enumerated only once.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanKonfiguracjaLokalizacjiGet]")]
        public ISingleResult<gethanKonfiguracjaLokalizacjiResult> gethanKonfiguracjaLokalizacji([Parameter(Name="IdKonfiguracji", DbType="BigInt")] long idKonfiguracji)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idKonfiguracji);
            return ((ISingleResult<gethanKonfiguracjaLokalizacjiResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Sends every column again, not only the changed ones, so a caller must supply the current
        /// values of any fields it does not intend to change.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanKonfiguracjaLokalizacjiUpdate]")]
        public int updatehanKonfiguracjaLokalizacji([Parameter(Name="IdKonfiguracji", DbType="BigInt")] long idKonfiguracji, [Parameter(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> idLokalizacji, [Parameter(Name="NaglowekNaDokumentach", DbType="VarChar(MAX)")] string naglowekNaDokumentach, [Parameter(Name="StopkaNaDokumentach", DbType="VarChar(MAX)")] string stopkaNaDokumentach, [Parameter(Name="LogoGraficzne", DbType="VarBinary(MAX)")] System.Data.Linq.Binary logoGraficzne, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idKonfiguracji, idLokalizacji, naglowekNaDokumentach, stopkaNaDokumentach, logoGraficzne, idUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Data is a non-nullable DateTime and so is always sent, while the document fields and
        /// Kwota may be null. Kwota is declared Decimal(18,6), a finer scale than the Decimal(18,2)
        /// totals further down.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanLogFiskalizacjiAdd]")]
        public int addhanLogFiskalizacji([Parameter(Name="IdLogu", DbType="BigInt")] ref System.Nullable<long> idLogu, [Parameter(Name="Data", DbType="DateTime")] System.DateTime data, [Parameter(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> idDokumentu, [Parameter(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> idTypuDokumentu, [Parameter(Name="NumerDokumentu", DbType="VarChar(50)")] string numerDokumentu, [Parameter(Name="Kwota", DbType="Decimal(18,6)")] System.Nullable<decimal> kwota, [Parameter(Name="Status", DbType="VarChar(10)")] string status, [Parameter(Name="KodBledu", DbType="VarChar(10)")] string kodBledu, [Parameter(Name="OpisBledu", DbType="VarChar(2000)")] string opisBledu, [Parameter(Name="Uzytkownik", DbType="VarChar(50)")] string uzytkownik, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            // Eleven arguments are passed here, in the same order as the method's parameters.
            // IdLogu is first, which is what the read-back below relies on.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idLogu, data, idDokumentu, idTypuDokumentu, numerDokumentu, kwota, status, kodBledu, opisBledu, uzytkownik, idUzytkownikaSys);
            // The output key sits at index 0, the same as in the other ref-based Add methods.
            idLogu = ((System.Nullable<long>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Removes a log entry by its long key. The int result is the procedure's return code.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanLogFiskalizacjiDelete]")]
        public int deletehanLogFiskalizacji([Parameter(Name="IdLogu", DbType="BigInt")] long idLogu)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idLogu);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// The rows are mapped to gethanLogFiskalizacjiResult. The database is queried when this
        /// method runs, and the rows are read when the result is enumerated.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanLogFiskalizacjiGet]")]
        public ISingleResult<gethanLogFiskalizacjiResult> gethanLogFiskalizacji([Parameter(Name="IdLogu", DbType="BigInt")] long idLogu)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idLogu);
            return ((ISingleResult<gethanLogFiskalizacjiResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Matches the Add signature except that IdLogu is a plain input key instead of a ref
        /// output, so the same column set is rewritten on update.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanLogFiskalizacjiUpdate]")]
        public int updatehanLogFiskalizacji([Parameter(Name="IdLogu", DbType="BigInt")] long idLogu, [Parameter(Name="Data", DbType="DateTime")] System.DateTime data, [Parameter(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> idDokumentu, [Parameter(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> idTypuDokumentu, [Parameter(Name="NumerDokumentu", DbType="VarChar(50)")] string numerDokumentu, [Parameter(Name="Kwota", DbType="Decimal(18,6)")] System.Nullable<decimal> kwota, [Parameter(Name="Status", DbType="VarChar(10)")] string status, [Parameter(Name="KodBledu", DbType="VarChar(10)")] string kodBledu, [Parameter(Name="OpisBledu", DbType="VarChar(2000)")] string opisBledu, [Parameter(Name="Uzytkownik", DbType="VarChar(50)")] string uzytkownik, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idLogu, data, idDokumentu, idTypuDokumentu, numerDokumentu, kwota, status, kodBledu, opisBledu, uzytkownik, idUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// This key is a nullable int rather than a long. The caller passes it by ref and receives
        /// the value the procedure writes to it.
        /// </summary>
        [Function(Name="[dbo].[GeneratedsloPrzyczynaKorektyAdd]")]
        public int addsloPrzyczynaKorekty([Parameter(Name="IdPrzyczynyKorekty", DbType="Int")] ref System.Nullable<int> idPrzyczynyKorekty, [Parameter(Name="Nazwa", DbType="VarChar(200)")] string nazwa, [Parameter(Name="Opis", DbType="VarChar(1000)")] string opis, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            // The order here is IdPrzyczynyKorekty, Nazwa, Opis, IdUzytkownikaSys, matching the
            // attribute-mapped parameters one for one.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idPrzyczynyKorekty, nazwa, opis, idUzytkownikaSys);
            // Reads the procedure's output for the first parameter back into the caller's
            // variable.
            idPrzyczynyKorekty = ((System.Nullable<int>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Removes a row by its int key and returns the procedure's return code.
        /// </summary>
        [Function(Name="[dbo].[GeneratedsloPrzyczynaKorektyDelete]")]
        public int deletesloPrzyczynaKorekty([Parameter(Name="IdPrzyczynyKorekty", DbType="Int")] int idPrzyczynyKorekty)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idPrzyczynyKorekty);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// The rows are mapped to getsloPrzyczynaKorektyResult. Enumerate them once, or copy them
        /// into a list.
        /// </summary>
        [Function(Name="[dbo].[GeneratedsloPrzyczynaKorektyGet]")]
        public ISingleResult<getsloPrzyczynaKorektyResult> getsloPrzyczynaKorekty([Parameter(Name="IdPrzyczynyKorekty", DbType="Int")] int idPrzyczynyKorekty)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idPrzyczynyKorekty);
            return ((ISingleResult<getsloPrzyczynaKorektyResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Nazwa and Opis are declared VarChar(200) and VarChar(1000), the same sizes as in the Add
        /// call.
        /// </summary>
        [Function(Name="[dbo].[GeneratedsloPrzyczynaKorektyUpdate]")]
        public int updatesloPrzyczynaKorekty([Parameter(Name="IdPrzyczynyKorekty", DbType="Int")] int idPrzyczynyKorekty, [Parameter(Name="Nazwa", DbType="VarChar(200)")] string nazwa, [Parameter(Name="Opis", DbType="VarChar(1000)")] string opis, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idPrzyczynyKorekty, nazwa, opis, idUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// The widest call in the file, with 31 parameters. IdDokumentu comes back through the ref
        /// parameter, and the four Razem totals are non-nullable Decimal(18,2), so they must always
        /// be given a value. IdTypuDokumentu and TypIdentVATKontrahenta are non-nullable ints,
        /// while most of the contractor references, the due date and the currency are nullable.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinDokumentWindykacyjnyAdd]")]
        public int addfinDokumentWindykacyjny([Parameter(Name="IdDokumentu", DbType="BigInt")] ref System.Nullable<long> idDokumentu, [Parameter(Name="IdTypuDokumentu", DbType="Int")] int idTypuDokumentu, [Parameter(Name="Numer", DbType="VarChar(50)")] string numer, [Parameter(Name="DataWystawienia", DbType="DateTime")] System.DateTime dataWystawienia, [Parameter(Name="MiejsceWystawienia", DbType="VarChar(50)")] string miejsceWystawienia, [Parameter(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> idKontrahenta, [Parameter(Name="IdStopnia", DbType="Int")] System.Nullable<int> idStopnia, [Parameter(Name="TekstNaglowka", DbType="VarChar(100)")] string tekstNaglowka, [Parameter(Name="Tekst1", DbType="VarChar(MAX)")] string tekst1, [Parameter(Name="Tekst2", DbType="VarChar(MAX)")] string tekst2, [Parameter(Name="NazwaKontrahenta", DbType="VarChar(200)")] string nazwaKontrahenta, [Parameter(Name="NipKontrahenta", DbType="VarChar(20)")] string nipKontrahenta, [Parameter(Name="UlicaLokalKontrahenta", DbType="VarChar(100)")] string ulicaLokalKontrahenta, [Parameter(Name="MiejscowoscKontrahenta", DbType="VarChar(100)")] string miejscowoscKontrahenta, [Parameter(Name="KodPocztowyKontrahenta", DbType="VarChar(50)")] string kodPocztowyKontrahenta, [Parameter(Name="WojewodztwoKontrahenta", DbType="VarChar(100)")] string wojewodztwoKontrahenta, [Parameter(Name="KodKrajuKontrahenta", DbType="VarChar(50)")] string kodKrajuKontrahenta, [Parameter(Name="RazemKwota", DbType="Decimal(18,2)")] decimal razemKwota, [Parameter(Name="RazemSaldo", DbType="Decimal(18,2)")] decimal razemSaldo, [Parameter(Name="RazemOdsetki", DbType="Decimal(18,2)")] decimal razemOdsetki, [Parameter(Name="RazemDoZaplaty", DbType="Decimal(18,2)")] decimal razemDoZaplaty, [Parameter(Name="TypOdsetek", DbType="Int")] System.Nullable<int> typOdsetek, [Parameter(Name="IndywidualnaStopRoczna", DbType="Decimal(8,4)")] System.Nullable<decimal> indywidualnaStopRoczna, [Parameter(Name="TerminPlatnosci", DbType="DateTime")] System.Nullable<System.DateTime> terminPlatnosci, [Parameter(Name="IdRachunkuBankowego", DbType="BigInt")] System.Nullable<long> idRachunkuBankowego, [Parameter(Name="Wystawil", DbType="VarChar(50)")] string wystawil, [Parameter(Name="Uwagi", DbType="VarChar(2000)")] string uwagi, [Parameter(Name="IdTabeliOdsetek", DbType="Int")] System.Nullable<int> idTabeliOdsetek, [Parameter(Name="TypIdentVATKontrahenta", DbType="Int")] int typIdentVATKontrahenta, [Parameter(Name="IdWaluty", DbType="Int")] System.Nullable<int> idWaluty, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int idUzytkownikaSys)
        {
            // All 31 arguments must stay in the declared parameter order. Inserting a new
            // parameter in the middle means updating both the signature and this argument list at
            // the same spot, or values will bind to the wrong SQL parameters.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idDokumentu, idTypuDokumentu, numer, dataWystawienia, miejsceWystawienia, idKontrahenta, idStopnia, tekstNaglowka, tekst1, tekst2, nazwaKontrahenta, nipKontrahenta, ulicaLokalKontrahenta, miejscowoscKontrahenta, kodPocztowyKontrahenta, wojewodztwoKontrahenta, kodKrajuKontrahenta, razemKwota, razemSaldo, razemOdsetki, razemDoZaplaty, typOdsetek, indywidualnaStopRoczna, terminPlatnosci, idRachunkuBankowego, wystawil, uwagi, idTabeliOdsetek, typIdentVATKontrahenta, idWaluty, idUzytkownikaSys);
            // The new key is read from index 0, which is idDokumentu, the first of the 31
            // parameters.
            idDokumentu = ((System.Nullable<long>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Removes a document by its long key and returns the procedure's return code.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinDokumentWindykacyjnyDelete]")]
        public int deletefinDokumentWindykacyjny([Parameter(Name="IdDokumentu", DbType="BigInt")] long idDokumentu)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idDokumentu);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Returns the document's rows as getfinDokumentWindykacyjnyResult objects. As with the
        /// other Get methods, the result can be enumerated only once.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinDokumentWindykacyjnyGet]")]
        public ISingleResult<getfinDokumentWindykacyjnyResult> getfinDokumentWindykacyjny([Parameter(Name="IdDokumentu", DbType="BigInt")] long idDokumentu)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idDokumentu);
            return ((ISingleResult<getfinDokumentWindykacyjnyResult>)(result.ReturnValue));
        }
    }
}
