/*
 * Presenter for the numbering editor: it wraps a NumeracjaEditorControl and reads and changes the
 * Numeracja record that is current in the view scope's data set. When the current record changes,
 * it fills in the year and, for one Okres value, the month. It then requests the last used number
 * from the record while the UI is frozen, and re-requests it whenever Rok, Miesiac, Okres or
 * Parametr change. The Parametr lookup switches its SQL query before each search according to the
 * record's KategoriaDokumentu, and writing the chosen row's Symbol back into Parametr triggers
 * another fetch. A command saves the last number and reports the outcome to its execution context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal class NumeracjaEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer, IAsyncInit
    {
        /// <summary>
        /// Holds the view as its concrete control type; both the constructor and the View setter
        /// cast, so any other IView implementation throws InvalidCastException.
        /// </summary>
        private NumeracjaEditorControl _view;
        #region IPresenter Members

        public NumeracjaEditorPresenter(IView view)
        {
            _view = (NumeracjaEditorControl)view;
        }

        #region IPresenter Members


        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (NumeracjaEditorControl)value;
            }
        }

        /// <summary>
        /// Must be set before CurrentChanged, BeginInit or any lookup callback runs, since all of
        /// them read the current record through Scope.DataSet.
        /// </summary>
        public ViewScope Scope
        {
            get;
            set;
        }

        public void Created()
        {
            _view.Created();
        }

        public void BeforeShow()
        {
            
        }

        public void AfterShow()
        {
           
        }

        /// <summary>
        /// Reads the data set's current item on every access rather than caching it, so callbacks
        /// that run later see whichever record is current at that moment.
        /// </summary>
        Numeracja Numeracja
        {
            get
            {
                return (Numeracja)Scope.DataSet.Current;
            }
        }

        #endregion

        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            
        }

        #endregion

        /// <summary>
        /// Full-text lookup over finKasa restricted to one IdTypuKasy value; RachunekQuery and
        /// KartaQuery are identical apart from that filter value. Symbol and Nazwa are the searched
        /// columns, and permissions are checked per row by kasa.IdKasy.
        /// </summary>
        [PermissionsBusiness(ActionEnum=PermissionBusinessActionEnum.Select, BoType=typeof(finKasa))]
        public class KasyQuery :FullTextQuerySettings
        {
            public KasyQuery()
            {
                MainSelectString = "select * from (select IdKasy,Symbol,Nazwa from finKasa where IdTypuKasy=1) as kasa";
                WhereColumnNames = new string[] { "Nazwa", "Symbol" };
                PermissionObjectUidColumnName = "kasa.IdKasy";
            }
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Select, BoType = typeof(finKasa))]
        public class RachunekQuery : FullTextQuerySettings
        {
            public RachunekQuery()
            {
                MainSelectString = "select * from (select IdKasy,Symbol,Nazwa from finKasa where IdTypuKasy=3) as kasa";
                WhereColumnNames = new string[] { "Nazwa", "Symbol" };
                PermissionObjectUidColumnName = "kasa.IdKasy";
            }
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Select, BoType = typeof(finKasa))]
        public class KartaQuery : FullTextQuerySettings
        {
            public KartaQuery()
            {
                MainSelectString = "select * from (select IdKasy,Symbol,Nazwa from finKasa where IdTypuKasy=2) as kasa";
                WhereColumnNames = new string[] { "Nazwa", "Symbol" };
                PermissionObjectUidColumnName = "kasa.IdKasy";
            }
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Select, BoType = typeof(magLokalizacja))]
        public class MagazynyQuery : FullTextQuerySettings
        {
            public MagazynyQuery()
            {
                MainSelectString = "select IdLokalizacji,Symbol,Nazwa from magLokalizacja";
                WhereColumnNames = new string[] { "Nazwa", "Symbol" };
                PermissionObjectUidColumnName = "IdLokalizacji";
            }
        }

        /// <summary>
        /// Unlike the other lookup queries, this one sets Serializable and names no permission
        /// column.
        /// </summary>
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.Select, BoType = typeof(hanLokalizacja))]
        public class PunktySprzedazyQuery : FullTextQuerySettings
        {
            public PunktySprzedazyQuery()
            {
                Serializable = true;
                MainSelectString = "select IdLokalizacji,Symbol,Nazwa from hanLokalizacja";
                WhereColumnNames = new string[] { "Nazwa", "Symbol" };
            }
        }

        /// <summary>
        /// Exposes no child scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        /// <summary>
        /// Runs every time the current record changes: Rok and Miesiac are overwritten with today's
        /// date, the clean mark is set after them, and the last number is then fetched for those values.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            // These defaults are applied on every record change, not only the first, so a
            // previously loaded year or month is replaced by the current date.
            Numeracja.Rok = DateTime.Now.Year;
            if (Numeracja.Okres == 1)
            {
                // Miesiac is overwritten only when Okres equals 1; for other Okres values it keeps
                // its stored value.
                Numeracja.Miesiac = DateTime.Now.Month;
            }
            // Clearing the dirty state after the defaults means that opening a record and leaving
            // it untouched does not count as an edit.
            Numeracja.MarkClean();

            // Controller init and the event subscription happen only on the first call; repeating
            // them would attach the handler again and fetch the last number several times per
            // property change.
            if (firstTime)
            {
                var scope = Scope as SingleBusinessViewScope;
                var controller = Cops.Business.Controllers[scope.ScopedType];
                if (controller != null) controller.Init(scope);
                ((IEditorDataSet)Scope.DataSet).EditedObjectPropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(NumeracjaEditorPresenter_EditedObjectPropertyChanged);
            }
            // The fetch runs after the date defaults so it uses the updated Rok and Miesiac.
            PobierzOstatniNumer();
            UstawParametrControl();
        }

        private void UstawParametrControl()
        {
            _view.UstawParametrControl();
        }

        private void NumeracjaEditorPresenter_EditedObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only Rok, Miesiac and Okres trigger a refetch here; Parametr changes made through
            // the lookup trigger their own refetch in BusinessBindingOperator_OnApplyData.
            if (e.PropertyName == Numeracja.RokProperty.Name ||
                e.PropertyName == Numeracja.MiesiacProperty.Name ||
                e.PropertyName == Numeracja.OkresProperty.Name)
            {
                PobierzOstatniNumer();
            }
        }
        
        private void PobierzOstatniNumer()
        {
            // Starts the asynchronous request on the current record; the callback releases the
            // frozen UI whether or not it succeeded, then lets the error process itself if one
            // occurred.
            Numeracja.PobierzOstatniNumer((o1, e1) =>
                {
                    Cops.Ui.UnFreeze();
                    if (e1.Error != null)
                        e1.Process();
                });
            // Freezes the UI with the localized message below while the request is pending.
            Cops.Ui.Freeze(lkTrwaPobieranieOstatniegoNumeru);
        }

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {

        }

        #endregion

        /// <summary>
        /// Text shown during the freeze in PobierzOstatniNumer; only the Polish text is given.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieOstatniegoNumeru = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.General,
            Key = "TrwaPobieranieOstatniegoNumeru",
            PL = "Trwa pobieranie ostatniego numeru."
        };

        internal void InitLookupOkres(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            NumeracjaOkresLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Completes at once by invoking finished synchronously; nothing is loaded here.
        /// </summary>
        public void BeginInit(EventHandler finished)
        {
            var numeracja = Scope.DataSet.Current as Numeracja;

            finished.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The context is optional. On error it receives the error if present, otherwise the error
        /// processes itself. On success only a present context is told that the command finished.
        /// </summary>
        public void cmdZapiszOstatniNumer(CommandExecutionContext cec)
        {
            Numeracja.ZapisOstatniNumer((o, e) =>
                    {
                        if (e.Error != null)
                        {
                            if (cec != null)
                                cec.Finished(e);
                            else
                                e.Process();
                        }
                        else if (cec != null)
                            cec.Finished();

                    });
        }

        /// <summary>
        /// Builds each of the five query settings once per lookup item; the handler below reuses
        /// these instances on every search.
        /// </summary>
        internal void InitLookupParametr(AutoCompleteRepositoryItem lookupItem)
        {
            var kasyQuery = new KasyQuery();
            var rachunekQuery = new RachunekQuery();
            var kartaQuery = new KartaQuery();
            var magazynyQuery = new MagazynyQuery();
            var punktySprzedazyQuery = new PunktySprzedazyQuery();
           
            MagazynKasaLookupConfiguration.MakeStandardConfiguration(lookupItem);

            // Chooses the query before each search, not once, so a change of KategoriaDokumentu on
            // the record changes what the next search returns. For example, Rachunek selects
            // RachunekQuery, so only finKasa rows with IdTypuKasy 3 are listed. For a category not
            // matched below, settings stays null and null is assigned.
            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
                {
                    FullTextQuerySettings settings = null;

                    if (Numeracja.KategoriaDokumentu == Numeracja.KategoriaDokumentuEnum.CashDocument)
                        settings = kasyQuery;

                    else if (Numeracja.KategoriaDokumentu == Numeracja.KategoriaDokumentuEnum.RozliczenieKarty)
                        settings = kartaQuery;

                    else if (Numeracja.KategoriaDokumentu == Numeracja.KategoriaDokumentuEnum.Rachunek)
                        settings = rachunekQuery;

                    else if (Numeracja.KategoriaDokumentu == Numeracja.KategoriaDokumentuEnum.Documents)
                        settings = magazynyQuery;

                    else if (Numeracja.KategoriaDokumentu == Numeracja.KategoriaDokumentuEnum.PunktSprzedazy)
                        settings = punktySprzedazyQuery;

                    // Assigns the settings through the engine's SqlQueryStringMaker, which
                    // MagazynKasaLookupConfiguration is expected to have installed on this lookup
                    // item.
                    var qe = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                    var qs = qe.QueryStringMaker as SqlQueryStringMaker;
                    qs.Settings = settings;
                };

            // gdy wybierana jest kasa to zmieniana jest wartość w polu Parametr
            lookupItem.BusinessBindingOperator.OnApplyData += new SELTENIX.Core.Controls.AutoComplete.ApplyDataHandler(BusinessBindingOperator_OnApplyData);
        }

        /// <summary>
        /// Stores the Symbol column of the picked row, not its id, in Parametr, then fetches the
        /// last number again for the new value.
        /// </summary>
        void BusinessBindingOperator_OnApplyData(object o, SELTENIX.Core.Controls.AutoComplete.ApplyDataArgs args)
        {
            Numeracja.Parametr = (string)args.FoundObject.GetPropertyValueAccessor()["Symbol"];
            PobierzOstatniNumer();
        }

        /// <summary>
        /// Sets up the lookup for the numbering method with its standard configuration;
        /// InitLookupOkres does the same for the period lookup.
        /// </summary>
        internal void InitLookupSposobNumeracji(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            SposobNadawaniaNumeruLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }
    }
}
