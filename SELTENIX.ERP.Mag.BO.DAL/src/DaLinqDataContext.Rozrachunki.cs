/*
 * Maps methods of the partial DaLinqDataContext onto the dbo stored procedures named in their
 * Function attributes, for hanRozrachunek, hanTransakcja,
 * hanStatusPotwierdzeniaDokumentuFinansowego and hanStatusRealizacjiZamowienia, plus one update
 * for hanPrzedplataDokumentuHandlowego. Each method passes its own MethodInfo and its arguments to
 * DataContext.ExecuteMethodCall. LINQ to SQL then reads that method's Function and Parameter
 * attributes to choose the procedure and type each argument. Methods returning int hand back the
 * procedure's RETURN value, and get methods hand back one result set of a generated row type.
 * Where a method has ref parameters, the values the procedure writes to them are copied back after
 * the call, so callers read new keys and row versions from their own variables.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;

    public partial class DaLinqDataContext : DataContext
    {
        /// <summary>
        /// Sends five non-nullable arguments to the procedure named above, so every call supplies a
        /// concrete value for each. Wartosc travels as Decimal(18,6), six digits after the point.
        /// The int that comes back is the procedure's RETURN value, not a count produced by the
        /// context.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanPrzedplataDokumentuHandlowegoUpdate]")]
        public int updatehanPrzedplataDokumentuHandlowego([Parameter(Name="IdPrzeplaty", DbType="BigInt")] long IdPrzeplaty, [Parameter(Name="IdDokumentu", DbType="BigInt")] long IdDokumentu, [Parameter(Name="IdRozrachunku", DbType="BigInt")] long IdRozrachunku, [Parameter(Name="Wartosc", DbType="Decimal(18,6)")] decimal Wartosc, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
        {
            // GetCurrentMethod yields this method's MethodInfo, which carries the Function and
            // Parameter attributes the call is built from. The arguments are matched to parameters
            // by position, so their order here must follow the declaration order; reordering one
            // without the other sends values to the wrong procedure parameters.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzeplaty, IdDokumentu, IdRozrachunku, Wartosc, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// IdRozrachunku and WersjaRekordu are ref, so they go out as input/output parameters: the
        /// caller may pass null and gets back the values the procedure assigns. The other nullable
        /// arguments send a database NULL when they have no value, while Typ and IdUzytkownikaSys
        /// must always be given. Numer and Uwagi are declared VarChar(50) and VarChar(2000).
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanRozrachunekAdd]")]
        public int addhanRozrachunek([Parameter(Name="IdRozrachunku", DbType="BigInt")] ref System.Nullable<long> IdRozrachunku, [Parameter(Name="IdPodmiotu", DbType="BigInt")] System.Nullable<long> IdPodmiotu, [Parameter(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [Parameter(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [Parameter(Name="Typ", DbType="Int")] int Typ, [Parameter(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [Parameter(Name="Numer", DbType="VarChar(50)")] string Numer, [Parameter(Name="Kwota", DbType="Decimal(18,6)")] System.Nullable<decimal> Kwota, [Parameter(Name="Saldo", DbType="Decimal(18,6)")] System.Nullable<decimal> Saldo, [Parameter(Name="TerminPlatnosci", DbType="DateTime")] System.Nullable<System.DateTime> TerminPlatnosci, [Parameter(Name="DataTransakcji", DbType="DateTime")] System.Nullable<System.DateTime> DataTransakcji, [Parameter(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [Parameter(Name="WersjaRekordu", DbType="rowversion")] ref System.Data.Linq.Binary WersjaRekordu, [Parameter(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [Parameter(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [Parameter(Name="KwotaBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBazowa, [Parameter(Name="SaldoBazowe", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoBazowe, [Parameter(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRozrachunku, IdPodmiotu, IdDokumentu, IdTypuDokumentu, Typ, DataWystawienia, Numer, Kwota, Saldo, TerminPlatnosci, DataTransakcji, Uwagi, WersjaRekordu, IdWaluty, KursWaluty, KwotaBazowa, SaldoBazowe, IdLokalizacji, IdUzytkownikaSys);
            // GetParameterValue reads an output by the zero-based position of the method
            // parameter, and IdRozrachunku is position 0. Inserting a parameter before any ref
            // parameter shifts every later index used below.
            IdRozrachunku = ((System.Nullable<long>)(result.GetParameterValue(0)));
            // WersjaRekordu is the thirteenth parameter, index 12, counting IdRozrachunku as 0 up
            // to Uwagi at 11. The returned Binary is a rowversion, the same type that
            // updatehanRozrachunek and deletehanRozrachunek take as WersjaRekordu.
            WersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(12)));
            // ReturnValue holds only the procedure's RETURN value. The new identifier and row
            // version reach the caller through the ref arguments assigned above.
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Passes the key and the caller's copy of the rowversion. What happens when that copy no
        /// longer matches the stored row is decided inside the procedure, and only its RETURN value
        /// comes back here.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanRozrachunekDelete]")]
        public int deletehanRozrachunek([Parameter(Name="IdRozrachunku", DbType="BigInt")] long IdRozrachunku, [Parameter(Name="WersjaRekordu", DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRozrachunku, WersjaRekordu);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Returns the procedure's rows as an ISingleResult, which reads from the open result and
        /// can be enumerated only once. Copy it into a list if it is needed more than once.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanRozrachunekGet]")]
        public ISingleResult<gethanRozrachunekResult> gethanRozrachunek([Parameter(Name="IdRozrachunku", DbType="BigInt")] long IdRozrachunku)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRozrachunku);
            // For a method whose return type is ISingleResult, ReturnValue carries the row
            // sequence itself rather than a RETURN code, which is why it is cast to ISingleResult
            // of the generated gethanRozrachunekResult type.
            return ((ISingleResult<gethanRozrachunekResult>)(result.ReturnValue));
        }
        
        /// <summary>
        /// Here IdRozrachunku is a plain input, and WersjaRekordu is sent input-only;
        /// NewWersjaRekordu is the only ref parameter. If the procedure writes the row, SQL Server
        /// gives it a new rowversion, so a later update or delete of the same row needs
        /// NewWersjaRekordu instead of the value passed in.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanRozrachunekUpdate]")]
        public int updatehanRozrachunek([Parameter(Name="IdRozrachunku", DbType="BigInt")] long IdRozrachunku, [Parameter(Name="IdPodmiotu", DbType="BigInt")] System.Nullable<long> IdPodmiotu, [Parameter(Name="IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [Parameter(Name="IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [Parameter(Name="Typ", DbType="Int")] int Typ, [Parameter(Name="DataWystawienia", DbType="DateTime")] System.Nullable<System.DateTime> DataWystawienia, [Parameter(Name="Numer", DbType="VarChar(50)")] string Numer, [Parameter(Name="Kwota", DbType="Decimal(18,6)")] System.Nullable<decimal> Kwota, [Parameter(Name="Saldo", DbType="Decimal(18,6)")] System.Nullable<decimal> Saldo, [Parameter(Name="TerminPlatnosci", DbType="DateTime")] System.Nullable<System.DateTime> TerminPlatnosci, [Parameter(Name="DataTransakcji", DbType="DateTime")] System.Nullable<System.DateTime> DataTransakcji, [Parameter(Name="Uwagi", DbType="VarChar(2000)")] string Uwagi, [Parameter(Name="WersjaRekordu", DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu, [Parameter(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [Parameter(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [Parameter(Name="KwotaBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBazowa, [Parameter(Name="SaldoBazowe", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoBazowe, [Parameter(Name="IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [Parameter(Name="NewWersjaRekordu", DbType="rowversion")] ref System.Data.Linq.Binary NewWersjaRekordu, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRozrachunku, IdPodmiotu, IdDokumentu, IdTypuDokumentu, Typ, DataWystawienia, Numer, Kwota, Saldo, TerminPlatnosci, DataTransakcji, Uwagi, WersjaRekordu, IdWaluty, KursWaluty, KwotaBazowa, SaldoBazowe, IdLokalizacji, NewWersjaRekordu, IdUzytkownikaSys);
            // Index 18 counts IdRozrachunku as 0 through IdLokalizacji at 17, with
            // IdUzytkownikaSys at 19 after it. A parameter added anywhere before NewWersjaRekordu
            // must raise this index.
            NewWersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(18)));
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Status is a key the caller supplies, not one the procedure returns, so there is no ref
        /// parameter and only the RETURN value is read back. Nazwa is declared VarChar(30).
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanStatusPotwierdzeniaDokumentuFinansowegoAdd]")]
        public int addhanStatusPotwierdzeniaDokumentuFinansowego([Parameter(Name="Status", DbType="Int")] int Status, [Parameter(Name="Nazwa", DbType="VarChar(30)")] string Nazwa, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Status, Nazwa, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Deletes by the int Status key alone. No row version is passed with it.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanStatusPotwierdzeniaDokumentuFinansowegoDelete]")]
        public int deletehanStatusPotwierdzeniaDokumentuFinansowego([Parameter(Name="Status", DbType="Int")] int Status)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Status);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Same single-pass ISingleResult pattern as gethanRozrachunek, keyed by the int Status.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanStatusPotwierdzeniaDokumentuFinansowegoGet]")]
        public ISingleResult<gethanStatusPotwierdzeniaDokumentuFinansowegoResult> gethanStatusPotwierdzeniaDokumentuFinansowego([Parameter(Name="Status", DbType="Int")] int Status)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Status);
            return ((ISingleResult<gethanStatusPotwierdzeniaDokumentuFinansowegoResult>)(result.ReturnValue));
        }
        
        /// <summary>
        /// Takes the same three arguments as the add, with Status selecting the existing row.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanStatusPotwierdzeniaDokumentuFinansowegoUpdate]")]
        public int updatehanStatusPotwierdzeniaDokumentuFinansowego([Parameter(Name="Status", DbType="Int")] int Status, [Parameter(Name="Nazwa", DbType="VarChar(30)")] string Nazwa, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Status, Nazwa, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// IdStatusuRealizacji is a ref nullable int, so the procedure can assign the key and the
        /// caller reads it after the call. CzyDorealizacji is a non-nullable bool sent as Bit, so
        /// it always carries 0 or 1 and never NULL.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanStatusRealizacjiZamowieniaAdd]")]
        public int addhanStatusRealizacjiZamowienia([Parameter(Name="IdStatusuRealizacji", DbType="Int")] ref System.Nullable<int> IdStatusuRealizacji, [Parameter(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [Parameter(Name="Opis", DbType="VarChar(1000)")] string Opis, [Parameter(Name="CzyDorealizacji", DbType="Bit")] bool CzyDorealizacji, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusuRealizacji, Nazwa, Opis, CzyDorealizacji, IdUzytkownikaSys);
            // Position 0 again. The cast to a nullable int turns a NULL output into null rather
            // than an exception.
            IdStatusuRealizacji = ((System.Nullable<int>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Deletes by the int key only, with no row version argument.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanStatusRealizacjiZamowieniaDelete]")]
        public int deletehanStatusRealizacjiZamowienia([Parameter(Name="IdStatusuRealizacji", DbType="Int")] int IdStatusuRealizacji)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusuRealizacji);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Same single-pass result pattern as the other get methods; copy the rows before
        /// enumerating them a second time.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanStatusRealizacjiZamowieniaGet]")]
        public ISingleResult<gethanStatusRealizacjiZamowieniaResult> gethanStatusRealizacjiZamowienia([Parameter(Name="IdStatusuRealizacji", DbType="Int")] int IdStatusuRealizacji)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusuRealizacji);
            return ((ISingleResult<gethanStatusRealizacjiZamowieniaResult>)(result.ReturnValue));
        }
        
        /// <summary>
        /// IdStatusuRealizacji is a plain input here, so nothing but the RETURN value is read back.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanStatusRealizacjiZamowieniaUpdate]")]
        public int updatehanStatusRealizacjiZamowienia([Parameter(Name="IdStatusuRealizacji", DbType="Int")] int IdStatusuRealizacji, [Parameter(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [Parameter(Name="Opis", DbType="VarChar(1000)")] string Opis, [Parameter(Name="CzyDorealizacji", DbType="Bit")] bool CzyDorealizacji, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusuRealizacji, Nazwa, Opis, CzyDorealizacji, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Only IdTransakcji is ref and comes back. SaldoRozrachunkuPoTransakcji,
        /// SaldoKasyPoTransakcji and their Bazowe counterparts are inputs the caller supplies, so
        /// no balance is computed or read back in this method. IdRozrachunku, Z_IdRozrachunku and
        /// DoIdRozrachunku are three separate nullable BigInt inputs, each sent as NULL when it has
        /// no value.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanTransakcjaAdd]")]
        public int addhanTransakcja([Parameter(Name="IdTransakcji", DbType="BigInt")] ref System.Nullable<long> IdTransakcji, [Parameter(Name="IdRozrachunku", DbType="BigInt")] System.Nullable<long> IdRozrachunku, [Parameter(Name="Z_IdRozrachunku", DbType="BigInt")] System.Nullable<long> Z_IdRozrachunku, [Parameter(Name="DoIdRozrachunku", DbType="BigInt")] System.Nullable<long> DoIdRozrachunku, [Parameter(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [Parameter(Name="IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [Parameter(Name="IdDokumentuFinansowego", DbType="BigInt")] System.Nullable<long> IdDokumentuFinansowego, [Parameter(Name="IdPozycjiDokumentuFinansowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuFinansowego, [Parameter(Name="Kwota", DbType="Decimal(18,6)")] System.Nullable<decimal> Kwota, [Parameter(Name="IdKasy", DbType="BigInt")] System.Nullable<long> IdKasy, [Parameter(Name="SaldoRozrachunkuPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoRozrachunkuPoTransakcji, [Parameter(Name="SaldoKasyPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoKasyPoTransakcji, [Parameter(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [Parameter(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [Parameter(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [Parameter(Name="KwotaBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBazowa, [Parameter(Name="SaldoBazoweRozrachunkuPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoBazoweRozrachunkuPoTransakcji, [Parameter(Name="SaldoBazoweKasyPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoBazoweKasyPoTransakcji, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
        {
            // The nineteen values are listed in declaration order, which the position-based output
            // read below relies on.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji, IdRozrachunku, Z_IdRozrachunku, DoIdRozrachunku, IdKontrahenta, IdDokumentuHandlowego, IdDokumentuFinansowego, IdPozycjiDokumentuFinansowego, Kwota, IdKasy, SaldoRozrachunkuPoTransakcji, SaldoKasyPoTransakcji, Data, IdWaluty, KursWaluty, KwotaBazowa, SaldoBazoweRozrachunkuPoTransakcji, SaldoBazoweKasyPoTransakcji, IdUzytkownikaSys);
            // Reads the new key from position 0. Unlike addhanRozrachunek, there is no row version
            // to read back.
            IdTransakcji = ((System.Nullable<long>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Deletes by the BigInt key alone, with no row version argument.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanTransakcjaDelete]")]
        public int deletehanTransakcja([Parameter(Name="IdTransakcji", DbType="BigInt")] long IdTransakcji)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji);
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Returns rows of gethanTransakcjaResult, readable once, like the other get methods.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanTransakcjaGet]")]
        public ISingleResult<gethanTransakcjaResult> gethanTransakcja([Parameter(Name="IdTransakcji", DbType="BigInt")] long IdTransakcji)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji);
            return ((ISingleResult<gethanTransakcjaResult>)(result.ReturnValue));
        }
        
        /// <summary>
        /// Takes the same nineteen parameters as addhanTransakcja, but IdTransakcji is a plain
        /// input, no parameter is ref and no row version is passed. As with the add, balances after
        /// the transaction are supplied by the caller.
        /// </summary>
        [Function(Name="[dbo].[GeneratedhanTransakcjaUpdate]")]
        public int updatehanTransakcja([Parameter(Name="IdTransakcji", DbType="BigInt")] long IdTransakcji, [Parameter(Name="IdRozrachunku", DbType="BigInt")] System.Nullable<long> IdRozrachunku, [Parameter(Name="Z_IdRozrachunku", DbType="BigInt")] System.Nullable<long> Z_IdRozrachunku, [Parameter(Name="DoIdRozrachunku", DbType="BigInt")] System.Nullable<long> DoIdRozrachunku, [Parameter(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [Parameter(Name="IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [Parameter(Name="IdDokumentuFinansowego", DbType="BigInt")] System.Nullable<long> IdDokumentuFinansowego, [Parameter(Name="IdPozycjiDokumentuFinansowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuFinansowego, [Parameter(Name="Kwota", DbType="Decimal(18,6)")] System.Nullable<decimal> Kwota, [Parameter(Name="IdKasy", DbType="BigInt")] System.Nullable<long> IdKasy, [Parameter(Name="SaldoRozrachunkuPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoRozrachunkuPoTransakcji, [Parameter(Name="SaldoKasyPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoKasyPoTransakcji, [Parameter(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [Parameter(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [Parameter(Name="KursWaluty", DbType="Decimal(18,6)")] System.Nullable<decimal> KursWaluty, [Parameter(Name="KwotaBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBazowa, [Parameter(Name="SaldoBazoweRozrachunkuPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoBazoweRozrachunkuPoTransakcji, [Parameter(Name="SaldoBazoweKasyPoTransakcji", DbType="Decimal(18,6)")] System.Nullable<decimal> SaldoBazoweKasyPoTransakcji, [Parameter(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji, IdRozrachunku, Z_IdRozrachunku, DoIdRozrachunku, IdKontrahenta, IdDokumentuHandlowego, IdDokumentuFinansowego, IdPozycjiDokumentuFinansowego, Kwota, IdKasy, SaldoRozrachunkuPoTransakcji, SaldoKasyPoTransakcji, Data, IdWaluty, KursWaluty, KwotaBazowa, SaldoBazoweRozrachunkuPoTransakcji, SaldoBazoweKasyPoTransakcji, IdUzytkownikaSys);
            // The int is the procedure's RETURN value; nothing else is copied back to the caller.
            return ((int)(result.ReturnValue));
        }
    }
}
