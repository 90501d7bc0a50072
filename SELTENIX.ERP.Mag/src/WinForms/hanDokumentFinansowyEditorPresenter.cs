/*
 * Drives the editor for a financial (cash or bank) document: it wires the view's lookups, reacts
 * to each change of the current record, and runs the position, settlement and exchange-rate
 * commands. The document is always read through Scope.DataSet.Current, so Scope must be assigned
 * before the show and current-changed callbacks run. Choosing a payer, an account or a currency
 * starts an asynchronous load. That load freezes the UI until its callback unfreezes it, then
 * updates the document and which commands are visible. Settlements used by the document are
 * semaphore-locked per session, and this session's locks are released when the editor closes or
 * moves to another record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy;
using DevExpress.XtraEditors.Controls;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;
using System.ComponentModel;
using Csla;
using SELTENIX.Core.Client.Business.Interfaces;
using TypDokumentu = SELTENIX.ERP.Mag.BO.TypDokumentuEnum;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Presenter paired with hanDokumentFinansowyEditorControl. It is told about record changes
    /// through CurrentChanged and exposes the [GinaCommand] methods. Each command is looked up in
    /// Scope.Commands by passing the command method itself.
    /// </summary>
    class hanDokumentFinansowyEditorPresenter : IPresenter, ICurrentChangedSubscriber
    {
        /// <summary>
        /// Casts the scope's current record. The cast throws InvalidCastException if the data set
        /// holds another type, and yields null when there is no current record; the Close handler
        /// checks for that before using it.
        /// </summary>
        public hanDokumentFinansowy DokumentFinansowyCurrent
        {
            get
            {
                return (hanDokumentFinansowy)Scope.DataSet.Current;
            }
        }
        /// <summary>
        /// Set by the constructor or the View setter; both cast, so only
        /// hanDokumentFinansowyEditorControl views are accepted.
        /// </summary>
        hanDokumentFinansowyEditorControl _view;
        
        /// <summary>
        /// Query settings for settlement lookups, built once per presenter. The session id baked
        /// into their StaticWhere is therefore the one current when the presenter is created.
        /// </summary>
        public RozrachunekSeettings rozrachunekSettings = new RozrachunekSeettings();
        /// <summary>
        /// Lists settlements (hanRozrachunek) with their document and, where one exists, the trade
        /// document's foreign number. The attribute ties the query to Select permission on
        /// hanRozrachunek.
        /// </summary>
        [PermissionsBusiness(BoType = typeof(hanRozrachunek), ActionEnum = PermissionBusinessActionEnum.Select)]
        public class RozrachunekSeettings : FullTextQuerySettings
        {
            /// <summary>
            /// Filter template with three slots: subject id, a comparison operator placed before
            /// the zero, and currency id. For example, (5, "&lt;", 1) yields " r.IdPodmiotu = 5 and
            /// r.Saldo&lt;0  and r.IdWaluty=1".
            /// </summary>
            public FormattedWhere FwIdPodmiotuAndSaldoWhere;
            /// <summary>
            /// Filter template that excludes settlements by a comma-separated id list within one
            /// currency; for example, ("1,5", 2) gives " r.IdRozrachunku not in (1,5) and
            /// r.IdWaluty=2".
            /// </summary>
            public FormattedWhere FwIdRachunkuListExclude;

            public RozrachunekSeettings()
            {
                FwIdPodmiotuAndSaldoWhere = new FormattedWhere() { Format = " r.IdPodmiotu = {0} and r.Saldo{1}0  and r.IdWaluty={2}", TestValues = new List<object[]> { new object[]{1,3,10}, new object[]{"<","=",">"}, new object[]{1,2}}};
                FwIdRachunkuListExclude = new FormattedWhere() { Format = " r.IdRozrachunku not in ({0}) and r.IdWaluty={1}", TestValues = new List<object[]> { new object[] { "1,5"}, new object[] { 1, 2 } } };
                
                // Saldo is returned as an absolute value, so its sign survives only in Typ: a
                // negative balance is labelled Należność, and a zero or positive one Zobowiązanie.
                // Kwota is returned twice, once under the alias KwotaPierwotna.
                MainSelectString = @"  select r.IdRozrachunku, r.Numer,h.NumerObcy,r.DataWystawienia, abs(r.Saldo) as Saldo,r.TerminPlatnosci,r.Kwota
    ,r.Kwota KwotaPierwotna,case when r.Saldo<0 then 'Należność' else 'Zobowiązanie' end as Typ
    ,r.IdDokumentu 
    from [dbo].[hanRozrachunek] r
    inner join [dbo].[wspDokument] d on r.IdDokumentu=d.IdDokumentu
    left join [dbo].[hanDokumentHandlowy] h on h.IdDokumentu=r.IdDokumentu
";
                // A row is kept when its document has no semaphore or one held by this session, so
                // settlements locked by another session stay out of the list.
                StaticWhere = String.Format("(d.UIDSesjiZakladaSemafor is null OR d.UIDSesjiZakladaSemafor = '{0}')",Ops.CurrentSession.SessionId.ToString()); //nie pobieraj zsemaforowanych
                
                WhereColumnNames = new string[] { "r.Numer", "h.NumerObcy", "Saldo" };
                // Results come sorted by payment due date.
                AfterWhere = "order by r.TerminPlatnosci";
                PermissionObjectUidColumnName = "r.IdRozrachunku";
            }
        }
        /// <summary>
        /// Settings swapped into the account/register lookup for bank and KP/KW document types; see
        /// InitLookupKontoKasaBox.
        /// </summary>
        KasaJakoRachunekBankowyQuery kasaJakoRachunekBankowyQuery = new KasaJakoRachunekBankowyQuery();
        /// <summary>
        /// Cash registers of type 3 with their linked bank account and currency. isnull turns a
        /// missing account number or branch name into an empty string. UstawKonto reads IdKasy,
        /// Nazwa, NumerKonta and IdWaluty from rows of this query.
        /// </summary>
        [PermissionsBusiness(BoType = typeof(finKasa), ActionEnum = PermissionBusinessActionEnum.Select)]
        public class KasaJakoRachunekBankowyQuery : FullTextQuerySettings
        {
            public KasaJakoRachunekBankowyQuery()
            {
                this.MainSelectString = @"select k.IdRachunku,k.Symbol,k.Nazwa,isnull(r.NumerKonta,'') NumerKonta,isnull(r.NazwaOddzialuBanku,'') NazwaOddzialuBanku,k.IdWaluty,w.Symbol SymbolWaluty,k.IdKasy 
                                          from [dbo].[finKasa] k
                                          left join [dbo].[finRachunekBankowy] r on k.IdRachunku=r.IdRachunku
                                          left join [dbo].finWaluta w on w.IdWaluty=k.IdWaluty
                                         ";
                this.WhereColumnNames = new string[] { "k.Nazwa", "r.NumerKonta", "r.NazwaOddzialuBanku","k.Symbol","w.Symbol" };
                this.StaticWhere = "k.IdTypuKasy=3";
                this.PermissionObjectUidColumnName = "k.IdKasy";
            }
        }

        /// <summary>
        /// Settings used by the account/register lookup for every other document type.
        /// </summary>
        KasaInnaQuery kasaInnaQuery = new KasaInnaQuery();
        /// <summary>
        /// Cash registers of type 1. Nazwa is also returned as NumerKonta and the branch name is
        /// blank, giving the same column names as the bank query. For these document types,
        /// UstawKonto reads only IdKasy and Nazwa.
        /// </summary>
        [PermissionsBusiness(BoType = typeof(finKasa), ActionEnum = PermissionBusinessActionEnum.Select)]
        public class KasaInnaQuery : FullTextQuerySettings
        {
            public KasaInnaQuery()
            {
                this.MainSelectString = @"select k.IdKasy,k.Symbol,k.Nazwa,k.Nazwa as NumerKonta,'' NazwaOddzialuBanku 
                                          from [dbo].[finKasa] k ";
                this.WhereColumnNames = new string[] { "Nazwa" };
                this.StaticWhere = "k.IdTypuKasy=1";
                this.PermissionObjectUidColumnName = "k.IdKasy";
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other IView implementation.
        /// </summary>
        public hanDokumentFinansowyEditorPresenter(IView view)
        {
            _view = (hanDokumentFinansowyEditorControl)view;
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
                _view = (hanDokumentFinansowyEditorControl)value;
            }
        }

        /// <summary>
        /// Backing field for Scope. It is assigned from outside and must be set before BeforeShow,
        /// AfterShow or CurrentChanged, which all dereference it.
        /// </summary>
        ViewScope ceh;
        public ViewScope Scope { get => ceh; set => ceh = value; }

        public void Created()
        {
            _view.Created();

        }

        /// <summary>
        /// Save is kept out of the UI. The settlement command starts hidden under the reason
        /// "rozrachunki", and UstawCommandKontrahenta later shows it under the same reason when the
        /// contractor has open settlements.
        /// </summary>
        public void BeforeShow()
        {
            Scope.Commands["Save"].ShowInUi = false;

            Scope.Commands[this.cmdRozliczRozrachunkiKontrahenta].SetStatus("rozrachunki", GinaCommandStatus.Hidden);
        }

        /// <summary>
        /// Its Key doubles as the status reason under which AfterShow hides the settlement command
        /// in single-document mode.
        /// </summary>
        public static LocalizationKey lkTrybRozliczeniaPojedynczegoDokumentu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.App, Key = "TrybRozliczeniaPojedynczegoDokumentu", PL = "Tryb rozliczenia dla pojedynczego dokumentu" };
        /// <summary>
        /// Registers handlers that release this session's settlement semaphores before leaving a
        /// record, then applies single-document settlement mode when the scope asks for it.
        /// </summary>
        public void AfterShow()
        {
            _view.AfterShow();
            // Runs at the pre-executed stage of Close. With no current record there is no document
            // whose semaphores could be released, so the handler returns.
            Scope.AddCommandHandler(ExecutionStage.PreExecuted, "Close", (o, e) =>
                {
                    if (Scope.DataSet.Current == null)
                        return;

                    RemoveSemaforyRozrachunkow();
                });


            // Next and Previous release the locks while the command executes, before the scope
            // moves on to another document.
            Scope.AddCommandHandler(ExecutionStage.Executing, "Next", (o, e) =>
            {
                RemoveSemaforyRozrachunkow();

            });

            Scope.AddCommandHandler(ExecutionStage.Executing, "Previous", (o, e) =>
            {
                RemoveSemaforyRozrachunkow();

            });

            // The scope element TrypRozliczenie is optional. Only when it is present and true is
            // the contractor locked and the settlement command hidden, under a reason key nothing
            // in this class clears.
            if (Scope.Elements.ContainsKey("TrypRozliczenie") && (bool)Scope.Elements["TrypRozliczenie"])
            {
                _view.BlokujKontrahent();
                Scope.Commands[this.cmdRozliczRozrachunkiKontrahenta].SetStatus(lkTrybRozliczeniaPojedynczegoDokumentu.Key, GinaCommandStatus.Hidden);

            }
        }

        /// <summary>
        /// Releases the semaphores the current document holds on its settlements; read-only
        /// documents are skipped. Ids are joined without spaces, so 12, 40 and 7 give "12,40,7".
        /// The list is sent with the subject id and this session's id to
        /// hanPrRemoveSemaforRozrachunki.
        /// </summary>
        void RemoveSemaforyRozrachunkow()
        {
            if (!DokumentFinansowyCurrent.IsEditable)
                return;
            //usuń semafory dla rozrachunków wykorzystanych w tym dokumencie

            StringBuilder sbRozrachunki = new StringBuilder();
            foreach (long idRozrachunku in DokumentFinansowyCurrent.PobierzListaRozrachukowSemaforowanych())
            {
                if (sbRozrachunki.Length > 0)
                    sbRozrachunki.Append(",");

                sbRozrachunki.Append(idRozrachunku.ToString());

            }
            // The call is asynchronous and not awaited: the editor closes or moves on at once, and
            // a failure only shows an error message. An empty list sends nothing.
            if (sbRozrachunki.Length > 0)
                StoredProcedures.BeginExecuteSqlQuery(string.Format("exec hanPrRemoveSemaforRozrachunki {0},'{1}','{2}'",DokumentFinansowyCurrent.IdPodmiotu,Ops.CurrentSession.SessionId.ToString(),sbRozrachunki.ToString()), (os,es)=>Cops.Ui.ShowErrorIfErrorArgs(es));

        }

        public void Dispose()
        {

        }

        /// <summary>
        /// Returns null rather than an empty list.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion
      
        /// <summary>
        /// Called on every change of the current record. The first call does one-time setup. Then,
        /// for each record, it picks the account grid columns, the tab caption, editability,
        /// command states and currency controls.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            IEditorDataSet editorDataSet = Scope.DataSet as IEditorDataSet;
            SingleBusinessViewScope sbvScope = Scope as SingleBusinessViewScope;
            // One-time work covers the lookups, focus, link helpers, the business controller
            // registered for the scoped type (if any) and the currency-change subscription. The
            // subscription is added only here, so later record changes do not stack duplicate
            // handlers.
            if (firstTime)
            {
                _view.InitLookups();

                _view.SetInitialFocus();

                _view.ConfigureLinkHelpers();

                IBusinessController ibc = Cops.Business.Controllers[sbvScope.ScopedType];
                
                if (ibc != null)
                    ibc.Init(sbvScope);

                _view.SetNumerNullText();


                // Whenever IdWaluty changes on the edited object, the rate command and currency
                // controls are shown only for a currency other than the base one.
                editorDataSet.EditedObjectPropertyChanged += (o, e) =>
                {
                    if (e.PropertyName == hanDokumentFinansowy.IdWalutyProperty.Name)
                    {
                        UstawWidocznoscWalute(DokumentFinansowyCurrent.IdWaluty != Konfig.WalutaBazowa.IdWaluty);
                    }

                };

            }

            
            // A document that has a linked trade document (IdDokumentuHandlowego set) is treated
            // as not editable here. Adding, editing and removing positions and settling are then
            // disabled.
            bool IsEditable = DokumentFinansowyCurrent.IdDokumentuHandlowego == null;
            var d = DokumentFinansowyCurrent;
            // Bank deposit/withdrawal and KP/KW documents pick from bank-type registers, so their
            // grid shows name, account number and bank branch; other types show only the name.
            if(d.IdTypuDokumentu==(int)TypDokumentu.dokBankWplata || d.IdTypuDokumentu == (int)TypDokumentu.dokBankWyplata ||
                d.IdTypuDokumentu == (int)TypDokumentu.dokWplataKP || d.IdTypuDokumentu == (int)TypDokumentu.dokWyplataKW )
            {
                var gl = new GridResultsViewOperator();
                gl.ColumnSettings = new List<ColumnSettings>();
                gl.ColumnSettings.Add(new ColumnSettings { Name = "Nazwa", FormatType = "html" });
                gl.ColumnSettings.Add(new ColumnSettings { Name = "NumerKonta", FormatType = "html" });
                gl.ColumnSettings.Add(new ColumnSettings { Name = "NazwaOddzialuBanku", FormatType = "html" });
                _view.wybierzKontoKasa.ResultsViewOperator = gl;
            }
            else
            {
                var gl = new GridResultsViewOperator();
                gl.ColumnSettings = new List<ColumnSettings>();
                gl.ColumnSettings.Add(new ColumnSettings { Name = "Nazwa", FormatType = "html" });
                _view.wybierzKontoKasa.ResultsViewOperator = gl;
            }
            
            // Even type ids get the Odbiorca caption and odd ones Płatnik, so 4 gives Odbiorca and
            // 5 gives Płatnik. IdTypuDokumentu must have a value, since .Value on null throws.
            if (d.IdTypuDokumentu.Value % 2 == 0)
            {
                _view.UstawTabText(lkOdbiorca.Localize());
            }
            else
            {
                _view.UstawTabText(lkPlatnik.Localize());
            }

            _view.UstawControls(IsEditable);
            
            #region Commands Enables

            // All four commands share the "IsEditable" reason, so they switch together when the
            // record changes.
            Scope.Commands[cmdDodajPozycjeDokumentuFinansowego].SetEnabled("IsEditable", IsEditable);
            Scope.Commands[cmdPoprawPozycjeDokumentuFinansowego].SetEnabled("IsEditable", IsEditable);
            Scope.Commands[cmdUsunPozycjeDokumentuFinansowego].SetEnabled("IsEditable", IsEditable);
            Scope.Commands[cmdRozliczRozrachunkiKontrahenta].SetEnabled("IsEditable", IsEditable);
            // The contractor-dependent settlement badge is refreshed only for editable documents.
            if (IsEditable)
            {
                UstawCommandKontrahenta(DokumentFinansowyCurrent);
            }

            // A document tied to an order (IdZamowienia set) hides settling under the reason
            // "niedostepne". The reason is re-evaluated on each record, so moving to a document
            // without an order lifts it again.
            if (DokumentFinansowyCurrent.IdZamowienia.HasValue)
            {
                Scope.Commands[cmdRozliczRozrachunkiKontrahenta].SetStatus("niedostepne", GinaCommandStatus.Hidden);
            }
            else {
                Scope.Commands[cmdRozliczRozrachunkiKontrahenta].SetStatus("niedostepne", GinaCommandStatus.ShowInUi);
            }

            // Applied on every record because the subscription above reacts only to edits of
            // IdWaluty, not to navigation.
            UstawWidocznoscWalute(DokumentFinansowyCurrent.IdWaluty != Konfig.WalutaBazowa.IdWaluty);

            #endregion
           
        }

        void UstawDostepnoscWalute()
        {

            if (DokumentFinansowyCurrent.IdTypuDokumentu == (int)TypDokumentu.dokKPDlaWFinansowe ||
                    DokumentFinansowyCurrent.IdTypuDokumentu == (int)TypDokumentu.dokKWDlaWFinansowe ||
                DokumentFinansowyCurrent.IdTypuDokumentu == (int)TypDokumentu.dokBankWplata ||
                DokumentFinansowyCurrent.IdTypuDokumentu == (int)TypDokumentu.dokBankWyplata
                )
                Scope.Commands[this.cmdWybierzKursWalut].SetStatus(lkNieDostepneDlaDokumentowBankowych.Key, GinaCommandStatus.Disabled);
            else
                Scope.Commands[this.cmdWybierzKursWalut].SetStatus(lkNieDostepneDlaDokumentowBankowych.Key, GinaCommandStatus.ShowInUi);

        }


        private void SetCommandsEnable(bool isEditable)
        {

            foreach (CommandObject command in Scope.Commands.Values)
            {
                if (command.Name == "Close" || command.Name == "Next" || command.Name == "Previous" )
                    continue;
                command.SetEnabled("IsNotEditable", isEditable);
            }

            if (DokumentFinansowyCurrent.SposobNumeracji == SposobNadawaniaNumeruEnum.SposobNadawaniaNumeruRemote)
            {
                Scope.Commands["Save"].SetEnabled("IsNotEditable", true);
                Scope.Commands["SaveAndClose"].SetEnabled("IsNotEditable", true);
            }
        }

        #region LookupsInit

        /// <summary>
        /// Passes delegates rather than objects, so the settlement lookup reads the document and
        /// the current position when it runs, after any navigation or row change.
        /// </summary>
        internal void InitRozrachunekLookup(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            RozrachunekPodmiotuLookupConfiguration.MakeDokumentFinansowyConfiguration(autoCompleteRepositoryItem,
                () => DokumentFinansowyCurrent,
                () => _view.hanPozycjaDokumentuFinansowegosBindingSource.Current as hanPozycjaDokumentuFinansowego);
        }

        /// <summary>
        /// Standard subject lookup plus custom key resolution and an apply handler that sets the
        /// payer on the document.
        /// </summary>
        internal void InitLookupKontrahentBox(AutoCompleteRepositoryItem properties)
        {
            PodmiotLookupConfiguration.MakeStandardConfiguration(properties);
            
            // Gives the key of the selected object by its type; with nothing selected, the
            // document's own IdPodmiotu is used, which may be null.
            properties.BusinessBindingOperator.OnGetUid = (fo, cuid) =>
            {
                if (fo != null)
                {

                    if (fo is konKontrahent)
                        return UnifiedValuesHelper.Get(fo, "IdKontrahenta");
                    else if (fo is praPracownik)
                        return UnifiedValuesHelper.Get(fo, "IdPracownika");
                    else if (fo is sloUrzad)
                        return UnifiedValuesHelper.Get(fo, "IdUrzedu");
                    else
                        return UnifiedValuesHelper.Get(fo, "IdPodmiotu");
                }
                else
                {
                    return UnifiedValuesHelper.Get(_view.BindingSource.Current, "IdPodmiotu");
                }
            };

            // On an accepted choice, a typed business object is assigned directly to the matching
            // navigation property. Anything else is read as a data row, and its subject is then
            // loaded asynchronously. A rejected choice resets the payer only if the user typed
            // text.
            properties.BusinessBindingOperator.OnApplyData += new ApplyDataHandler((o, e) =>
                {
                    if (e.Accepted)
                    {
                        
                        hanDokumentFinansowy dok = _view.BindingSource.Current as hanDokumentFinansowy;
                        if (e.FoundObject is konKontrahent)
                        {
                            dok.konKontrahent = (konKontrahent)e.FoundObject;
                            

                        }
                        else if (e.FoundObject is praPracownik)
                        {

                            dok.praPracownik = (praPracownik)e.FoundObject;
                          
                            // The display name for an employee is Imie1 and Nazwisko separated by
                            // one space.
                            dok.NazwaKontrahentaLookup = string.Format("{0} {1}", dok.praPracownik.Imie1, dok.praPracownik.Nazwisko);
                        }
                        else if (e.FoundObject is sloUrzad)
                        {
                            dok.sloUrzad = (sloUrzad)e.FoundObject;
                        }
                        else
                        {
                            var accessor = e.FoundObject.GetPropertyValueAccessor();
                            string typPodmiotu = "";

                            // A row with a Typ column names the subject type itself. Otherwise the
                            // type is inferred from which id column is present, checked in the
                            // order contractor, employee, office. If none matches, typPodmiotu
                            // stays empty, IdPodmiotu is unchanged and no load starts.
                            if (accessor.HasProperty("Typ"))
                            {
                                typPodmiotu = (string)accessor["Typ"];
                                dok.IdPodmiotu = (long)accessor["IdPodmiotu"];

                            }
                            else
                            {
                                if (accessor.HasProperty("IdKontrahenta"))
                                {
                                    typPodmiotu = "Kontrahent";
                                    dok.IdPodmiotu = (long)accessor["IdKontrahenta"];
                                }
                                else if (accessor.HasProperty("IdPracownika"))
                                {
                                    typPodmiotu = "Pracownik";
                                    dok.IdPodmiotu = (long)accessor["IdPracownika"];
                                }
                                else if (accessor.HasProperty("IdUrzedu"))
                                {
                                    typPodmiotu = "Urząd";
                                    dok.IdPodmiotu = (long)accessor["IdUrzedu"];
                                }
                            }



                            // Each load freezes the UI after the call is started, and its callback
                            // unfreezes first, on success or on error.
                            if (typPodmiotu.Equals("Kontrahent"))
                            {
                                var _konKontrahentHD = new konKontrahent.DokumentHandlowyCriteria(dok.IdPodmiotu.Value);

                                // A contractor is loaded with trade-document criteria. When it
                                // arrives, the settlement badge is recomputed and any message the
                                // contractor carries for document selection is shown.
                                konKontrahent.BeginGet(_konKontrahentHD, (o2, e2) =>
                                {
                                    Cops.Ui.UnFreeze();
                                    if (e2.Error != null)
                                    {
                                        e2.Process();
                                    }
                                    else
                                    {
                                        dok.konKontrahent = e2.Object;
                                        UstawCommandKontrahenta(dok);
                                        if (!string.IsNullOrEmpty(dok.konKontrahent.KomunikatPrzyWyborzeNaDokument()))
                                        {
                                            dok.konKontrahent.KomunikatPrzyWyborzeNaDokument().ShowIt();
                                        }
                                    }
                                 
                                });
                              
                                Cops.Ui.Freeze(lkTrwaPobieranieDanychPodmiotu);

                            }
                            else if (typPodmiotu.Equals("Pracownik"))
                            {
                                praPracownik.BeginGet(dok.IdPodmiotu.Value, (o2, e2) =>
                                {
                                    Cops.Ui.UnFreeze();
                                    if (e2.Error != null)
                                    {
                                        e2.Process();
                                    }
                                    else
                                        dok.praPracownik = e2.Object;
                                });
                                
                                Cops.Ui.Freeze(lkTrwaPobieranieDanychPodmiotu);
                            }
                            else if (typPodmiotu.Equals("Urząd"))
                            {
                                
                                sloUrzad.BeginGet(dok.IdPodmiotu.Value, (o2, e2) =>
                                {
                                    
                                    Cops.Ui.UnFreeze();
                                    if (e2.Error != null)
                                    {
                                        e2.Process();
                                    }
                                    else
                                        dok.sloUrzad = e2.Object;
                                });
                               
                                Cops.Ui.Freeze(lkTrwaPobieranieDanychPodmiotu);
                            }
                        }

                        // Runs right after the loads are started, not when they finish, and drops
                        // the positions linked to settlements. For a contractor loaded from a data
                        // row, the badge is refreshed again once the contractor arrives.
                        UsunPozycjiPowiazaneZDokumentem(dok);
                        UstawCommandKontrahenta(dok);
                    }
                    else
                    {
                        // Rejection with user-edited text means the typed value no longer names a
                        // valid subject, so the payer is reset.
                        var autoCompleteTextEditor = (AutoCompleteTextEditor)o;
                        if (autoCompleteTextEditor.UserModifiedText)
                        {
                            UstawNowyKontrahent();
                        }
                    }
                });
        }

        /// <summary>
        /// Clears the payer and removes positions linked to settlements. IdPodmiotu becomes -1
        /// rather than null, so UstawCommandKontrahenta passes its HasValue check but, with no
        /// contractor, changes nothing.
        /// </summary>
        public void UstawNowyKontrahent()
        {
            hanDokumentFinansowy dok = DokumentFinansowyCurrent;
            dok.konKontrahent = null;
            dok.praPracownik = null;
            dok.IdPodmiotu = -1;

            UstawCommandKontrahenta(dok);

            UsunPozycjiPowiazaneZDokumentem(dok);
        }

        /// <summary>
        /// Removes every position linked to a settlement (IdRozrachunku set) and keeps the others.
        /// Matches are collected first and removed in a second loop, since removing from the
        /// collection while enumerating it would break the enumeration.
        /// </summary>
        private void UsunPozycjiPowiazaneZDokumentem(hanDokumentFinansowy dok)
        {
            List<hanPozycjaDokumentuFinansowego> posDoUsuniecia = new List<hanPozycjaDokumentuFinansowego>();
            hanPozycjaDokumentuFinansowego hpdfD;
            foreach (var hpdf in dok.hanPozycjaDokumentuFinansowegos)
            {
                hpdfD = hpdf;
                if (hpdfD.IdRozrachunku == null)
                {
                    continue;
                }
                posDoUsuniecia.Add(hpdfD);
            }
            foreach (var pozDoUsuniecia in posDoUsuniecia)
            {
                hpdfD = pozDoUsuniecia;
                dok.hanPozycjaDokumentuFinansowegos.Remove(hpdfD);
            }

        }

        internal void InitLookupNazwaBankuBox(AutoCompleteRepositoryItem properties)
        {
            sloBankLookupConfiguration.MakeStandardConfiguration(properties);
        }

        /// <summary>
        /// The subject filter is set through the configuration callback and again before every
        /// query from the bound document, so a payer changed after setup still narrows the account
        /// list.
        /// </summary>
        internal void InitLookupRachunekBankowyBox(AutoCompleteRepositoryItem properties)
        {
            var query = new SELTENIX.ERP.Mag.Client.Lookups.RachunekBankowyQuery();
            RachunekBankowyLookupConfiguration.MakeStandardConfiguration(properties, query,
                (f) =>
                {
                    f.IdPodmiotu = DokumentFinansowyCurrent.IdPodmiotu;
                });
            properties.CustomValidationFirst = true;
            properties.QueryOperator.QueryEngine.OnBeforeQueryStarted +=
                (o, e) =>
                {
                    hanDokumentFinansowy dok = _view.BindingSource.Current as hanDokumentFinansowy;
                    FreeQueryEngine fqe = properties.QueryOperator.QueryEngine as FreeQueryEngine;
                    SqlQueryStringMaker sqm = fqe.QueryStringMaker as SqlQueryStringMaker;
                    query.FwIdPodmiotu.SetValuesAndUse(dok.IdPodmiotu);
                };

            // Copies the chosen account's bank branch name and account number into the payer
            // fields; an empty selection leaves them as they are.
            properties.BusinessBindingOperator.OnApplyData += (ed, e) =>
                {
                    if (e.FoundObject == null)
                        return;
                    hanDokumentFinansowy dok = _view.BindingSource.Current as hanDokumentFinansowy;

                    dok.NazwaBankuPlatnika = (string)UnifiedValuesHelper.Get(e.FoundObject, "NazwaOddzialuBanku");
                    dok.NumerKontaPlatnika = (string)UnifiedValuesHelper.Get(e.FoundObject, "NumerKonta");

                };
        }

        /// <summary>
        /// Message shown while the UI is frozen during a subject load.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanychPodmiotu = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.App, Key = "TrwaPobieranieDanychPodmiotu", PL = "Trwa pobieranie danych podmiotu." };

        /// <summary>
        /// Opens the settlement picker for the current document. The command finishes when the
        /// picker reports back through the async handler.
        /// </summary>
        [GinaCommand]
        public void cmdRozliczRozrachunkiKontrahenta(CommandExecutionContext cec)
        {

            RozliczenieDokumentFinansowy rdf = new RozliczenieDokumentFinansowy(DokumentFinansowyCurrent);
            rdf.PokazRozrachunkiKontrahenta(cec.FinishedAsyncHandler);

        }

        /// <summary>
        /// Query template for a subject's settlements with a nonzero balance; the subject id goes
        /// in place of {0}.
        /// </summary>
        public static TestableFormattedQueryString NierozliczoneRachunkiPodmiotuQuery = new TestableFormattedQueryString
        {
            Format = @"select * from dbo.hanRozrachunek where  IdPodmiotu = {0}  and  saldo <>0 ",
            TestArgsValues = new List<object[]> { new object[] { 1, 5, 113 } }
        };

        string MakeNierozliczoneDokumentyQuery()
        {
            return NierozliczoneRachunkiPodmiotuQuery.Make(DokumentFinansowyCurrent.IdPodmiotu);
        }

        /// <summary>
        /// Shows the settlement command with a count when the contractor has open settlements for
        /// this document type and currency. Nothing happens without IdPodmiotu or a loaded
        /// contractor, and on an error the status is left as it was.
        /// </summary>
        void UstawCommandKontrahenta(hanDokumentFinansowy dok)
        {
            if (dok.IdPodmiotu.HasValue)
            {
                if (dok.konKontrahent != null)
                {
                    dok.konKontrahent.PobierzIloscDMbezDH(dok.IdTypuDokumentu.Value, dok.IdWaluty, (o, e) =>
                    {
                        if (e.Error != null) return;

                        // Only new documents get the badge: with DisplayName "Rozlicz" and 3
                        // settlements the text becomes "Rozlicz (3)". An existing document, or a
                        // count of zero, hides the command under "rozrachunki".
                        if (dok.IsNew && e.Object.IloscRozrachunki > 0)
                        {
                            Scope.Commands[cmdRozliczRozrachunkiKontrahenta].Text = string.Format("{0} ({1})", Scope.Commands[cmdRozliczRozrachunkiKontrahenta].DisplayName, e.Object.IloscRozrachunki.ToString());
                            Scope.Commands[cmdRozliczRozrachunkiKontrahenta].SetStatus("rozrachunki", GinaCommandStatus.ShowInUi);
                        }
                        else
                        {
                            Scope.Commands[cmdRozliczRozrachunkiKontrahenta].SetStatus("rozrachunki", GinaCommandStatus.Hidden);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Decides whether a payer change may go ahead. With no settlement-linked positions, e.Key
        /// is true at once. Otherwise the user is warned that those positions will be removed, and
        /// e.Key is true only for Yes.
        /// </summary>
        internal void NowyKontrahentAkceptacja(EventArgs<bool> e)
        {
            bool jestPowiazanyRozrachunek = false;
            foreach (var hpdf in DokumentFinansowyCurrent.hanPozycjaDokumentuFinansowegos)
            {
               
                if (hpdf.IdRozrachunku == null)
                {
                    continue;
                }
                jestPowiazanyRozrachunek = true;
            }


            if (!jestPowiazanyRozrachunek)
            {
                e.Key = true;
                return;
            }

            e.Key = new MsgBox
            {
                LocalizationKey = lkZmianaKontrahentaUsuniePozycjePowiazaneCzyZaakceptowac,
                BoxType = MsgBoxType.Warning,
                Buttons = MsgBoxButtons.YesNo
            }.Show() == MsgBoxResult.Yes;
        }

        /// <summary>
        /// Goes through the scope's command object rather than calling
        /// cmdRozliczRozrachunkiKontrahenta directly.
        /// </summary>
        internal void WybierzRozrachunki()
        {
            Scope.Commands[cmdRozliczRozrachunkiKontrahenta].Execute();
        }

        /// <summary>
        /// Creates a child position bound to this document and opens it in a modal insert scope;
        /// the command finishes with that scope's result.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdDodajPozycjeDokumentuFinansowego(CommandExecutionContext cec)
        {
            hanPozycjaDokumentuFinansowego hpdf = hanPozycjaDokumentuFinansowego.NewChild(
                new hanPozycjaDokumentuFinansowego.DokumentFinansowyCriteria(DokumentFinansowyCurrent));
            // The new child is marked clean, so it starts as not dirty before the user edits it.
            hpdf.MarkClean();
            InsertScope insertScope = new InsertScope(Scope) { ScopedType = typeof(hanPozycjaDokumentuFinansowego) };
            insertScope.ObjectToEdit = hpdf;

            insertScope.UiTarget = ModalTarget.Main;

            insertScope.BeginRun((o2, e2) =>
            {
                cec.Finished(e2);
            });
        }

        /// <summary>
        /// Edits a clone, so cancelling leaves the listed position untouched; the original is
        /// passed in the scope element PozycjaOryginalna. Without a current position the command is
        /// cancelled and finished at once.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdPoprawPozycjeDokumentuFinansowego(CommandExecutionContext cec)
        {
            hanPozycjaDokumentuFinansowego hpdf = _view.GetCurrentPozycja() as hanPozycjaDokumentuFinansowego;
            if (hpdf == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            hanPozycjaDokumentuFinansowego hpdfClone = hpdf.Clone();
            // The clone gets the current document as its parent reference and is marked clean
            // before editing.
            hpdfClone.DokumentFinansowy = DokumentFinansowyCurrent;
            hpdfClone.MarkClean();

            UpdateScope updateScope = new UpdateScope(Scope) { ScopedType = typeof(hanPozycjaDokumentuFinansowego) };
            updateScope.ObjectToEdit = hpdfClone;
            updateScope.Elements["PozycjaOryginalna"] = hpdf;
            updateScope.UiTarget = ModalTarget.Main;

            updateScope.BeginRun((o2, e2) =>
            {
                cec.Finished(e2);
            });

        }

        /// <summary>
        /// Removes the selected position straight from the binding source, with no confirmation.
        /// With nothing selected, the command is cancelled.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdUsunPozycjeDokumentuFinansowego(CommandExecutionContext cec)
        {
            hanPozycjaDokumentuFinansowego hpdf = _view.GetCurrentPozycja() as hanPozycjaDokumentuFinansowego;
            if (hpdf == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            _view.hanPozycjaDokumentuFinansowegosBindingSource.RemoveCurrent();

            cec.Finished();
        }

        /// <summary>
        /// Operation-type lookup restricted to the document's type. StaticWhere is rebuilt before
        /// every query, so with type 7 the filter becomes "IdTypuDokumentu = 7", even if the type
        /// changed since setup.
        /// </summary>
        internal void InitLoopupRodzajOperacji(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            RodzajOperacjiConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, this.Scope, DokumentFinansowyCurrent.IdTypuDokumentu.Value);
            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted +=
                (o, e) =>
                {

                    FreeQueryEngine fqe = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                    SqlQueryStringMaker sqm = fqe.QueryStringMaker as SqlQueryStringMaker;

                    sqm.Settings.StaticWhere = string.Format("IdTypuDokumentu = {0}", DokumentFinansowyCurrent.IdTypuDokumentu.Value);
                    return;

                };
        }

        /// <summary>
        /// When a currency is picked, fetches its current rate and applies it to the document.
        /// </summary>
        internal void InitLookupWaluta(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            finWalutaLookupConfiguration.MakeStandardLinkConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += new ApplyDataHandler(
            (o, e) =>
            {
                if (e.FoundObject == null)
                    return;
                // The rate comes from the bank configured as Konfig.IdBankuNBP, for the issue
                // date. Bank and KP/KW documents also pass their IdKasy; other types pass null.
                // DataWystawienia must be set, since .Value on null throws.
                long idBankuNBP = Konfig.IdBankuNBP;
                long? kasa=null;
                if (DokumentFinansowyCurrent.IdTypuDokumentu == (int)TypDokumentu.dokBankWplata
                    || DokumentFinansowyCurrent.IdTypuDokumentu == (int)TypDokumentu.dokBankWyplata
                    || DokumentFinansowyCurrent.IdTypuDokumentu == (int)TypDokumentu.dokWyplataKW
                    || DokumentFinansowyCurrent.IdTypuDokumentu == (int)TypDokumentu.dokWplataKP)
                {
                    kasa = DokumentFinansowyCurrent.IdKasy;
                }

                var prop = e.FoundObject.GetPropertyValueAccessor();
                int idWaluty = (int)prop["IdWaluty"];
                finWaluta.BeginGet(new finWaluta.AktualnyKursCriteria(idWaluty,
                    idBankuNBP, DokumentFinansowyCurrent.DataWystawienia.Value,kasa), (o2, e2) =>
                {
                    Cops.Ui.UnFreeze();
                    if (e2.Error != null)
                    {
                        e2.Process();
                    }
                    else
                    {
                        // On success the currency object and rate are stored and the settlement
                        // badge is recomputed, since its count depends on the currency. The rate
                        // command is then shown only for a non-base currency.
                        DokumentFinansowyCurrent.finWaluta = e2.Object;
                        DokumentFinansowyCurrent.KursWaluty = DokumentFinansowyCurrent.finWaluta.AktualnyKurs;
                        UstawCommandKontrahenta(DokumentFinansowyCurrent);
                        UstawWidocznoscWalute(DokumentFinansowyCurrent.finWaluta.CzyWalutaBazowa == false);
                    }
                }
                    
                    );
                Cops.Ui.Freeze(lkTrwaPobieranieDanychWaluty);
            });
        }
        /// <summary>
        /// Message shown while the UI is frozen during a currency-rate load.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanychWaluty = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.App, Key = "TrwaPobieranieDanychWaluty", PL = "Trwa pobieranie danych waluty." };


        /// <summary>
        /// Account/register lookup whose query settings depend on the document type; the chosen
        /// item is applied through UstawKonto.
        /// </summary>
        internal void InitLookupKontoKasaBox(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            RachunekBankowyLookupConfiguration.MakeKontoFirmyConfiguration(autoCompleteRepositoryItem, () =>
            {

                return _view.BindingSource.DataSource as hanDokumentFinansowy;
            });

            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted +=
                (o, e) =>
                {
                    // Settings are swapped before every query. Bank and KP/KW types search type-3
                    // registers with bank data; all other types search type-1 registers.
                    hanDokumentFinansowy hdf = _view.BindingSource.DataSource as hanDokumentFinansowy;
                    FreeQueryEngine fqe = autoCompleteRepositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                    SqlQueryStringMaker sqm = fqe.QueryStringMaker as SqlQueryStringMaker;

                    if (hdf.IdTypuDokumentu == (int)TypDokumentu.dokBankWplata
                    || hdf.IdTypuDokumentu == (int)TypDokumentu.dokBankWyplata
                     || hdf.IdTypuDokumentu == (int)TypDokumentu.dokWyplataKW
                    || hdf.IdTypuDokumentu == (int)TypDokumentu.dokWplataKP
                        )
                    {

                        sqm.Settings = kasaJakoRachunekBankowyQuery;
                    }
                    else
                    {
                        sqm.Settings = kasaInnaQuery;
                    }
                };

            // Both a business object and a raw data row are applied the same way, through their
            // property accessors.
            CurrentApplier<hanDokumentFinansowy, finKasa> ca = new CurrentApplier<hanDokumentFinansowy, finKasa>
            {
                GetCurrent = () => (hanDokumentFinansowy)_view.BindingSource.Current,
                ApplyObject = (current, selected) =>
                {
                    var accessor = selected.GetPropertyValueAccessor();
                    UstawKonto(current, accessor);

                },
                ApplyDataRow = (current, dataRow) =>
                {
                    var accessor = dataRow.GetPropertyValueAccessor();
                    UstawKonto(current, accessor);

                    return false;
                }
            };
          
            ca.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);

        }

        /// <summary>
        /// Copies the chosen register's IdKasy into the document. For bank and KP/KW types it also
        /// sets Konto, the currency and the rate. For other types Konto is just the register's
        /// Nazwa, read without a presence check.
        /// </summary>
        private void UstawKonto(hanDokumentFinansowy current, PropertyAccessor accessor)
        {
            current.IdKasy = (long)accessor["IdKasy"];
            long idBankuNBP;
            long? idRachunku;
            if (current.IdTypuDokumentu == (int)TypDokumentu.dokBankWplata
                || current.IdTypuDokumentu == (int)TypDokumentu.dokBankWyplata
                 || current.IdTypuDokumentu == (int)TypDokumentu.dokWyplataKW
                || current.IdTypuDokumentu == (int)TypDokumentu.dokWplataKP
            )
            {
                // Konto joins name and account number with a space and is set only when both
                // columns are present.
                if(accessor.HasProperty("Nazwa") && accessor.HasProperty("NumerKonta"))
                    current.Konto = string.Format("{0} {1}", (string)accessor["Nazwa"], (string)accessor["NumerKonta"]);

                current.IdWaluty = (int)accessor["IdWaluty"];
                // A base-currency register sets the rate to 1 at once. A foreign one fetches the
                // current rate for the issue date, passing IdKasy, and on success stores the
                // currency object, the rate and the currency symbol.
                if (current.IdWaluty != Konfig.WalutaBazowa.IdWaluty)
                {

                    idBankuNBP = Konfig.IdBankuNBP;
                    idRachunku = current.IdKasy;
                    finWaluta.BeginGet(new finWaluta.AktualnyKursCriteria(current.IdWaluty.Value,
                        idBankuNBP, DokumentFinansowyCurrent.DataWystawienia.Value, idRachunku), (o2, e2) =>
                    {
                        Cops.Ui.UnFreeze();
                        if (e2.Error != null)
                        {
                            e2.Process();
                        }
                        else
                        {
                            DokumentFinansowyCurrent.finWaluta = e2.Object;
                            DokumentFinansowyCurrent.KursWaluty = DokumentFinansowyCurrent.finWaluta.AktualnyKurs;
                            current.SymbolWaluty = DokumentFinansowyCurrent.finWaluta.Symbol;
                        }
                    }
                       
                        );
                    Cops.Ui.Freeze(lkTrwaPobieranieDanychWaluty);
                }
                else
                {
                    DokumentFinansowyCurrent.KursWaluty = 1;
                }
                

            }
            else
            {
                current.Konto = (string)accessor["Nazwa"];
            }
        }

        internal void InitLookupStatusPotwierdzeniaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            StatusPotwierdzeniaDokumentuFinansowegoLookupConfiguration.MakeStatusPotwierdzeniaDokumentuBankowego(autoCompleteRepositoryItem);
        }

        /// <summary>
        /// Opens the rate browser for the document's currency, preselecting the rate already
        /// chosen, and applies the selected row when Select executes.
        /// </summary>
        [GinaCommand(RootKey = "WybierzKursyWaluty")]
        public void cmdWybierzKursWalut(CommandExecutionContext cec)
        {
            var selectScope = hanDokumentHandlowyEditorPresenter.BrowserKursow(Scope, DokumentFinansowyCurrent.IdWaluty.Value, DokumentFinansowyCurrent.SymbolWaluty);
            if (DokumentFinansowyCurrent.IdKursy.HasValue) selectScope.UidToSelect = DokumentFinansowyCurrent.IdKursy.Value;
            selectScope.AddCommandHandler(ExecutionStage.Executing, "Select", (o, e) =>
                {
                    var acc = selectScope.DataSet.Current.GetPropertyValueAccessor();
                    if (DokumentFinansowyCurrent.finWaluta != null)
                        DokumentFinansowyCurrent.finWaluta.DataOstatniegoKursu = (DateTime)acc["Data"];
                    // Rows from the configured NBP bank supply the average rate, and all others
                    // the selling rate; a missing rate becomes 0. For example, NBP with KursSredni
                    // 4.3 gives 4.3, while another bank with no KursSprzedazy gives 0.
                    if (acc["IdBanku"] != null && (long)acc["IdBanku"] == Konfig.IdBankuNBP)
                        DokumentFinansowyCurrent.KursWaluty = (acc["KursSredni"] == null ? 0m : (decimal)acc["KursSredni"]);
                    else
                        DokumentFinansowyCurrent.KursWaluty = (acc["KursSprzedazy"] == null ? 0m : (decimal)acc["KursSprzedazy"]);

                    // The rate id is stored only when the row has one; otherwise the earlier
                    // IdKursy stays.
                    if(acc["IdKursu"]!=null)
                        DokumentFinansowyCurrent.IdKursy = (long)acc["IdKursu"];
                });
            selectScope.BeginRun(cec.FinishedAsyncHandler);

        }

        /// <summary>
        /// True shows the rate command and the view's currency controls; false hides the command
        /// under "niedostepne" and passes false to the view.
        /// </summary>
        private void UstawWidocznoscWalute(bool p)
        {
            if (!p)
                Scope.Commands[this.cmdWybierzKursWalut].SetStatus("niedostepne", GinaCommandStatus.Hidden);
            else
                Scope.Commands[this.cmdWybierzKursWalut].SetStatus("niedostepne", GinaCommandStatus.ShowInUi);

            _view.UstawWidocznoscWalute(p);
        }

        #endregion

        public static LocalizationKey lkNieDostepneDlaDokumentowBankowych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.App, Key = "NieDostepneDlaDokumentowBankowych", PL = "Niedostępne dla dokumentów bankowych" };
        /// <summary>
        /// Tab captions picked by CurrentChanged from the parity of the document type id.
        /// </summary>
        public static LocalizationKey lkPlatnik = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.App, Key = "DokumentFinansowy.Platnik", PL = "Płatnik" };
        public static LocalizationKey lkOdbiorca = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.App, Key = "DokumentFinansowy.Odbiorca", PL = "Odbiorca" };
        /// <summary>
        /// Warning shown by NowyKontrahentAkceptacja before a payer change removes
        /// settlement-linked positions.
        /// </summary>
        public static LocalizationKey lkZmianaKontrahentaUsuniePozycjePowiazaneCzyZaakceptowac = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "ZmianaKontrahentaUsuniePozycjePowiazane.CzyZaakceptowac?",
            PL = "Zmiana kontrahenta usunie pozycje powiązane.Czy zaakceptować ?",
            PurposeEnum = LocalizationPurposeEnum.MessageBox
        };
    }
}
