using System;
using System.Text;
using System.Runtime.InteropServices;

namespace SELTENIX.ERP.Fiskal.TelnelixDr
{
    /// <summary>
    /// Static P/Invoke bindings to the vendor driver library. Every entry point uses StdCall and
    /// returns 0 on success or a driver error code, which callers pass on to error handling. String
    /// parameters are marshalled as ANSI, the DllImport default, because no CharSet is given.
    /// StringBuilder parameters are output buffers that the native side fills in place, so the
    /// builder's capacity limits how much text can come back. Pointer parameters need an unsafe
    /// context and the address of a local, which stays fixed for the call. Open a connection with
    /// CommunicationInit before any device call and close it with CommunicationEnd afterwards.
    /// </summary>
    public class TelnelixDrDllFunc
    {
        /// <summary>
        /// The library is loaded by name through the normal Windows DLL search order on the first
        /// call to any binding. A missing file only surfaces at that call, as a
        /// DllNotFoundException. The library must match the bitness of the hosting process,
        /// otherwise loading fails with BadImageFormatException. Renaming this constant affects
        /// every binding in the class.
        /// </summary>
        private const string DllName = "elzabdr.dll";

        #region FUNKCJE ZARZĄDZAJĄCE TRANSMISJĄ

        /// <summary>
        /// - Funkcja inicjuje połączenie z komputerem PC. 
        /// - Wstawia nowy proces do wewnętrznej listy procesów Windows.
        /// </summary>
        /// <param name="PortNo"> Numer portu COM, na którym podłączono kasę, lub { 255 } przez co rozumiemy, że mamy do do czynienia z pracą w trybie sieciowym:
        /// <para>{  1 } - COM1</para>
        /// <para>{  2 } - COM2</para>
        /// <para>{  3 } - COM3</para>
        /// <para>{  4 } - COM4</para>
        /// <para>{..} itd</para>
        /// <para>{255 } - jeżeli chcesz podać adres IP i port samodzielnie</para>
        /// </param>
        /// <param name="Speed">
        /// prędkość transmisji danych dla portu szeregowego:
        /// <para>{ 9600 }</para>
        /// <para>{ 2400 }</para>
        /// <para>{ 4800 }</para>
        /// <para>{ 9600 }</para>
        /// <para>{ 19200 }</para>
        /// <para>{...}itd.</para>
        /// </param>
        /// <param name="Timeout">
        /// czas oczekiwania na odpowiedź z kasy podawany w 
        /// <para>{ sekundach }</para>
        /// </param>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int CommunicationInit(int PortNo, int Speed, int Timeout);

        /// <summary>
        /// Funkcja kończy transmisję z komputerem PC(DLL).
        /// </summary>
        /// <returns>
        /// kod błędu lub 0 (bez błędów)
        /// </returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int CommunicationEnd();

        #endregion

        #region FUNKCJE W TRYBIE FISKALNYM

        /// <summary>
        /// Funkcja inicjuje transakcję.
        /// </summary>
        /// <returns>
        /// Kod błędu lub 0 (bez błędów)
        /// </returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int ReceiptConditions();

        /// <summary>
        /// Funkcja otwiera paragon.
        /// </summary>
        /// <returns>
        /// Kod błędu lub 0 (bez błędów)
        /// </returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int ReceiptBegin();

        /// <summary>
        /// Funkcja sprzedaży z wpisaniem ilości
        /// </summary>
        /// <param name="Sprzed">Zarezerwowany parametr, przyjmuje wartość { 1 }</param>
        /// <param name="Nazwa">Wskaźnik na tablicę określającą nazwę towaru</param>
        /// <param name="Stawka">Stawka podatkowa:
        /// <para>{ 0 } - [zw] T</para>
        /// <para>{ 1 } ----- T</para>
        /// <para>{ 2 } - #%  S</para>
        /// <para>{ 3 } - #%  RAZEM '</para>
        /// <para>{ - : stawki od 2 do 7 mogą być przypisane albo do grupy "podatków" - sprzedaż kasowana jest z kasy albo do grupy "opodatkowane" - sprzedaż nie jest kasowana }</para>
        /// </param>
        /// <param name="Komunikat">Przedrostek wyświetlany przed nazwą, domyślnie równy { 0 }, wyjątkowo komunikat wyświetlany jest po nazwie
        /// <para>{ 0 }</para>
        /// <para>{ 1 } - 'PLU'</para>
        /// <para>{ 2 } - 'DEPT'</para>
        /// </param>
        /// <param name="Ilosc">Liczba uniwersalna oznaczająca ilość sprzedanego towaru, przy interpretacji parametru wynikającego z pola opisującego jednostkę ilości należy podzielić ją przez {1000}</param>
        /// <param name="MP">Flaga określająca miejsca dziesiętne w cenie i drukowanych kwotach lub wartość urzędowa towaru:
        /// <para>{ 0 } - 2 miejsca po przecinku</para>
        /// <para>{ 1 } - 2 miejsca + wartości skróconej</para>
        /// <para>{ 2 } - 4 miejsca po przecinku</para>
        /// <para>{ 3 } - domyślnie - 2 miejsca + wartości skróconej</para>
        /// </param>
        /// <param name="Jedn">Trzyliterowy ciąg znaków oznaczający jednostkę ilości lub wartość urzędową towaru, znak "!" oznacza spację.</param>
        /// <param name="Cena">
        /// <para>Tutaj cena jednostkowa artykułu.</para>
        /// <para>W przypadku interpretacji wartości Ilość i Cena w postaci [OLEAuto]Currency należy przed wywołaniem DLL wypełnić pole typu OLE Currency</para>
        /// <para>dodatkowo przy definicji rodzaju zmiennej MP przyjąć wartość 4 co będzie oznaczało parametr skalowany dziesiętnie:</para>
        /// <para>Cena = 1.1234, MP = 4</para>
        /// <para>Parametry wywołania powinny mieć postać: Cena = 11234, MP = 3</para>
        /// </param>
        /// <returns>
        /// Kod błędu lub 0 (bez błędów)
        /// </returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pReceiptItemEx(int Sprzed, String Nazwa, int Stawka, int Komunikat, int Ilosc, int MP, String Jedn, int Cena);

        /// <summary>
        /// Funkcja sprzedaży z obliczeniem wartości.
        /// </summary>
        /// <param name="Sprzed">Zarezerwowany parametr, przyjmuje wartość { 1 }</param>
        /// <param name="Nazwa">Wskaźnik na tablicę określającą nazwę towaru</param>
        /// <param name="Stawka">Stawka podatkowa:
        /// <para>{ 0 } - [zw] T</para>
        /// <para>{ 1 } ----- T</para>
        /// <para>{ 2 } - #%  S</para>
        /// <para>{ 3 } - #%  RAZEM '</para>
        /// <para>{ - : stawki od 2 do 7 mogą być przypisane albo do grupy "podatków" - sprzedaż kasowana jest z kasy albo do grupy "opodatkowane" - sprzedaż nie jest kasowana }</para>
        /// </param>
        /// <param name="Komunikat">Przedrostek wyświetlany przed nazwą, domyślnie równy { 0 }, wyjątkowo komunikat wyświetlany jest po nazwie
        /// <para>{ 0 }</para>
        /// <para>{ 1 } - 'PLU'</para>
        /// <para>{ 2 } - 'DEPT'</para>
        /// </param>
        /// <param name="Ilosc">Liczba uniwersalna oznaczająca ilość sprzedanego towaru, przy interpretacji parametru wynikającego z pola opisującego jednostkę ilości należy podzielić ją przez {1000}</param>
        /// <param name="MP">Flaga określająca miejsca dziesiętne w cenie i drukowanych kwotach lub wartość urzędowa towaru:
        /// <para>{ 0 } - 2 miejsca po przecinku</para>
        /// <para>{ 1 } - 2 miejsca + wartości skróconej</para>
        /// <para>{ 2 } - 4 miejsca po przecinku</para>
        /// <para>{ 3 } - domyślnie - 2 miejsca + wartości skróconej</para>
        /// </param>
        /// <param name="Jedn">Trzyliterowy ciąg znaków oznaczający jednostkę ilości lub wartość urzędową towaru, znak "!" oznacza spację.</param>
        /// <param name="Cena">
        /// <para>Tutaj cena jednostkowa artykułu.</para>
        /// <para>W przypadku interpretacji wartości Ilość i Cena w postaci [OLEAuto]Currency należy przed wywołaniem DLL wypełnić pole typu OLE Currency</para>
        /// <para>dodatkowo przy definicji rodzaju zmiennej MP przyjąć wartość 4 co będzie oznaczało parametr skalowany dziesiętnie:</para>
        /// <para>Cena = 1.1234, MP = 4</para>
        /// <para>Parametry wywołania powinny mieć postać: Cena = 11234, MP = 3</para>
        /// </param>
        /// <param name="Wartosc">Wartość sprzedaży artykułu</param>
        /// <returns>
        /// Kod błędu lub 0 (bez błędów)
        /// </returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static unsafe int pReceiptItem(int Sprzed, string Nazwa, int Stawka, int Komunikat, int Ilosc, int MP, string Jedn, int Cena, int* Wartosc);

        /// <summary>
        /// Funkcja obliczenia sumy paragonu. Umożliwia ona obniżenie lub podwyższenie wartości sumy.
        /// </summary>
        /// <param name="Disc">Wartość o jaką należy zwiększyc lub zmniejszyć sumę, wyrażona w groszach. Jeżeli Disc>=0 to wartość sumy zostanie zwiększona. Podanie ujemnej wartości powoduje obniżenie sumy paragonu.</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int ReceiptEnd(int Disc);

        /// <summary>
        /// Funkcja wydrukowania sumy paragonu.
        /// </summary>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int PrintSubtotal();

        /// <summary>
        /// Funkcja otwierania szuflady.
        /// </summary>
        /// <param name="Number">Numer szuflady { 1 }</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int OpenDrawer(int Number);

        /// <summary>
        /// Funkcja unieważnienia paragonu.
        /// </summary>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int ReceiptCancel();

        /// <summary>
        /// Funkcja sterująca parametrami wydruków.
        /// </summary>
        /// <param name="BeforePrinting">
        ///     parametry mogą przyjąć jedną z wartości:
        ///     <para>{ 0 } - przed wydrukowaniem linii informacyjnej</para>
        ///     <para>{ 1 } - po wydrukowaniu linii informacyjnej</para>
        /// </param>
        /// <returns>Kod błędu lub 0 (bez błędow)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int PrintControl(int BeforePrinting);

        /// <summary>
        /// Funkcja potwierdza istnienie transakcji na 99 %
        /// </summary>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int PrintResume();

        #endregion

        #region FUNKCJE RAPORTOWE

        /// <summary>
        /// Funkcja jest używana do wykonania raportu dobowego. ROZPOCZĘCIE PRACY FISKALNEJ
        /// </summary>
        /// <param name="Unconditionally">
        ///     Parametr wymagany do wykonania raportu dobowego przyjmuje{ 1 }
        /// </param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int DailyReport(int Unconditionally);

        /// <summary>
        /// Funkcja jest używana do wykonania raportu okresowego PRACA FISKALNA
        /// </summary>
        /// <param name="Fiscal">
        ///     Rodzaj raportu { 1 } - zawiera informacje o kolejnych raportach dobowych
        ///     <para>W ramach zakresu podanego daty podlegają sumowaniu i przedstawiane są w zbiorczym zestawieniu.</para> 
        ///     <para>{ 0 } - zawiera jedynie informacje o podsumowaniach miesięcznych </para>
        /// </param>
        /// <param name="yy1">Rok początkowy { 2002 }</param>
        /// <param name="mm1">Miesiąc początkowy { 11 }</param>
        /// <param name="dd1">Dzień początkowy { 16 }</param>
        /// <param name="yy2">Rok końcowy - dzień kończący raport okresowy { 2002 }</param>
        /// <param name="mm2">Miesiąc kończący raport okresowy { 11 }</param>
        /// <param name="dd2">Dzień kończący raport okresowy { 17 }</param>
        /// <returns>
        ///     Kod błędu lub 0 (bez błędów)
        /// </returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int PeriodReport(int Fiscal, int yy1, int mm1, int dd1, int yy2, int mm2, int dd2);

        /// <summary>
        /// Funkcja jest używana do wykonania raportu zastawek
        /// </summary>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int LockedArticlesReport();

        /// <summary>
        /// Funkcja jest używana do wykonania raportu miesięcznego
        /// </summary>
        /// <param name="Fiscal">
        ///     Rodzaj raportu:
        ///     <para>{ 1 } - zawiera informacje o kolejnych raportach dobowych wykonanych w ciągu miesiąca</para>
        ///     <para>W ramach zakresu podanego daty podlegają sumowaniu i przedstawiane są w zbiorczym zestawieniu.</para> 
        ///     <para>{ 0 } - zawiera jedynie informacje o podsumowaniach miesięcznych </para>
        /// </param>
        /// <param name="Year">Pokazuje wszystkie raporty miesięczne wykonane w podanym roku w postaci stanu i od razu. Format: RRRR</param>
        /// <param name="Month">Pokazuje raport miesięczny wykonany w podanym miesiącu. Wartość { 0-12 } i </param>
        /// <returns>
        ///     Kod błędu lub 0 (bez błędów)
        /// </returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int MonthlyReport(int Fiscal, int Year, int Month);

        /// <summary>
        /// Funkcja jest używana do wykonania raportu okresowego lub raportu szczegółowego z numerów raportów dobowych
        /// </summary>
        /// <param name="Fiscal">
        ///     Rodzaj raportu:
        ///     <para>{ 1 } - zawiera informacje o kolejnych raportach dobowych </para>
        ///     <para>{ 0 } - zawiera jedynie informacje o podsumowaniach miesięcznych</para>
        /// </param>
        /// <param name="FirstNumber">Numer raportu dobowego: od { 0 }</param>
        /// <param name="LastNumber">Numer raportu dobowego: DO { 2^16 - 1 } - ilość raportów dobowych zależy od pamięci urządzenia</param>
        /// <returns>
        ///     Kod błędu lub 0 (bez błędów)
        /// </returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int NumberReport(int Fiscal, int FirstNumber, int LastNumber);

        /// <summary>
        /// Funkcja zwraca w parametrze "number" ostatni rozpoczęty numer paragonu lub dokumentu fiskalnego.
        ///     <para>Uaktualniania jest od początku paragonu fiskalnego.</para>
        /// </summary>
        /// <param name="Number">NUMER</param>
        /// <returns>
        ///     Kod błędu lub 0 (bez błędów)
        /// </returns>
        // GetLastReceiptNumber
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static unsafe int ReceiptNumber(int* Number);

        /// <summary>
        ///     Funkcja zwraca informacje o numerze bieżącego rozpoczętego okresu raportu dobowego.
        ///     W przypadku, gdy raport dobowy nie był dotychczas wykonywany, funkcja zwróci wartość { 0 }
        /// </summary>
        /// <param name="Number">NUMER</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        // GetLastDailyReportNumber
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static unsafe int DailyReportNumber(int* Number);

        #endregion

        #region FUNKCJE NIEFISKALNE

        /// <summary>
        /// Funkcja drukuje ilość pustych linii (1..)
        /// </summary>
        /// <param name="Number">1 -> ilość pustych linii do wydruku</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int WriteLineFeed(int Number);

        /// <summary>
        /// Funkcja jest używana do wydrukowania raportu dotyczącego pracy urządzenia.
        /// </summary>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int PrinterStatusReport();

        /// <summary>
        /// Funkcja służy do ustawiania wartości stawek podatkowych.
        /// </summary>
        /// <param name="Ile">Liczba stawek, które należy przekazać</param>
        /// <param name="A">Stawka w przybliżeniu odpowiadająca A w procentach pomnożona przez 100</param>
        /// <param name="B">Stawka w przybliżeniu odpowiadająca B w procentach pomnożona przez 100</param>
        /// <param name="C">Stawka w przybliżeniu odpowiadająca C w procentach pomnożona przez 100</param>
        /// <param name="D">Stawka w przybliżeniu odpowiadająca D w procentach pomnożona przez 100</param>
        /// <param name="E">Stawka w przybliżeniu odpowiadająca E w procentach pomnożona przez 100</param>
        /// <param name="F">Stawka w przybliżeniu odpowiadająca F w procentach pomnożona przez 100</param>
        /// <param name="G">Stawka w przybliżeniu odpowiadająca G w procentach pomnożona przez 100</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static unsafe int SetVAT(int* Ile, int A, int B, int C, int D, int E, int F, int G);

        /// <summary>
        /// Funkcja działa analogicznie do funkcji poprzedniej
        /// </summary>
        /// <param name="Ile">Liczba stawek, które należy odczytać</param>
        /// <param name="A">Stawka w przybliżeniu odpowiadająca A w procentach pomnożona przez 100</param>
        /// <param name="B">Stawka w przybliżeniu odpowiadająca B w procentach pomnożona przez 100</param>
        /// <param name="C">Stawka w przybliżeniu odpowiadająca C w procentach pomnożona przez 100</param>
        /// <param name="D">Stawka w przybliżeniu odpowiadająca D w procentach pomnożona przez 100</param>
        /// <param name="E">Stawka w przybliżeniu odpowiadająca E w procentach pomnożona przez 100</param>
        /// <param name="F">Stawka w przybliżeniu odpowiadająca F w procentach pomnożona przez 100</param>
        /// <param name="G">Stawka w przybliżeniu odpowiadająca G w procentach pomnożona przez 100</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static unsafe int ReadVAT(int* Ile, int* A, int* B, int* C, int* D, int* E, int* F, int* G);

        /// <summary>
        /// Funkcja niszczy zawartość wewnętrznego bufora płatności.
        /// </summary>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int ErasePayments();

        /// <summary>
        /// Takes no arguments and, like the other bindings, returns 0 or a driver error code.
        /// </summary>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int EraseLines();

        /// <summary>
        /// Funkcja zwraca w parametrze "Name" nazwę urządzenia.
        /// </summary>
        /// <param name="Name">Nazwa urządzenia</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pDeviceName(StringBuilder Name);

        /// <summary>
        /// Funkcja podstawia do pamięci bufora płatności ciąg znaków.
        /// </summary>
        /// <param name="Number">Numer linii transakcyjnej</param>
        /// <param name="Name">Wskaźnik na zmienną określającą nazwę wykorzystywaną przy operacji na polu bufora</param>
        /// <param name="Total">Liczba uniwersalna oznaczająca ilość miejsc do wydruku danej kwoty, ostateczna wartość produktu = iloczyn {Cena*Ilość}/1000. Aby zachować poprawność obliczeń wynik należy podzielić przez {100}</param>
        /// <param name="Rest">Znak minus "-" lub ciąg "0.00" oznaczające stronę, w której dana płatność zostanie zliczona. Minus oznacza rozliczającą sumę paragonu, bez znaku minus płatność zostanie odjęta od sumy paragonu.</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pFillPayment(int Number, String Name, int Total, int Rest);

        /// <summary>
        /// Funkcja podstawia do pamięci bufora nagłówka lub stopki ciąg znaków lub liczb określających numer terminala albo znak końca linii "\n".
        /// <para>Maksymalny rozmiar pojedynczej linii wynosi {100} bajtów.</para>
        /// </summary>
        /// <param name="Number">Numer linii transakcyjnej</param>
        /// <param name="Line">"ciąg znaków do dodania"</param>
        /// <param name="FreeLines">Jeżeli są aktualnie wolne bufory to w zmiennej zostanie ustawiona wartość odpowiadająca ilości wolnych buforów, w przeciwnym przypadku 0</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static unsafe int pFillLines(int Number, string Line, int* FreeLines);

        /// <summary>
        /// Funkcja zwraca w parametrze “Ver” wersję DLL.
        /// </summary>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pDllVersion(StringBuilder Ver);

        /// <summary>
        /// Funkcja zwraca w parametrze "Auth" tożsamość autora.
        /// </summary>
        /// <param name="Auth">Tożsamość autora</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pDllAuthor(StringBuilder Auth);

        /// <summary>
        /// Funkcja przesyła do parametru Message komunikat tekstowy odpowiadający kodowi błędu Number.
        /// <para>Jeżeli ciąg do zwrócenia będzie dłuższy niż {100} bytes, to może to spowodować zapisanie danych poza maksymalnym przyznawanym blokiem pamięci, a co za tym idzie uszkodzenie pamięci i niestabilną pracę zarówno kasy, jak i komputera.</para>
        /// </summary>
        /// <param name="Number">Kod błędu, który należy przetłumaczyć na tekstowy</param>
        /// <param name="Message">Tablica stringów do zwrócenia, pusta ciąg, jeżeli błąd o żądanym numerze nie istnieje</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pErrMessage(int Number, StringBuilder Message);

        /// <summary>
        /// Funkcja zwraca ilość znaków { 0, gdy poza zakresem artykułów } pozostałych do wypełnienia po uprzednim wprowadzeniu znaków do (25 znakowej) nazwy, aż do wystąpienia końca tej linii. Gdy nazwa jest pusta zwraca { 25 }.
        /// </summary>
        /// <param name="Name">Nazwa artykułu, który próbujemy wpisać</param>
        /// <returns>Ilość pozostałych znaków lub kod błędu.</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pCharsInArticleName(String Name);

        /// <summary>
        /// Funkcja przekazuje do tablicy aktualny czas znajdujący się w kasie.
        /// </summary>
        /// <param name="Time">Tablica do umieszczenia wyniku, zwracany string [70] o wizualnej postaci: "08.10.02 *10:24"</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pReadClock(StringBuilder Time);

        /// <summary>
        /// Funkcja przekazuje do tablicy unikalny numer kasy.
        /// </summary>
        /// <param name="Number">Tablica do umieszczenia wyniku, zwracany string [100], wartości 0 lub 9 wielocyfrowy numer seryjny</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pReadUniqueNumber(StringBuilder Number);

        /// <summary>
        /// Funkcja przekazuje do parametru sumę gotówki w kasie w groszach, liczone od ostatniego zerowania stanu gotówki.
        /// </summary>
        /// <param name="Total">Tablica do umieszczenia wyniku, zwracany string [14]</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pReadTotal(StringBuilder Total);

        /// <summary>
        /// Funkcja zwraca wielkość obrotu z danej stawki podatku. Dane przedstawione są poprzez szesnastkowy (w systemie szesnastkowym) ciąg znaków w postaci ASCII;
        /// </summary>
        /// <param name="Rate">Numer stawki 1,2,3,4,5,6,7 (walut).</param>
        /// <param name="Total">Tablica do umieszczenia wyniku, zwracany string [LCD_FIELD_SIZE]</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pReadSelTotal(string Rate, StringBuilder Total);

        /// <summary>
        /// Funkcja umieszcza znaki wskazane we wskaźniku "Caption" w wymaganym wyświetlaczu. W zależności od parametru "Number" znaki są wyświetlane jako nazwa towaru lub komunikaty dla klienta.
        /// </summary>
        /// <param name="Number">
        ///     Wartość { 0 } umieszcza znaki we wskaźniku "Caption" na 40 znakowym wyświetlaczu (Logicznie - Właściciela).
        ///     <para>Wartość { 1 } umieszcza znaki we wskaźniku "Caption" na wyświetlaczu Klienta FP-620 K.</para>
        /// </param>
        /// <param name="Caption">Właściwe znaki wyświetlacza</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        public static unsafe int pDisplayFP600(int Number, char* Caption)
        {
            return pDisplayFP600Ansi(Number, new string(Caption));
        }

        [DllImport(DllName, CallingConvention = CallingConvention.StdCall, EntryPoint = "pDisplayFP600")]
        private extern static int pDisplayFP600Ansi(int Number, string Caption);

        #endregion

        #region FUNKCJE SERWISOWE

        /// <summary>
        /// Funkcja służy do ustawienia zegara w kasie.
        /// </summary>
        /// <param name="Hour">Godzina - wartość z przedziału {0 - 24}</param>
        /// <param name="Minute">Minuty - wartość z przedziału {0 - 59}</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int ChangeTime(int Hour, int Minute);

        /// <summary>
        /// Funkcja przekazuje struktury danych, pod wskazany w parametrze "Number" numer programowalnego artykułu. Jeżeli wartość indeksu to: { 0 }, to dane są brane z klawiatury szybkiego bindu.
        /// </summary>
        /// <param name="Param">Rodzaj informacji { 1-18 }, do wypisania w nagłówku i zapisania w pamięci kasy</param>
        /// <param name="Number">Numer indeksu artykułu, informacji o którym nas interesuje{ 1 - 99999 }</param>
        /// <param name="Quantity">Maksymalna obowiązująca w tym fiskalnym paragonie ilość kupowanego artykułu</param>
        /// <param name="Price">Stan cen artykułu</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int PackageItem(int Param, int Number, int Quantity, int Price);

        /// <summary>
        /// Funkcja steruje trybem transakcyjnym kasy.
        /// </summary>
        /// <param name="Oper">Operacja wykonywana przez kasę { 15 } - XMSR, {16} - START, {...}itd.</param>
        /// <param name="Name">Wskaźnik na ciąg znaków dozwolone: z przedziału “0123456789ABCDEF”.</param>
        /// <param name="TaxRate">Procent urzędowo wyliczonego wiboru, dopuszczalny zakres, z kropką dziesiętną, od 0 do 99.99</param>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int pControlPrintout(int Oper, String Name, int TaxRate);

        /// <summary>
        /// Funkcja włącza tryb serwisowy kasy fiskalnej wyświetlający szczegółowe informacje w sytuacji błędu.
        /// </summary>
        /// <returns>Kod błędu lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int SetDebugMode();

        /// <summary>
        /// Funkcja wyłącza tryb Debug’a lub stosuje tryb "no stop" kontynuacji jakichkolwiek błędnych operacji.
        /// </summary>
        /// <returns>0 - DEBUG WYŁĄCZONY lub 0 (bez błędów)</returns>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int ClearDebugMode();

        /// <summary>
        /// Funkcja służy do komunikacji z drukarką fiskalną, umożliwia wysyłanie i odbieranie dowolnej sekwencji bajtów danych.
        /// </summary>
        /// <param name="ControlCode">Kod funkcji. Wartość z przedziału “0” - “255”.</param>
        /// <param name="QuantityOfBytesToReceive">Ilość bajtów danych, które ma odebrać funkcja, z przedziału “0” - “2014”.</param>
        /// <param name="QuantityOfBytesToSend">Liczba bajtów, które mają zostać wysłane do drukarki. Z przedziału “0” - “2014”.</param>
        /// <param name="InputBuffer">Wskaźnik na bufor wejściowy. Tablica bajtów, które funkcja odbierze z drukarki.</param>
        /// <param name="OutputBuffer">Wskaźnik na bufor wyjściowy. Tablica bajtów, które funkcja ma wysłać do drukarki.</param>
        [DllImport(DllName, CallingConvention = CallingConvention.StdCall)]
        public extern static int RSSequence(int ControlCode, int QuantityOfBytesToReceive, int QuantityOfBytesToSend, Byte[] InputBuffer, Byte[] OutputBuffer);

        #endregion
    }
}
