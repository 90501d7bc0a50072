/*
 * Exposes SQL Server stored procedures as typed methods on the LINQ to SQL data context, one
 * method per procedure named in its Function attribute. Each method passes its own MethodInfo and
 * its arguments to ExecuteMethodCall. ExecuteMethodCall reads the Function and Parameter
 * attributes, binds the values by position and runs the procedure through the context. Add methods
 * take the key as a ref argument and copy the procedure's output back into it, update and delete
 * methods return only the procedure's integer return value, and get methods return the selected
 * rows as a sequence. The methods keep no state of their own besides the context they run on.
 */
namespace SELTENIX.ERP.Mag.BO.DAL {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq.Expressions;
    using System;
    
    
    public partial class DaLinqDataContext : System.Data.Linq.DataContext {
        
        /// <summary>
        /// Every one of the 31 arguments is bound on each call; there is no overload that skips a
        /// column. A null string or an empty Nullable argument reaches the procedure as a database
        /// NULL. Non-nullable values such as RazemKwota or TypIdentVATKontrahenta always carry a
        /// value, for example 0 when the caller has nothing else.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinDokumentWindykacyjnyUpdate]")]
        public int updatefinDokumentWindykacyjny([Parameter(Name="IdDokumentu", DbType="BigInt")] System.Int64 IdDokumentu, [Parameter(Name="IdTypuDokumentu", DbType="Int")] System.Int32 IdTypuDokumentu, [Parameter(Name="Numer", DbType="VarChar(50)")] string Numer, [Parameter(Name="DataWystawienia", DbType="DateTime")] System.DateTime DataWystawienia, [Parameter(Name="MiejsceWystawienia", DbType="VarChar(50)")] string MiejsceWystawienia, [Parameter(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [Parameter(Name="IdStopnia", DbType="Int")] System.Nullable<int> IdStopnia, [Parameter(Name="TekstNaglowka", DbType="VarChar(100)")] string TekstNaglowka, [Parameter(Name="Tekst1", DbType="VarChar(MAX)")] string Tekst1, [Parameter(Name="Tekst2", DbType="VarChar(MAX)")] string Tekst2, [Parameter(Name="NazwaKontrahenta", DbType="VarChar(200)")] string NazwaKontrahenta, [Parameter(Name="NipKontrahenta", DbType="VarChar(20)")] string NipKontrahenta, [Parameter(Name="UlicaLokalKontrahenta", DbType="VarChar(100)")] string UlicaLokalKontrahenta, [Parameter(Name="MiejscowoscKontrahenta", DbType="VarChar(100)")] string MiejscowoscKontrahenta, [Parameter(Name="KodPocztowyKontrahenta", DbType="VarChar(50)")] string KodPocztowyKontrahenta, [Parameter(Name="WojewodztwoKontrahenta", DbType="VarChar(100)")] string WojewodztwoKontrahenta, [Parameter(Name="KodKrajuKontrahenta", DbType="VarChar(50)")] string KodKrajuKontrahenta, [Parameter(Name="RazemKwota", DbType="Decimal(18,2)")] decimal RazemKwota, [Parameter(Name="RazemSaldo", DbType="Decimal(18,2)")] decimal RazemSaldo, [Parameter(Name="RazemOdsetki", DbType="Decimal(18,2)")] decimal RazemOdsetki, [Parameter(Name="RazemDoZaplaty", DbType="Decimal(18,2)")] decimal RazemDoZaplaty, [Parameter(Name="TypOdsetek", DbType="Int")] System.Nullable<int> TypOdsetek, [Parameter(Name="IndywidualnaStopRoczna", DbType="Decimal(8,4)")] System.Nullable<decimal> IndywidualnaStopRoczna, [Parameter(Name="TerminPlatnosci", DbType="DateTime")] System.Nullable<System.DateTime> TerminPlatnosci, [Parameter(Name="IdRachunkuBankowego", DbType="BigInt")] System.Nullable<long> IdRachunkuBankowego, [Parameter(Name="Wystawil", DbType="VarChar(50)")] string Wystawil, [Parameter(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [Parameter(Name="IdTabeliOdsetek", DbType="Int")] System.Nullable<int> IdTabeliOdsetek, [Parameter(Name="TypIdentVATKontrahenta", DbType="Int")] int TypIdentVATKontrahenta, [Parameter(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
            // The values must follow the declared parameter order exactly, because
            // ExecuteMethodCall pairs each one with the parameter at the same position. Swapping
            // two arguments of the same type, such as RazemKwota and RazemSaldo, would still
            // compile and send each amount under the other's name.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, IdTypuDokumentu, Numer, DataWystawienia, MiejsceWystawienia, IdKontrahenta, IdStopnia, TekstNaglowka, Tekst1, Tekst2, NazwaKontrahenta, NipKontrahenta, UlicaLokalKontrahenta, MiejscowoscKontrahenta, KodPocztowyKontrahenta, WojewodztwoKontrahenta, KodKrajuKontrahenta, RazemKwota, RazemSaldo, RazemOdsetki, RazemDoZaplaty, TypOdsetek, IndywidualnaStopRoczna, TerminPlatnosci, IdRachunkuBankowego, Wystawil, Uwagi, IdTabeliOdsetek, TypIdentVATKontrahenta, IdWaluty, IdUzytkownikaSys);
            // For a method declared to return int, ReturnValue holds the integer the procedure
            // gives to RETURN. No exception is raised here for any particular code, so callers
            // must inspect the value themselves.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Id is a ref argument, so it is bound as an input-output parameter: the value passed in
        /// is sent and the procedure's output comes back. Stopa is declared Decimal(8,4), which
        /// leaves four integer digits. A rate such as 12.5 fits, while 10000 or more cannot be
        /// stored in that type.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinOdsetkiKarneAdd]")]
        public int addfinOdsetkiKarne([Parameter(Name = "Id", DbType = "Int")] ref System.Nullable<int> Id, [Parameter(Name = "DataOd", DbType = "DateTime")] System.DateTime DataOd, [Parameter(Name = "IdTabeli", DbType = "Int")] int IdTabeli, [Parameter(Name = "Stopa", DbType = "Decimal(8,4)")] decimal Stopa, [Parameter(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, DataOd, IdTabeli, Stopa, IdUzytkownikaSys);
            // GetParameterValue(0) reads the first declared parameter, so index 0 stays correct
            // only while Id is first in the signature. If the procedure leaves the output NULL, Id
            // becomes null and the caller's previous value is lost.
            Id = ((System.Nullable<int>)(result.GetParameterValue(0)));
            // The caller receives two results from one round trip: the key through Id and the
            // status through this return value.
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Deletes by key only, with no check on the client side that the row exists. The outcome
        /// is known only from the returned code.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinOdsetkiKarneDelete]")]
        public int deletefinOdsetkiKarne([Parameter(Name="Id", DbType="Int")] int Id) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// The result is a sequence of getfinOdsetkiKarneResult rows read from the procedure's
        /// result set. Like other LINQ to SQL results, it can be enumerated only once, so copy it
        /// with ToList if it is needed twice.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinOdsetkiKarneGet]")]
        public ISingleResult<getfinOdsetkiKarneResult> getfinOdsetkiKarne([Parameter(Name="Id", DbType="Int")] int Id) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
            // The cast holds because, for a method returning ISingleResult, ExecuteMethodCall puts
            // the row sequence in ReturnValue instead of an integer.
            return ((ISingleResult<getfinOdsetkiKarneResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Same argument shape as addfinOdsetkiKarne, except that Id is passed by value. The key is
        /// sent to the procedure but never read back.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinOdsetkiKarneUpdate]")]
        public int updatefinOdsetkiKarne([Parameter(Name = "Id", DbType = "Int")] int Id, [Parameter(Name = "DataOd", DbType = "DateTime")] System.DateTime DataOd, [Parameter(Name = "IdTabeli", DbType = "Int")] int IdTabeli, [Parameter(Name = "Stopa", DbType = "Decimal(8,4)")] decimal Stopa, [Parameter(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, DataOd, IdTabeli, Stopa, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// IdPozycji comes first and is the only argument bound as input-output. IdDokumentu,
        /// Odsetki and Saldo are required, while most other fields are nullable and are sent as
        /// NULL when unset. The Decimal(18,2) amounts keep two decimal places and sixteen integer
        /// digits.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinPozycjaDokumentuWindykacyjnegoAdd]")]
        public int addfinPozycjaDokumentuWindykacyjnego([Parameter(Name = "IdPozycji", DbType = "BigInt")] ref System.Nullable<long> IdPozycji, [Parameter(Name = "IdDokumentu", DbType = "BigInt")] long IdDokumentu, [Parameter(Name = "NumerRozrachunku", DbType = "VarChar(50)")] string NumerRozrachunku, [Parameter(Name = "DataRozrachunku", DbType = "DateTime")] System.Nullable<System.DateTime> DataRozrachunku, [Parameter(Name = "KwotaRozrachunku", DbType = "Decimal(18,2)")] System.Nullable<decimal> KwotaRozrachunku, [Parameter(Name = "TerminPlatnosci", DbType = "DateTime")] System.Nullable<System.DateTime> TerminPlatnosci, [Parameter(Name = "NumerDokumentuWplaty", DbType = "VarChar(50)")] string NumerDokumentuWplaty, [Parameter(Name = "DataWplaty", DbType = "DateTime")] System.Nullable<System.DateTime> DataWplaty, [Parameter(Name = "KwotaWplaty", DbType = "Decimal(18,2)")] System.Nullable<decimal> KwotaWplaty, [Parameter(Name = "DataOd", DbType = "DateTime")] System.Nullable<System.DateTime> DataOd, [Parameter(Name = "DataDo", DbType = "DateTime")] System.Nullable<System.DateTime> DataDo, [Parameter(Name = "Odsetki", DbType = "Decimal(18,2)")] decimal Odsetki, [Parameter(Name = "Stopa", DbType = "Decimal(8,4)")] System.Nullable<decimal> Stopa, [Parameter(Name = "Saldo", DbType = "Decimal(18,2)")] decimal Saldo, [Parameter(Name = "IloscDniZwloki", DbType = "Int")] System.Nullable<int> IloscDniZwloki, [Parameter(Name = "SaldoRozrachunku", DbType = "Decimal(18,2)")] System.Nullable<decimal> SaldoRozrachunku, [Parameter(Name = "IdRozrachunku", DbType = "BigInt")] System.Nullable<long> IdRozrachunku, [Parameter(Name = "SaldoDoObliczen", DbType = "Decimal(18,2)")] System.Nullable<decimal> SaldoDoObliczen, [Parameter(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys) {
            // Nineteen values in declaration order; DataOd and DataDo are adjacent nullable dates,
            // so a swap would compile unnoticed.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, NumerRozrachunku, DataRozrachunku, KwotaRozrachunku, TerminPlatnosci, NumerDokumentuWplaty, DataWplaty, KwotaWplaty, DataOd, DataDo, Odsetki, Stopa, Saldo, IloscDniZwloki, SaldoRozrachunku, IdRozrachunku, SaldoDoObliczen, IdUzytkownikaSys);
            // The output key is copied back here. A caller that passed null gets the procedure's
            // value, or null again if the procedure wrote none.
            IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Removes one item by its long key in a single procedure call. Only IdPozycji is sent;
        /// IdUzytkownikaSys, which the add and update methods all pass, is not part of any delete
        /// or get call.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinPozycjaDokumentuWindykacyjnegoDelete]")]
        public int deletefinPozycjaDokumentuWindykacyjnego([Parameter(Name = "IdPozycji", DbType = "BigInt")] long IdPozycji) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Returns the rows the procedure selects for IdPozycji as a sequence that can be read only
        /// once.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinPozycjaDokumentuWindykacyjnegoGet]")]
        public ISingleResult<getfinPozycjaDokumentuWindykacyjnegoResult> getfinPozycjaDokumentuWindykacyjnego([Parameter(Name="IdPozycji", DbType="BigInt")] long IdPozycji) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
            return ((ISingleResult<getfinPozycjaDokumentuWindykacyjnegoResult>)(result.ReturnValue));
        }

        /// <summary>
        /// The parameters match addfinPozycjaDokumentuWindykacyjnego one for one, except that
        /// IdPozycji is input only here. This method gives no key back, only the return code.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinPozycjaDokumentuWindykacyjnegoUpdate]")]
        public int updatefinPozycjaDokumentuWindykacyjnego([Parameter(Name = "IdPozycji", DbType = "BigInt")] long IdPozycji, [Parameter(Name = "IdDokumentu", DbType = "BigInt")] long IdDokumentu, [Parameter(Name = "NumerRozrachunku", DbType = "VarChar(50)")] string NumerRozrachunku, [Parameter(Name = "DataRozrachunku", DbType = "DateTime")] System.Nullable<System.DateTime> DataRozrachunku, [Parameter(Name = "KwotaRozrachunku", DbType = "Decimal(18,2)")] System.Nullable<decimal> KwotaRozrachunku, [Parameter(Name = "TerminPlatnosci", DbType = "DateTime")] System.Nullable<System.DateTime> TerminPlatnosci, [Parameter(Name = "NumerDokumentuWplaty", DbType = "VarChar(50)")] string NumerDokumentuWplaty, [Parameter(Name = "DataWplaty", DbType = "DateTime")] System.Nullable<System.DateTime> DataWplaty, [Parameter(Name = "KwotaWplaty", DbType = "Decimal(18,2)")] System.Nullable<decimal> KwotaWplaty, [Parameter(Name = "DataOd", DbType = "DateTime")] System.Nullable<System.DateTime> DataOd, [Parameter(Name = "DataDo", DbType = "DateTime")] System.Nullable<System.DateTime> DataDo, [Parameter(Name = "Odsetki", DbType = "Decimal(18,2)")] decimal Odsetki, [Parameter(Name = "Stopa", DbType = "Decimal(8,4)")] System.Nullable<decimal> Stopa, [Parameter(Name = "Saldo", DbType = "Decimal(18,2)")] decimal Saldo, [Parameter(Name = "IloscDniZwloki", DbType = "Int")] System.Nullable<int> IloscDniZwloki, [Parameter(Name = "SaldoRozrachunku", DbType = "Decimal(18,2)")] System.Nullable<decimal> SaldoRozrachunku, [Parameter(Name = "IdRozrachunku", DbType = "BigInt")] System.Nullable<long> IdRozrachunku, [Parameter(Name = "SaldoDoObliczen", DbType = "Decimal(18,2)")] System.Nullable<decimal> SaldoDoObliczen, [Parameter(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys) {
            // Positional binding again: the argument list must stay aligned with the nineteen
            // declared parameters.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentu, NumerRozrachunku, DataRozrachunku, KwotaRozrachunku, TerminPlatnosci, NumerDokumentuWplaty, DataWplaty, KwotaWplaty, DataOd, DataDo, Odsetki, Stopa, Saldo, IloscDniZwloki, SaldoRozrachunku, IdRozrachunku, SaldoDoObliczen, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Same add pattern with an int key: IdTabeliOdsetek goes in and comes back out. Nazwa is
        /// limited to VarChar(50), and Typ may be null.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinTabelaOdsetekKarnychAdd]")]
        public int addfinTabelaOdsetekKarnych([Parameter(Name = "IdTabeliOdsetek", DbType = "Int")] ref System.Nullable<int> IdTabeliOdsetek, [Parameter(Name = "Nazwa", DbType = "VarChar(50)")] string Nazwa, [Parameter(Name = "Typ", DbType = "Int")] System.Nullable<int> Typ, [Parameter(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeliOdsetek, Nazwa, Typ, IdUzytkownikaSys);
            // Index 0 refers to IdTabeliOdsetek, the first parameter. Reordering the signature
            // would make this read a different parameter.
            IdTabeliOdsetek = ((System.Nullable<int>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Deletes one record by IdTabeliOdsetek. Whether dependent rows block or follow the delete
        /// is decided by the procedure, and the caller only sees the return code.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinTabelaOdsetekKarnychDelete]")]
        public int deletefinTabelaOdsetekKarnych([Parameter(Name = "IdTabeliOdsetek", DbType = "Int")] int IdTabeliOdsetek) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeliOdsetek);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Reads one record by key as a sequence of getfinTabelaOdsetekKarnychResult that can be
        /// enumerated once.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinTabelaOdsetekKarnychGet]")]
        public ISingleResult<getfinTabelaOdsetekKarnychResult> getfinTabelaOdsetekKarnych([Parameter(Name="IdTabeliOdsetek", DbType="Int")] int IdTabeliOdsetek) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeliOdsetek);
            return ((ISingleResult<getfinTabelaOdsetekKarnychResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Overwrites Nazwa and Typ for the given key in one call. A null Typ is sent as NULL, not
        /// skipped.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinTabelaOdsetekKarnychUpdate]")]
        public int updatefinTabelaOdsetekKarnych([Parameter(Name = "IdTabeliOdsetek", DbType = "Int")] int IdTabeliOdsetek, [Parameter(Name = "Nazwa", DbType = "VarChar(50)")] string Nazwa, [Parameter(Name = "Typ", DbType = "Int")] System.Nullable<int> Typ, [Parameter(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeliOdsetek, Nazwa, Typ, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Stopien is a required int, while IdTresciNad and IdTresciPod are optional int keys sent
        /// as NULL when unset. IdStopnia is bound as input-output like the key in the other add
        /// methods.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinStopienWezwaniaDoZaplatyAdd]")]
        public int addfinStopienWezwaniaDoZaplaty([Parameter(Name = "IdStopnia", DbType = "Int")] ref System.Nullable<int> IdStopnia, [Parameter(Name = "Nazwa", DbType = "VarChar(50)")] string Nazwa, [Parameter(Name = "Stopien", DbType = "Int")] int Stopien, [Parameter(Name = "IdTresciNad", DbType = "Int")] System.Nullable<int> IdTresciNad, [Parameter(Name = "IdTresciPod", DbType = "Int")] System.Nullable<int> IdTresciPod, [Parameter(Name = "TrescNaglowka", DbType = "VarChar(100)")] string TrescNaglowka, [Parameter(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStopnia, Nazwa, Stopien, IdTresciNad, IdTresciPod, TrescNaglowka, IdUzytkownikaSys);
            // The key written by the procedure replaces the caller's IdStopnia. It stays valid
            // only while IdStopnia is the first parameter.
            IdStopnia = ((System.Nullable<int>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Single-key delete; the int return is the procedure's status code.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinStopienWezwaniaDoZaplatyDelete]")]
        public int deletefinStopienWezwaniaDoZaplaty([Parameter(Name = "IdStopnia", DbType = "Int")] int IdStopnia) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStopnia);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// The cast to ISingleResult relies on the method's declared return type; the rows are read
        /// from the procedure's result set.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinStopienWezwaniaDoZaplatyGet]")]
        public ISingleResult<getfinStopienWezwaniaDoZaplatyResult> getfinStopienWezwaniaDoZaplaty([Parameter(Name="IdStopnia", DbType="Int")] int IdStopnia) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStopnia);
            return ((ISingleResult<getfinStopienWezwaniaDoZaplatyResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Sends all seven values, so optional links cleared by the caller (null IdTresciNad or
        /// IdTresciPod) reach the procedure as NULL.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinStopienWezwaniaDoZaplatyUpdate]")]
        public int updatefinStopienWezwaniaDoZaplaty([Parameter(Name = "IdStopnia", DbType = "Int")] int IdStopnia, [Parameter(Name = "Nazwa", DbType = "VarChar(50)")] string Nazwa, [Parameter(Name = "Stopien", DbType = "Int")] int Stopien, [Parameter(Name = "IdTresciNad", DbType = "Int")] System.Nullable<int> IdTresciNad, [Parameter(Name = "IdTresciPod", DbType = "Int")] System.Nullable<int> IdTresciPod, [Parameter(Name = "TrescNaglowka", DbType = "VarChar(100)")] string TrescNaglowka, [Parameter(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStopnia, Nazwa, Stopien, IdTresciNad, IdTresciPod, TrescNaglowka, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Tresc is declared VarChar(MAX), so the whole text goes in one parameter. IdTresci is
        /// returned through the ref argument.
        /// </summary>
        [Function(Name = "[dbo].[GeneratedfinTrescDokumentuWindykacyjnegoAdd]")]
        public int addfinTrescDokumentuWindykacyjnego([Parameter(Name = "IdTresci", DbType = "Int")] ref System.Nullable<int> IdTresci, [Parameter(Name = "Nazwa", DbType = "VarChar(50)")] string Nazwa, [Parameter(Name = "Tresc", DbType = "VarChar(MAX)")] string Tresc, [Parameter(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys) {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTresci, Nazwa, Tresc, IdUzytkownikaSys);
            // Reads the output key from parameter index 0, which is IdTresci in this signature.
            IdTresci = ((System.Nullable<int>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Deletes one record by IdTresci; as with every delete here, only the key is sent.
        /// </summary>
        [Function(Name="[dbo].[GeneratedfinTrescDokumentuWindykacyjnegoDelete]")]
        public int deletefinTrescDokumentuWindykacyjnego([Parameter(Name="IdTresci", DbType="Int")] int IdTresci) {
            // The single argument is bound to the IdTresci parameter. The returned code is passed
            // straight back to the caller.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTresci);
            return ((int)(result.ReturnValue));
        }
    }
}
