/*
 * Exposes ediWariant business objects through several factory interfaces. It creates, fetches,
 * deletes and lists them, either synchronously or through CSLA asynchronous calls, and runs free
 * SQL queries that can be cancelled. Every asynchronous method except BeginGetFiltered reports
 * start and end to Wrapper, so Wrapper must be assigned before those calls, or the first Wrapper
 * access throws NullReferenceException. Typed CSLA results are rewrapped into untyped
 * DataPortalResult or EventArgs objects that carry the same object, error and user state. Keys are
 * handled as int.
 */
using System;
using System.Collections;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.EDI.BO.Procedures;
using SELTENIX.ERP.EDI.BO.Schemas;

// Plik wygenerowany automatycznie przez Seltenix.NETGenerator : zawsze gotowy 

namespace SELTENIX.ERP.EDI.BO
{
    public class ediWariantFactory : IBusinessObjectFactory, IFieldsProvider, IFreeQueryProvider, IProcessingWrapperContainer, ICancelQueryProvider, IBusinessSynchronousObjectFactory
    {
        /// <summary>
        /// pole przechowujące obiekt pól biznesowych
        /// </summary>
        Csla.Core.FieldManager.FieldDataManager fields = null;
        /// <summary>
        /// Metoda dostarczająca obiekt definicji pól
        /// </summary>
        /// <returns></returns>
        public Csla.Core.FieldManager.FieldDataManager GetFields()
        {
            // The first call builds a new ediWariant only to read its field definitions. Later
            // calls return that same cached manager.
            if (fields == null) fields = ediWariant.New().GetFields();
            return fields;
        }

        /// <summary>
        /// Metoda wirtualnego konstruktora nowej intancji klasy definiującej
        /// </summary>
        public IBusinessElement New()
        {
            return ediWariant.New();
        }

        /// <summary>
        /// Metoda tworzy nową wirtualną instancję klasy definiującej inicjacją wewnętrzną
        /// </summary>
        /// <param name="handler">Asynchroniczna funkcja zwrotna po zakończeniu tworzenia nowego elementu</param>
        public void BeginCreate(EventHandler<DataPortalResult<object>> handler)
        {
            // The context returned here is handed back to ProcessingEnded in the callback, so the
            // wrapper can pair the start and end notifications of this one call.
            object processingContext = Wrapper.ProcessingStarted(this, "Create");
            ediWariant.BeginNew(
                delegate(object o, DataPortalResult<ediWariant> e)
                {
                    // The wrapper is told the call has finished before the caller's handler runs.
                    Wrapper.ProcessingEnded(processingContext, e);
                    // The sender passed on is this factory, not the data portal's sender.
                    // BeginFetch, BeginDelete and BeginGet forward o instead.
                    handler(this, new DataPortalResult<object>(e.Object, e.Error, e.UserState));
                });
        }

        /// <summary>
        /// Metoda odbiera informację zwrotną w czasie tworzenia nowej instancji klasy definiującej w trybie asynchronicznym
        /// </summary>
        /// <param name="o">Obiekt, asynchroniczne wywołanie synchronizujący</param>
        /// <param name="result">Rezultat wywołania asynchronicznego tworzenia nowej instacji klasy definiującej</param>
        public void CreatedHandler(object o, DataPortalResult<ediWariant> result)
        {
        }

        /// <summary>
        /// Metoda kasująca z trwałego magazynu odpowiednik egzemplarza klasy definiującej
        /// </summary>
        /// <param name="uniqueIdentifier">Identyfikator unikalny egzemplarza klasy definiującej, zwykle klucz</param>
        public void Delete(object uniqueIdentifier)
        {
            // The identifier is wrapped in SingleCriteria as is, with no cast to int, unlike
            // BeginDelete and Fetch.
            ediWariant.Delete(new SingleCriteria<ediWariant, object>(uniqueIdentifier));
        }

        /// <summary>
        /// Metoda zwraca typ obiektu fabrykowanego
        /// </summary>
        public Type FactorizedType
        {
            get { return typeof(ediWariant); }
        }

        /// <summary>
        /// Metoda zwraca schematat definissujący obiekt fabrykowany
        /// </summary>
        public ITable Schema
        {
            get { return SELTENIX.ERP.EDI.BO.Schemas.Schema.Types[typeof(ediWariant)]; }
        }

        /// <summary>
        /// Metoda pobiera asynchronicznie instancję klasy definiującej ze znanym identyfikatorem unikalnym klucz 
        /// </summary>
        /// <param name="uid">Identyfikator unikalny klucz</param>
        /// <param name="handler">Funkcja zwrotna po zakończeniu pobierania asynchronicznego</param>
        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Fetch");
            // The unboxing cast requires uid to be a boxed int. A boxed long or a string throws
            // InvalidCastException after ProcessingStarted has already run, and no ProcessingEnded
            // follows for that context.
            ediWariant.BeginGet((int)uid,
                delegate(object o, DataPortalResult<ediWariant> r)
                {
                    Wrapper.ProcessingEnded(processingContext, r);
                    handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                });
        }


        /// <summary>
        /// Metoda kasująca asynchronicznie z trwałego magazynu egzemplarz klasy definiującej
        /// </summary>
        /// <param name="uidToDelete">Identyfikator unikalny egzemplarza klasy definiującej, zwykle klucz </param>
        /// <param name="handler">Funkcja zwrotna po zakończeniu kasowania</param>
        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Delete");
            // Same precondition as BeginFetch: uidToDelete must be a boxed int.
            ediWariant.BeginDelete((int)uidToDelete,
                delegate(object o, DataPortalResult<ediWariant> r)
                {
                    Wrapper.ProcessingEnded(processingContext, r);
                    handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState));
                });
        }

        /// <summary>
        /// Metoda pobiera asynchronicznie całą zawartość kolekcji egzemplarzy klasy definiującej z bazy danych
        /// </summary>
        /// <param name="handler">Funkcja zwrotna po zakończeniu pobierania asynchronicznego</param>
        public void BeginGet(EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "Get");
            // No criteria are passed, so the callback receives the whole ediWariants collection.
            ediWariants.BeginGet(
                delegate(object o, DataPortalResult<ediWariants> r)
                {
                    Wrapper.ProcessingEnded(processingContext, r);
                    handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
                });
        }


        /// <summary>
        /// Metoda pobiera asynchronicznie zawartość kolekcji egzemplarzy klasy definiującej z bazy danych pod warunkiem
        /// lub null gdy nie znaleziono rekordu
        /// </summary>
        /// <param name="filter">Warunki pobierania rekordów</param>
        /// <param name="handler">Funkcja zwrotna po zakończeniu pobierania asynchronicznego</param>
        public void BeginGetFiltered(string filter, EventHandler<DataPortalResult<IEnumerable>> handler)
        {
            // No Wrapper notification is made here, so this method works even while Wrapper is
            // null. The filter text is handed to SqlQueryCriteria unchanged.
            ediWariants.BeginGet(new SqlQueryCriteria(filter),
                delegate(object o, DataPortalResult<ediWariants> r)
                {
                    handler(o, new DataPortalResult<IEnumerable>(r.Object, r.Error, r.UserState));
                });
        }


        /// <summary>
        /// Metoda wysyła do serwera aplikacyjnego specjalny obiekt do wykonania zapytania na bazie danych z możliwością anulowania o ile zapytanie zostało 
        /// wysłane ale nie zwróciło rezultatu, do wykonania tego służy metoda <see cref="CancelQuery"/>
        /// </summary>
        /// <param name="sqlQuery">Komenda SQL, uwaga zostanie ona dołączona jako wyrażenie podrzędne and exists (zastąpiony ciąg znaków #testCancel guid jako GUID)</param>
        /// <param name="callback">Funkcja zwrotna wywoływana po skończonym zapytania, w parametrze będzie gotowy obiekt gdy nie nastąpiło
        /// anulowanie wykonania oraz zdarzenie nie było ani skutkiem wywołania funkcji <see cref="CancelQuery"/>
        /// </param>
        /// <returns>Zwracany jest identyfikator globalny GUID który należy przekazać do metody <see cref="CancelQuery"/> gdy chcesz przerwać 
        /// wykonanie zapytania do serwera. Jednakże serwer ma ograniczenie maksymalnej wielkości wykonywanej komendy i może wycofać się z
        /// wykonaania bez Twego wiedzy</returns>
        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            object processingContext = Wrapper.ProcessingStarted(this, "ExecuteSqlQuery");
            // The Guid comes back at once, before the query completes. It is the value CancelQuery
            // needs to stop the query.
            return StoredProcedures.BeginExecuteDataSetQuery(sqlQuery, 
                delegate(Object o, EventArgs<ExecuteDataSetQuery> e) 
                {
                    Wrapper.ProcessingEnded(processingContext, e);
                    // On success, only the first table of the returned DataSet is passed on as
                    // Key. On failure, Key stays unset and Error is filled, so callers must check
                    // Error first.
                    if (e.Error == null)
                        callback(this, new EventArgs<object>() 
                        {
                            Key = e.Key.DataSet.Tables[0],
                             UserState = e.UserState
                        });
                    else
                        callback(this, new EventArgs<object>() 
                        {
                            Error = e.Error,
                            UserState = e.UserState
                        });
                });
        }


        /// <summary>
        /// Metoda wysyła do serwera wiadomość o chęci anulowania wykonania zapytania do bazy danych, uwaga wiadomość o anulowaniu także jest
        /// wykonywana w wątku programu serwera jednakże z uwagi że wątek jest na bieżąco podzielaony z innymi odbiorcami może się zdarzyć
        /// bardzo wolne wykonanie anulowania wykonania zapytania.
        /// </summary>
        /// <param name="guid">Identyfikator globalny zapytania, ta wartość jest zwracana przez metodę <see cref="BeginExecuteSqlQuery"/> </param>
        public void CancelQuery(Guid guid)
        {
            // Cancelling sends a second ExecuteDataSetQuery command that carries Cancel set to
            // true and the Uid of the running query.
            ExecuteDataSetQuery command = new SELTENIX.ERP.EDI.BO.Procedures.ExecuteDataSetQuery() { Cancel = true, Uid = guid };
            // The completion callback is empty, so the caller never learns whether the cancel
            // succeeded or failed.
            DataPortal.BeginExecute(command,
                delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
                {
                });
        }

        /// <summary>
        /// Nazwa kolumny unikalnej tabeli
        /// </summary>
        public string UidColumnName
        {
            // This is the key column name that callers use to address rows of this entity.
            get { return "IdWariantu"; }
        }


        /// <summary>
        /// Stays null until set through Wrapper, which every asynchronous method except
        /// BeginGetFiltered dereferences.
        /// </summary>
        private ProcessingNotificationWrapper  wrapper = null;
        /// <summary>
        /// Wrapper dostarczający informacje odnośnie rozpoczęcia wykonania asynchronicznych funkcji
        /// </summary>
        public ProcessingNotificationWrapper Wrapper
        {
            get { return wrapper; }
            set { wrapper = value; }
        }




        /// <summary>
        /// Metoda pobiera synchronicznie instancję klasy definiującej ze znanym identyfikatorem unikalnym klucz 
        /// </summary>
        /// <param name="uniqueIdentifier">Identyfikator unikalny klucz</param>
        /// <returns>Egzemplarz elementu biznesowego</returns>
        public SELTENIX.Core.Interfaces.IBusinessElement Fetch(object uniqueIdentifier)
        {
            // The call is synchronous and blocks until the object is loaded. The same boxed-int
            // rule as BeginFetch applies.
            return ediWariant.Get((int)uniqueIdentifier);
        }

        /// <summary>
        /// Metoda pobiera synchronicznie instancję klasy definiującej ze znanym identyfikatorem unikalnym klucz 
        /// </summary>
        /// <param name="uniqueIdentifier">Identyfikator unikalny klucz</param>
        /// <returns>Egzemplarz elementu biznesowego</returns>
        public SELTENIX.Core.Interfaces.IBusinessElement Fetch(string uniqueIdentifier)
        {
           // The string is parsed and boxed as int so that it passes the cast in Fetch(object),
           // e.g. "42" becomes 42. Non-numeric text throws FormatException, and a value outside
           // the int range throws OverflowException.
           object uid = int.Parse(uniqueIdentifier);
           return Fetch(uid);
        }

        /// <summary>
        /// Metoda pobiera synchronicznie całą kolekcję egzemplarzy klasy definiującej z bazy danych
        /// </summary>
        public System.Collections.IEnumerable GetAll()
        {
            // This is the blocking counterpart of BeginGet: it loads the full collection and
            // reports nothing to Wrapper.
            return ediWariants.Get();
        }

        /// <summary>
        /// Metoda pobiera synchronicznie zawartość kolekcji egzemplarzy klasy definiującej z bazy danych pod warunkiem
        /// lub null gdy nie znaleziono rekordu
        /// </summary>
        /// <param name="filter">warunek filtrowania wyszukiwanych elementów w bazie danych</param>
        public System.Collections.IEnumerable GetFiltered(string filter)
        {
            // This is the blocking counterpart of BeginGetFiltered. The filter again goes
            // unchanged into SqlQueryCriteria.
            return ediWariants.Get(new SqlQueryCriteria(filter));
        }
    }
}
