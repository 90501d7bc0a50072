/*
 * Reads and writes records for units of measure, barcodes, goods issue methods, recipes, recipe
 * items and goods kinds by calling stored procedures through the LINQ to SQL context. Every method
 * follows one pattern. The FunctionAttribute names the procedure and each ParameterAttribute gives
 * a parameter's SQL name and type. ExecuteMethodCall then reads these mappings from the current
 * method's MethodInfo and sends the arguments in declared order. Add methods whose key is a ref
 * parameter copy the key chosen by the procedure back to the caller. Get methods hand back a typed
 * result set, and the rest return the procedure's integer return value. The methods keep no state
 * of their own beyond what the DataContext holds.
 */
using System;
using System.Data.Linq;
using System.Reflection;

namespace SELTENIX.ERP.Mag.BO.DAL
{
    /// <summary>
    /// Metody dostępne w ramach kontekstu DataContext
    /// </summary>
    public partial class DaLinqDataContext : DataContext
    {
        /// <summary>
        /// Metoda zwraca na podstawie identyfikatora IdJednostkiMiary miarę towaru
        /// </summary>
        /// <param name="IdJednostkiMiary">Identyfikator jednostki miary</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowJednostkaMiaryGet]")]
        public ISingleResult<gettowJednostkaMiaryResult> gettowJednostkaMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdJednostkiMiary", DbType = "Int")] int IdJednostkiMiary)
        {
            // ExecuteMethodCall looks up the mapping for the MethodInfo of this very method, so
            // the FunctionAttribute and ParameterAttribute on it decide which procedure runs and
            // how IdJednostkiMiary is typed (Int). The values after the MethodInfo are paired with
            // the method's parameters by position, not by name.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdJednostkiMiary);
            // For a method returning ISingleResult, ReturnValue holds the rows produced by the
            // procedure, materialised as gettowJednostkaMiaryResult objects. Such a result can be
            // enumerated only once, so a caller that needs the rows twice should copy them first,
            // e.g. with ToList.
            return ((ISingleResult<gettowJednostkaMiaryResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda aktualizuje dane w rekordzie tabeli towJednostkaMiary
        /// </summary>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowJednostkaMiaryUpdate]")]
        public int updatetowJednostkaMiary([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdJednostkiMiary", DbType = "Int")] int IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdTowaru", DbType = "BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdJednostkiPodstawowej", DbType = "Int")] System.Nullable<int> IdJednostkiPodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CzyPodzielna", DbType = "Bit")] bool CzyPodzielna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Przelicznik", DbType = "Decimal(18,6)")] decimal Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Opis", DbType = "VarChar(200)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdS", DbType = "VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Wysokosc", DbType = "Decimal(12,3)")] System.Nullable<decimal> Wysokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Szerokosc", DbType = "Decimal(12,3)")] System.Nullable<decimal> Szerokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Glebokosc", DbType = "Decimal(12,3)")] System.Nullable<decimal> Glebokosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "WagaNetto", DbType = "Decimal(12,3)")] System.Nullable<decimal> WagaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "WagaBrutto", DbType = "Decimal(12,3)")] System.Nullable<decimal> WagaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CzyMaOpakowanie", DbType = "Bit")] bool CzyMaOpakowanie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // The fourteen values must stay in the same order as the method's parameters, because
            // binding is positional. Nullable values such as IdTowaru or WagaNetto go to SQL as
            // NULL when they have no value, while CzyPodzielna, Przelicznik and CzyMaOpakowanie
            // always carry one. The Decimal(12,3) sizes leave nine digits before the point and
            // three after, e.g. 1234.5 fits but 1234.5678 has more decimals than the type holds.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdJednostkiMiary, IdTowaru, IdJednostkiPodstawowej, CzyPodzielna, Przelicznik, Opis, IdS, Wysokosc, Szerokosc, Glebokosc, WagaNetto, WagaBrutto, CzyMaOpakowanie, IdUzytkownikaSys);
            // For methods declared to return int, ReturnValue is the integer status returned by
            // the procedure, unboxed directly to int. Its meaning is set by the procedure; nothing
            // in this class interprets or checks it.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda dodaje nowy rekord do tabeli towKodKreskowy
        /// </summary>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowKodKreskowyAdd]")]
        public int addtowKodKreskowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdKodu", DbType = "BigInt")] ref System.Nullable<long> IdKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KodKreskowy", DbType = "VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdTowaru", DbType = "BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdJednostki", DbType = "Int")] System.Nullable<int> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Ilosc", DbType = "Decimal(18,6)")] decimal Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KodWariantu", DbType = "VarChar(20)")] string KodWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CzyCenaIndywidualna", DbType = "Bit")] bool CzyCenaIndywidualna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Nazwa", DbType = "VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Opis", DbType = "VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // Because IdKodu is declared ref, it is mapped as an input/output parameter. Its
            // current value, which may be null, is sent in, and the procedure can overwrite it.
            // KodKreskowy and KodWariantu are declared VarChar(20), so they hold at most twenty
            // non-Unicode characters.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKodu, KodKreskowy, IdTowaru, IdJednostki, Ilosc, KodWariantu, CzyCenaIndywidualna, Nazwa, Opis, IdUzytkownikaSys);
            // GetParameterValue(0) reads the first parameter, IdKodu, after execution, giving the
            // caller the key the procedure assigned. Index 0 matches only because IdKodu is first
            // in the signature; reordering parameters would read a different value. The unboxing
            // cast to long requires the procedure to leave a non-null value there.
            IdKodu = ((long)(result.GetParameterValue(0)));
            // The procedure's return status is passed back separately from the key written into
            // IdKodu.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda kasuje rekord z tabeli towKodKreskowy
        /// </summary>
        /// <param name="IdKodu">Identyfikator kodu kreskowego</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowKodKreskowyDelete]")]
        public int deletetowKodKreskowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdKodu", DbType = "BigInt")] long IdKodu)
        {
            // The delete takes only the key. Unlike the add and update calls, it sends no
            // IdUzytkownikaSys.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKodu);
            // The integer returned by the procedure is the caller's only report of the outcome; it
            // is not inspected here.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda zwraca dane na podstawie IdKodu z tabeli towKodKreskowy
        /// </summary>
        /// <param name="IdKodu">Identyfikator kodu kreskowego</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowKodKreskowyGet]")]
        public ISingleResult<gettowKodKreskowyResult> gettowKodKreskowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdKodu", DbType = "BigInt")] long IdKodu)
        {
            // IdKodu is sent as a plain BigInt input; the call reads rows and writes nothing back
            // to the argument.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKodu);
            // Returns the rows as gettowKodKreskowyResult objects, which can be enumerated once
            // only.
            return ((ISingleResult<gettowKodKreskowyResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda aktualizuje dane w rekordzie tabeli towKodKreskowy
        /// </summary>
        /// <param name="IdKodu">Identyfikator kodu kreskowego</param>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowKodKreskowyUpdate]")]
        public int updatetowKodKreskowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdKodu", DbType = "BigInt")] long IdKodu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KodKreskowy", DbType = "VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdTowaru", DbType = "BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdJednostki", DbType = "Int")] System.Nullable<int> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Ilosc", DbType = "Decimal(18,6)")] decimal Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KodWariantu", DbType = "VarChar(20)")] string KodWariantu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CzyCenaIndywidualna", DbType = "Bit")] bool CzyCenaIndywidualna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Nazwa", DbType = "VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Opis", DbType = "VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // Here IdKodu is a plain long input naming the row to change, so no key is read back.
            // The other nine values mirror addtowKodKreskowy in the same order and with the same
            // SQL types.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKodu, KodKreskowy, IdTowaru, IdJednostki, Ilosc, KodWariantu, CzyCenaIndywidualna, Nazwa, Opis, IdUzytkownikaSys);
            // Returns the procedure's status integer unchanged.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda dodaje nowy rekord do tabeli towMetodaWydawaniaTowaru
        /// </summary>
        /// <param name="IdMetodyWydawaniaTowaru">Identyfikator metody wydawania towaru</param>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        /// <param name="Nazwa">Nazwa</param>
        /// <param name="Opis">Opis</param>
        /// <param name="Symbol">Symbol</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowMetodaWydawaniaTowaruAdd]")]
        public int addtowMetodaWydawaniaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdMetodyWydawaniaTowaru", DbType = "Int")] int IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Nazwa", DbType = "VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Opis", DbType = "VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Symbol", DbType = "VarChar(50)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // Unlike the barcode and recipe adds, the key IdMetodyWydawaniaTowaru is a plain Int
            // input, so nothing is written back to the caller. Opis is limited here to
            // VarChar(500), not VarChar(MAX).
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMetodyWydawaniaTowaru, Nazwa, Opis, Symbol, IdUzytkownikaSys);
            // Returns the procedure's status integer unchanged.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda kasuje rekord z tabeli towMetodaWydawaniaTowaru
        /// </summary>
        /// <param name="IdMetodyWydawaniaTowaru">Identyfikator metody wydawania towaru</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowMetodaWydawaniaTowaruDelete]")]
        public int deletetowMetodaWydawaniaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdMetodyWydawaniaTowaru", DbType = "Int")] int IdMetodyWydawaniaTowaru)
        {
            // Removes by the Int key alone; no operator id is passed.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMetodyWydawaniaTowaru);
            // The procedure's integer result is the only outcome signal.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda zwraca dane na podstawie IdMetodyWydawaniaTowaru z tabeli towMetodaWydawaniaTowaru
        /// </summary>
        /// <param name="IdMetodyWydawaniaTowaru">Identyfikator metody wydawania towaru</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowMetodaWydawaniaTowaruGet]")]
        public ISingleResult<gettowMetodaWydawaniaTowaruResult> gettowMetodaWydawaniaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdMetodyWydawaniaTowaru", DbType = "Int")] int IdMetodyWydawaniaTowaru)
        {
            // Reads by the same Int key that addtowMetodaWydawaniaTowaru takes from the caller.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMetodyWydawaniaTowaru);
            // The gettowMetodaWydawaniaTowaruResult rows can be enumerated only once.
            return ((ISingleResult<gettowMetodaWydawaniaTowaruResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda aktualizuje dane w rekordzie tabeli towMetodaWydawaniaTowaru
        /// </summary>
        /// <param name="IdMetodyWydawaniaTowaru">Identyfikator metody wydawania towaru</param>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        /// <param name="Nazwa">Nazwa</param>
        /// <param name="Opis">Opis</param>
        /// <param name="Symbol">Symbol</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowMetodaWydawaniaTowaruUpdate]")]
        public int updatetowMetodaWydawaniaTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdMetodyWydawaniaTowaru", DbType = "Int")] int IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Nazwa", DbType = "VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Opis", DbType = "VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Symbol", DbType = "VarChar(50)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // Sends the same five values, in the same order and with the same types, as the
            // matching add call; the key selects the row.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMetodyWydawaniaTowaru, Nazwa, Opis, Symbol, IdUzytkownikaSys);
            // Returns the procedure's status integer unchanged.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda dodaje nowy rekord do tabeli towReceptura
        /// </summary>
        /// <param name="IdReceptury">Identyfikator receptury</param>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        /// <param name="NazwaReceptury">Nazwa</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRecepturaAdd]")]
        public int addtowReceptura([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdReceptury", DbType = "BigInt")] ref System.Nullable<long> IdReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdTypuReceptury", DbType = "Int")] System.Nullable<int> IdTypuReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdTowaru", DbType = "BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NazwaReceptury", DbType = "VarChar(100)")] string NazwaReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SciezkaDrzewka", DbType = "VarChar(MAX)")] string SciezkaDrzewka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdMagazynu", DbType = "Int")] System.Nullable<int> IdMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Opis", DbType = "VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CzyDomyslna", DbType = "Bit")] bool CzyDomyslna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Aktywna", DbType = "BigInt")] System.Nullable<long> Aktywna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdJednostki", DbType = "Int")] System.Nullable<int> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Ilosc", DbType = "Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdKoduKreskowego", DbType = "BigInt")] System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "DataUtworzenia", DbType = "DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdRecepturySzablonu", DbType = "BigInt")] System.Nullable<long> IdRecepturySzablonu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // Sends fifteen values in declared order, with IdReceptury as an input/output
            // parameter whose incoming value may be null. Aktywna is a nullable long mapped to
            // BigInt, not a Bit like CzyDomyslna. DataUtworzenia is sent as SQL DateTime, which
            // cannot hold dates before the year 1753, so a value like DateTime.MinValue would be
            // rejected.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdReceptury, IdTypuReceptury, IdTowaru, NazwaReceptury, SciezkaDrzewka, IdMagazynu, Opis, CzyDomyslna, Aktywna, IdJednostki, Ilosc, IdKoduKreskowego, DataUtworzenia, IdRecepturySzablonu, IdUzytkownikaSys);
            // Reads back the first parameter, the recipe key set by the procedure, so the caller's
            // variable holds the new id. The cast to long needs a non-null value, and index 0
            // depends on IdReceptury staying first.
            IdReceptury = ((long)(result.GetParameterValue(0)));
            // Returns the procedure's status integer alongside the key written into IdReceptury.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda kasuje rekord z tabeli towReceptura
        /// </summary>
        /// <param name="IdReceptury">Identyfikator receptury</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRecepturaDelete]")]
        public int deletetowReceptura([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdReceptury", DbType = "BigInt")] long IdReceptury)
        {
            // Deletes by the BigInt recipe key alone; nothing here removes the recipe's items
            // through deletetowRecepturaPozycja.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdReceptury);
            // The integer from the procedure is the only outcome signal.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda zwraca dane na podstawie IdReceptury z tabeli towReceptura   
        /// </summary>
        /// <param name="IdReceptury">Identyfikator receptury</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRecepturaGet]")]
        public ISingleResult<gettowRecepturaResult> gettowReceptura([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdReceptury", DbType = "BigInt")] long IdReceptury)
        {
            // Reads by the same BigInt key that addtowReceptura writes back.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdReceptury);
            // The gettowRecepturaResult rows can be enumerated only once.
            return ((ISingleResult<gettowRecepturaResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda aktualizuje dane w rekordzie tabeli towReceptura
        /// </summary>
        /// <param name="IdReceptury">Identyfikator receptury</param>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        /// <param name="NazwaReceptury">Nazwa</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRecepturaUpdate]")]
        public int updatetowReceptura([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdReceptury", DbType = "BigInt")] long IdReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdTypuReceptury", DbType = "Int")] System.Nullable<int> IdTypuReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdTowaru", DbType = "BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NazwaReceptury", DbType = "VarChar(100)")] string NazwaReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SciezkaDrzewka", DbType = "VarChar(MAX)")] string SciezkaDrzewka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdMagazynu", DbType = "Int")] System.Nullable<int> IdMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Opis", DbType = "VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CzyDomyslna", DbType = "Bit")] bool CzyDomyslna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Aktywna", DbType = "BigInt")] System.Nullable<long> Aktywna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdJednostki", DbType = "Int")] System.Nullable<int> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Ilosc", DbType = "Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdKoduKreskowego", DbType = "BigInt")] System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "DataUtworzenia", DbType = "DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdRecepturySzablonu", DbType = "BigInt")] System.Nullable<long> IdRecepturySzablonu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // The fifteen values mirror addtowReceptura in the same order, but IdReceptury is a
            // plain input that selects the row, so no key comes back.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdReceptury, IdTypuReceptury, IdTowaru, NazwaReceptury, SciezkaDrzewka, IdMagazynu, Opis, CzyDomyslna, Aktywna, IdJednostki, Ilosc, IdKoduKreskowego, DataUtworzenia, IdRecepturySzablonu, IdUzytkownikaSys);
            // Returns the procedure's status integer unchanged.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda dodaje nowy rekord do tabeli towRecepturaPozycja
        /// </summary>
        /// <param name="IdPozycjiReceptury">Identyfikator pozycji receptury</param>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        /// <param name="Lp">Pole porządkowe dla sortowania</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRecepturaPozycjaAdd]")]
        public int addtowRecepturaPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdPozycjiReceptury", DbType = "BigInt")] ref System.Nullable<long> IdPozycjiReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdReceptury", DbType = "BigInt")] System.Nullable<long> IdReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdTowaru", DbType = "BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Ilosc", DbType = "Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CenaSprzedazy", DbType = "Decimal(18,6)")] System.Nullable<decimal> CenaSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdMagazynu", DbType = "BigInt")] System.Nullable<long> IdMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CenaZakupuNetto", DbType = "Decimal(18,6)")] decimal CenaZakupuNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdJednostki", DbType = "Int")] System.Nullable<int> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Przelicznik", DbType = "Decimal(18,6)")] decimal Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Lp", DbType = "Int")] System.Nullable<int> Lp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdKoduKreskowego", DbType = "BigInt")] System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Opis", DbType = "VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // Sends thirteen values, with IdPozycjiReceptury as an input/output key. IdReceptury
            // links the item to a recipe key such as the one addtowReceptura returns. In this call
            // IdMagazynu is BigInt (long), not the Int used under that name for recipes, so
            // callers converting between the two must widen. CenaZakupuNetto and Przelicznik are
            // not nullable and always carry a value, while Lp may be NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiReceptury, IdReceptury, IdTowaru, Ilosc, CenaSprzedazy, IdMagazynu, CenaZakupuNetto, IdJednostki, Przelicznik, Lp, IdKoduKreskowego, Opis, IdUzytkownikaSys);
            // Copies the item key assigned by the procedure from parameter 0 into the caller's
            // variable. The index depends on IdPozycjiReceptury staying first, and the cast needs
            // a non-null value.
            IdPozycjiReceptury = ((long)(result.GetParameterValue(0)));
            // Returns the procedure's status integer alongside the written-back key.
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Metoda kasuje rekord z tabeli towRecepturaPozycja
        /// </summary>
        /// <param name="IdPozycjiReceptury">Identyfikator pozycji receptury</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRecepturaPozycjaDelete]")]
        public int deletetowRecepturaPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdPozycjiReceptury", DbType = "BigInt")] long IdPozycjiReceptury)
        {
            // Removes one recipe item by its BigInt key, without an operator id.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiReceptury);
            // The integer returned by the procedure is not checked here.
            return ((int)(result.ReturnValue));
        }
        
        /// <summary>
        /// Metoda zwraca dane na podstawie IdPozycjiReceptury z tabeli towRecepturaPozycja   
        /// </summary>
        /// <param name="IdPozycjiReceptury">Identyfikator pozycji receptury</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRecepturaPozycjaGet]")]
        public ISingleResult<gettowRecepturaPozycjaResult> gettowRecepturaPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdPozycjiReceptury", DbType = "BigInt")] long IdPozycjiReceptury)
        {
            // Reads by the item key that addtowRecepturaPozycja writes back.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiReceptury);
            // The gettowRecepturaPozycjaResult rows can be enumerated only once.
            return ((ISingleResult<gettowRecepturaPozycjaResult>)(result.ReturnValue));
        }
        
        /// <summary>
        /// Metoda aktualizuje dane w rekordzie tabeli towRecepturaPozycja
        /// </summary>
        /// <param name="IdPozycjiReceptury">Identyfikator pozycji receptury</param>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        /// <param name="Lp">Pole porządkowe dla sortowania</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRecepturaPozycjaUpdate]")]
        public int updatetowRecepturaPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdPozycjiReceptury", DbType = "BigInt")] long IdPozycjiReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdReceptury", DbType = "BigInt")] System.Nullable<long> IdReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdTowaru", DbType = "BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Ilosc", DbType = "Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CenaSprzedazy", DbType = "Decimal(18,6)")] System.Nullable<decimal> CenaSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdMagazynu", DbType = "BigInt")] System.Nullable<long> IdMagazynu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CenaZakupuNetto", DbType = "Decimal(18,6)")] decimal CenaZakupuNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdJednostki", DbType = "Int")] System.Nullable<int> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Przelicznik", DbType = "Decimal(18,6)")] decimal Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Lp", DbType = "Int")] System.Nullable<int> Lp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdKoduKreskowego", DbType = "BigInt")] System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Opis", DbType = "VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // Mirrors the add call's thirteen values and order, with IdPozycjiReceptury as a plain
            // input that selects the row.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiReceptury, IdReceptury, IdTowaru, Ilosc, CenaSprzedazy, IdMagazynu, CenaZakupuNetto, IdJednostki, Przelicznik, Lp, IdKoduKreskowego, Opis, IdUzytkownikaSys);
            // Returns the procedure's status integer unchanged.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda dodaje nowy rekord do tabeli towRodzajTowaru
        /// </summary>
        /// <param name="IdUzytkownikaSys">Identyfikator zalogowanego operatora systemu</param>
        /// <param name="Rodzaj">Rodzaj towaru</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRodzajTowaruAdd]")]
        public int addtowRodzajTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Rodzaj", DbType = "TinyInt")] byte Rodzaj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Nazwa", DbType = "VarChar(30)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "IdUzytkownikaSys", DbType = "Int")] int IdUzytkownikaSys)
        {
            // Rodzaj is the caller-chosen key, a byte mapped to TinyInt, so it can only range from
            // 0 to 255. Nazwa is declared VarChar(30).
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Rodzaj, Nazwa, IdUzytkownikaSys);
            // Returns the procedure's status integer; no key is written back.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda kasuje rekord z tabeli towRodzajTowaru
        /// </summary>
        /// <param name="Rodzaj">Rodzaj towaru</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRodzajTowaruDelete]")]
        public int deletetowRodzajTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Rodzaj", DbType = "TinyInt")] byte Rodzaj)
        {
            // Deletes by the TinyInt key alone, without an operator id.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Rodzaj);
            // The integer from the procedure is the only outcome signal.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Metoda zwraca dane na podstawie Rodzaj z tabeli towRodzajTowaru
        /// </summary>
        /// <param name="Rodzaj">Rodzaj towaru</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedtowRodzajTowaruGet]")]
        public ISingleResult<gettowRodzajTowaruResult> gettowRodzajTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Rodzaj", DbType = "TinyInt")] byte Rodzaj)
        {
            // Reads by the byte key, so only the values 0 to 255 can be asked for.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Rodzaj);
            // The gettowRodzajTowaruResult rows can be enumerated only once.
            return ((ISingleResult<gettowRodzajTowaruResult>)(result.ReturnValue));
        }
    }
}
