/*
 * Serves as the presenter for the event editor (crmWydarzenieEditorControl) and works on the
 * crmWydarzenie that is current in its scope's data set. The first time the current row changes,
 * it starts the business controller registered for the scope's type. The Init methods set up
 * autocomplete lookups for the calendar, participant contact, e-mail, phone, reminder type and
 * time unit. Their apply handlers copy selected values into the current event, participant or
 * reminder. The view's current participant and reminder are read when a handler fires, not when it
 * is attached. A command opens a recurrence form seeded from the event's stored XML pattern and
 * writes the confirmed pattern back.
 */
using SELTENIX.Core;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.CRM.BO;
using SELTENIX.ERP.CRM.Client.Lookups;
using SELTENIX.ERP.Mag.Client.Lookups;
using System.Data;
using SELTENIX.ERP.Mag.BO;
using System.ComponentModel;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Xml;
using System;
using System.Collections.Generic;


namespace SELTENIX.ERP.CRM.Client
{
    class crmWydarzenieEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        /// <summary>
        /// Both the constructor and the View setter cast to crmWydarzenieEditorControl, so passing
        /// any other non-null IView throws InvalidCastException.
        /// </summary>
        crmWydarzenieEditorControl _view;




        public crmWydarzenieEditorPresenter(IView view)
        {
            _view = (crmWydarzenieEditorControl)view;
        }


        public IView View
        {
            get { return _view; }
            set { _view = (crmWydarzenieEditorControl)value; }
        }

        /// <summary>
        /// Backing field for Scope, which must be set before any lookup handler or command runs,
        /// since they all read Scope.DataSet.Current.
        /// </summary>
        ViewScope cz;

        public ViewScope Scope { get { return cz; } set { cz = value; } }

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// Each read goes back to the data set, so the command's confirmation handler updates
        /// whichever event is current when it runs; a current object of another type throws
        /// InvalidCastException.
        /// </summary>
        crmWydarzenie crmWydarzenieCurrent
        {
            get
            {
                return (crmWydarzenie)((Scope)Scope).DataSet.Current;
            }
        }


        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            // No sub-scopes are provided; callers receive null rather than an empty list.
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            // Controller initialisation happens only on the first change, so later row changes do
            // not re-run Init.
            if (firstTime)
            {
                // The `as` cast yields null for other scope kinds, and reading ScopedType then
                // throws NullReferenceException; a null controller is simply skipped.
                SingleBusinessViewScope sbvs = (Scope as SingleBusinessViewScope);
                var controller = Cops.Business.Controllers[sbvs.ScopedType];
                if (controller != null)
                    controller.Init(sbvs);
            }
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion

        static System.Action<crmWydarzenie, crmKalendarz> da;
        /// <summary>
        /// Applies the standard calendar lookup setup, then adds an apply step that writes the
        /// chosen calendar into the current event; GetCurrent uses `as`, so a non-event current row
        /// gives null.
        /// </summary>
        internal void InitLookupKalendarz(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            crmKalendarzLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        
            CurrentApplier<crmWydarzenie, crmKalendarz> ca = new CurrentApplier<crmWydarzenie, crmKalendarz>()
            {
            
                GetCurrent = () => Scope.DataSet.Current as crmWydarzenie,
                ApplyObject = (current, selected) =>
                {
                    // The reference, its id and its colour are set together, so the event takes on
                    // the calendar's colour whenever its calendar is chosen.
                    current.crmKalendarz = selected;
                    current.IdKalendarza = selected.IdKalendarza;
                    current.Kolor = selected.Kolor;

                }
            };

           ca.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }
           
        /// <summary>
        /// When a contact is chosen, the view's current participant receives the contact id, name,
        /// e-mail and phone in one step; null arguments or no found object leave it unchanged.
        /// </summary>
        internal void InitLookupOsobaKontaktowaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            KontaktyLookupsConfiguration.MakeKontaktEmailTelefonConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += new ApplyDataHandler(
  (object o, ApplyDataArgs e)=> {
                if (e == null)
                    return;

                crmUczestnikWydarzenia uw = _view.crmUczestnikWydarzeniaCurrent.Current;
                if (e.FoundObject == null)
                    return;
                // The id is read through GetPropertyValue, while the name, e-mail and phone are
                // read as columns of the found DataRow.
                uw.IdKontaktu = (long)e.FoundObject.GetPropertyValue("IdKontaktu");
                DataRow FoundRow = e.FoundObject as DataRow;
                uw.NazwaKontaktu = (string)FoundRow["NazwaKontaktu"];
                var em = FoundRow["Email"];
                // Database nulls become empty strings; for example, a contact with no e-mail
                // stores Email as "".
                uw.Email = em != System.DBNull.Value ? (string)em : "";
       
                var telefon = FoundRow["Telefon"];
                uw.Telefon = telefon != System.DBNull.Value ? (string)telefon : "";
            } 
            );

        }

        /// <summary>
        /// Restricts the e-mail lookup to elements of the current participant's contact by setting
        /// the id filter before every query, so it follows participant changes.
        /// </summary>
        internal void InitLookupEmailsRepositoryItem(AutoCompleteRepositoryItem repositoryItem)
        {
            KontaktyLookupsConfiguration.MakeElementKontaktuConfiguration(repositoryItem, "E-mail");
            repositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += new CancelEventHandler(
            (object o, CancelEventArgs e)=> 
            {
                crmUczestnikWydarzenia uw = _view.crmUczestnikWydarzeniaCurrent.Current;
                FreeQueryEngine fqe = repositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
                SqlQueryStringMaker sqsm = fqe.QueryStringMaker as SqlQueryStringMaker;
                QueryElementKontaktuEmail qek = sqsm.Settings as QueryElementKontaktuEmail;
                qek.FwIdKontaktu.Use = true;
                // With no current participant the filter stays switched on, with -1 as its value.
                long id = -1;
                if (uw != null)
                    id = uw.IdKontaktu;
                qek.FwIdKontaktu.SetValuesAndUse(id);
            });
            repositoryItem.BusinessBindingOperator.OnApplyData += new ApplyDataHandler(
             (object o, ApplyDataArgs e) =>
             {
                 if (e == null) return;
                 crmUczestnikWydarzenia uw = _view.crmUczestnikWydarzeniaCurrent.Current;
                 // A cleared lookup empties Email, while a found object that is not
                 // wspElementKontaktu leaves the previous value in place.
                 if (e.FoundObject == null)
                     uw.Email = "";
                 else 
                     if (e.FoundObject is wspElementKontaktu)
                     {
                         uw.Email = (e.FoundObject as wspElementKontaktu).Wartosc;
                     }
             });
            repositoryItem.AcceptLookupText = true;

        }

        /// <summary>
        /// Mirrors the e-mail lookup with the "Telefon" element type, using the same per-query
        /// contact filter and writing the choice to the participant's Telefon.
        /// </summary>
        internal void InitLookupTelefonRepositoryItem(AutoCompleteRepositoryItem repositoryItem)
        {
            KontaktyLookupsConfiguration.MakeElementKontaktuConfiguration(repositoryItem, "Telefon");
            repositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += new CancelEventHandler(
      (object o, CancelEventArgs e) =>
      {
          crmUczestnikWydarzenia uw = _view.crmUczestnikWydarzeniaCurrent.Current;
          FreeQueryEngine fqe = repositoryItem.QueryOperator.QueryEngine as FreeQueryEngine;
          SqlQueryStringMaker sqsm = fqe.QueryStringMaker as SqlQueryStringMaker;
          QueryElementKontaktuEmail qek = sqsm.Settings as QueryElementKontaktuEmail;
          qek.FwIdKontaktu.Use = true;
          long id = -1;
          if (uw != null)
              id = uw.IdKontaktu;
          qek.FwIdKontaktu.SetValuesAndUse(id);
      });
            repositoryItem.BusinessBindingOperator.OnApplyData += new ApplyDataHandler(
             (object o, ApplyDataArgs e) =>
             {
                 if (e == null) return;
                 crmUczestnikWydarzenia uw = _view.crmUczestnikWydarzeniaCurrent.Current;
                 if (e.FoundObject == null)
                     uw.Telefon = "";
                 else
                     if (e.FoundObject is wspElementKontaktu)
                     {
                         uw.Telefon = (e.FoundObject as wspElementKontaktu).Wartosc;
                     }
             });
            repositoryItem.AcceptLookupText = true;

        }

        /// <summary>
        /// Offers a fixed choice of three reminder types, each with its key equal to its display
        /// value, in a popup 100 wide.
        /// </summary>
        internal void InitLookupTypRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            List<SymbolWithName> symbols = new List<SymbolWithName>() { 
            new SymbolWithName(){
            Key = "Pop-up", Value = "Pop-up"},
            new SymbolWithName(){
            Key = "E-mail", Value = "E-mail"},
            new SymbolWithName(){
            Key = "SMS", Value = "SMS"}
        
            };
            LookupConfigurator.MakeSelectFromSymbolsWithNames(lookupItem,
            symbols);
            lookupItem.ResultsViewOperator.PopupSize = new System.Drawing.Size()
                {Width = 100};
        }


        /// <summary>
        /// Static localization keys in the SELTENIX.ERP.CRM scope, each carrying the Polish text
        /// for one time unit: minute, hour, day and week.
        /// </summary>
        public static LocalizationKey lkMinute = new LocalizationKey("SELTENIX.ERP.CRM")
        {PurposeEnum = LocalizationPurposeEnum.NazwyPol,
            Key = "Minute",
            PL = "min"
        };

        public static LocalizationKey lkHour = new LocalizationKey("SELTENIX.ERP.CRM")
        {PurposeEnum = LocalizationPurposeEnum.NazwyPol,
            Key = "Hour",
            PL = "godz."
        };

        public static LocalizationKey lkDay = new LocalizationKey("SELTENIX.ERP.CRM")
        {PurposeEnum = LocalizationPurposeEnum.NazwyPol,
            Key = "Day",
            PL = "dni"
        };

        public static LocalizationKey lkWeek = new LocalizationKey("SELTENIX.ERP.CRM")
        {PurposeEnum = LocalizationPurposeEnum.NazwyPol,
            Key = "Week",
            PL = "tygodnie"
        };

        /// <summary>
        /// Offers three time units for a reminder; choosing one recalculates the reminder's
        /// CzasAlarmu.
        /// </summary>
        internal void InitLookupTimePartRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            List<SymbolWithName> symbols = new List<SymbolWithName>() { 
              new SymbolWithName(){
              Key = "min.", Value = "min."},
              new SymbolWithName(){
              Key = "godz.", Value = "godz."},
              new SymbolWithName(){
              Key = "dni", Value = "dni"}
            
            };
            LookupConfigurator.MakeSelectFromSymbolsWithNames(lookupItem,
                symbols);

            lookupItem.BusinessBindingOperator.OnApplyData += new ApplyDataHandler(
                (object o, ApplyDataArgs e) =>
                {
                    if (e == null) return;

                    SymbolWithName swn = e.FoundObject as SymbolWithName;
                    if (swn == null) return;
                    // The reminder is the view's current one at the moment of selection, and the
                    // event is the scope's current row.
                    crmPrzypomnienie p = _view.crmPrzypomnienieCurrent.Current;
                    crmWydarzenie wyd = Scope.DataSet.Current as crmWydarzenie;
                    // The alarm time comes from the event start, the chosen unit key and the
                    // reminder's CzasPrzed; DataRozpoczecia.Value throws InvalidOperationException
                    // if the event has no start date.
                    p.CzasAlarmu = crmPrzypomnienie.WyliczCzasAlarmu(wyd.DataRozpoczecia.Value, swn.Key, p.CzasPrzed);
            }   
                );
            lookupItem.ResultsViewOperator.PopupSize = new System.Drawing.Size()
            { Width = 100 };
        }

        [GinaCommand(RootKey = "WydarzenieCykliczne")]
        public void cmdWydarzenieCykliczne(CommandExecutionContext cec)
        {
            // The form works on the "Szablon" element, which is seeded below before the form runs.
            FormScope frmScope = new FormScope(Scope, "SzablonPowtarzaniaForm");
            if (!string.IsNullOrEmpty(crmWydarzenieCurrent.PowtarzanieInfo))
            {
                // A stored pattern is read from XML with the scheduler's persistence helper and
                // converted to SzablonPowtarzania, so the form opens showing the existing
                // recurrence.
                RecurrenceInfo ri = RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(crmWydarzenieCurrent.PowtarzanieInfo);
                frmScope.Elements["Szablon"] = SchedulerHelper.ToSzablonPowtarzania(ri);
            }
            else
                frmScope.Elements["Szablon"] = new SzablonPowtarzania(crmWydarzenieCurrent.DataRozpoczecia);

            // Only at the Committed stage of "Zatwierdz" is the event changed: the possibly edited
            // pattern is serialised back to XML, Typ is set to 1 and the event is flagged as
            // recurring.
            frmScope.AddCommandHandler(ExecutionStage.Committed, "Zatwierdz", (s, e) =>
            {
                var szablonPowtarzania = frmScope.Elements["Szablon"] as SzablonPowtarzania;
                crmWydarzenieCurrent.PowtarzanieInfo = SchedulerHelper.ToXml(szablonPowtarzania);
                crmWydarzenieCurrent.Typ = 1;
                crmWydarzenieCurrent.CzyCykliczne = true;
            });
          
            // The command context is finished from the BeginRun callback, so the command ends when
            // that callback runs, not when this method returns.
            frmScope.BeginRun(
                (o, e) =>
                {
                    cec.Finished();
                });
        }
       
    }
}
