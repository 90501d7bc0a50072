/*
 * Drives the editor for a bank's list of currency exchange rates: it wires the bank lookup, adds
 * and removes rate rows, reloads rates for the chosen bank and date, and asks whether to save
 * pending changes before the bank changes. The edited ListaKursow is always the current object of
 * the view scope's data set, so Scope must be set before any member that reads it. A dictionary of
 * currency ids mirrors the rows in the list; it is filled in AfterShow, rebuilt after each reload,
 * and consulted so the insert command skips currencies already present. Loads and saves run
 * asynchronously, with the UI frozen until their callbacks unfreeze it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;


namespace SELTENIX.ERP.Mag.WinForms.Views
    {
    /// <summary>
    /// Presenter for the rate-list editor, holding the view, its scope, the currency-id set and the
    /// Nowy flag shared by the save prompt and the reload callback.
    /// </summary>
    internal class ListaKursowEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
        {
        private ListaKursowEditorControl _view;

        #region Constructor(s)

			public ListaKursowEditorPresenter(IView view)
				{
				// The cast throws InvalidCastException for any other view type; the View setter
				// casts the same way.
				_view = (ListaKursowEditorControl)view;
				}

		#endregion
    
        #region private : InitLookupBankRepositoryItem
            internal void InitLookupBankRepositoryItem(AutoCompleteRepositoryItem bankRepositoryItems)
            {

                // The lookup is configured first, then validation and apply handlers are hooked;
                // the Validating handler offers to save a dirty list before the bank changes.
                SELTENIX.ERP.Mag.Client.Lookups.sloBankLookupConfiguration.MakeStandardConfigurationById2(bankRepositoryItems);
                bankRepositoryItems.Validating += new CancelEventHandler(bankRepositoryItems_Validating);
                bankRepositoryItems.BusinessBindingOperator.OnApplyData += delegate(object ed, ApplyDataArgs e)
                                            {
                                                // Only a found bank is applied: its id and name are
                                                // copied into the list, then the rates for that bank
                                                // and the list's date are reloaded.
                                                if (e.FoundObject != null)
                                                {
                                                    ListaKursow.IdBanku = (long)e.FoundObject.GetPropertyValue("IdBanku");
                                                    ListaKursow.NazwaBanku = (string)e.FoundObject.GetPropertyValue("Nazwa");
                                                    PobierzListaWaluty();
                                                }
                                            };
            }


        #endregion

        #region GinaCommands(s)
        [GinaCommand(RootKey = "Pozycje", IsDsCurrent = true)]
        public void cmdUsun(CommandExecutionContext cec)
            {
            // With no current row nothing is removed and cec.Finished is not called.
            if (_view.Pozycje.Current != null)
                {
                ListaKursow.finKursWaluts.Remove(_view.Pozycje.Current);
                cec.Finished();
                }
            
            }

        [GinaCommand(RootKey = "Pozycje")]
        public void cmdWstawWaluty(CommandExecutionContext cec)
            {
            // Opens a modal multi-select over currencies, restricted by the where clause to
            // non-base currencies.
            SelectScope selectscope = new SelectScope(Scope);
            selectscope.ScopedType = typeof(finWaluta);

            selectscope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem { Where = "CzyWalutaBazowa = 0" };
            selectscope.SelectMode = SelectModeEnum.MultiSelect;
            selectscope.UiTarget = ModalTarget.Main;
            selectscope.AddCommandHandler(ExecutionStage.Execution, "Select", delegate
                                                                     {
                                                                     // A selected currency whose id is already in
                                                                     // walutyDic is skipped, so each currency appears in
                                                                     // the list at most once; new rows take the list's
                                                                     // bank and date.
                                                                     foreach (object c in selectscope.DataSet.ObjectsInFocus.Objects)
                                                                         {
                                                                         PropertyAccessor accessor = c.GetPropertyValueAccessor();
                                                                         int idWaluty = (int)accessor["IdWaluty"];
                                                                         if (!walutyDic.ContainsKey(idWaluty))
                                                                             {
                                                                             finKursWalut kw = ListaKursow.finKursWaluts.AddNew();
                                                                             kw.IdBanku = ListaKursow.IdBanku;
                                                                             kw.Data = ListaKursow.Data;
                                                                             kw.IdWaluty = idWaluty;
                                                                             kw.SymbolWaluty = (string)accessor["Symbol"];
                                                                             // MarkClean keeps an added row that has no rates yet
                                                                             // from counting as a change by itself.
                                                                             kw.MarkClean();
                                                                             walutyDic.Add(idWaluty, idWaluty);
                                                                             }
                                                                         }
                                                                     });
            // The command completes through cec.FinishedAsyncHandler when the select scope ends.
            selectscope.BeginRun(cec.FinishedAsyncHandler);

            }
        #endregion

        #region PobieranieListyWaluty

        /// <summary>
        /// Fetches rates for the list's current bank and date; the UI stays frozen with the
        /// fetching message until the callback unfreezes it, which happens before the error check,
        /// so an error also releases the UI.
        /// </summary>
        public void PobierzListaWaluty()
            {
            ListaKursow.BeginGet(new finKursWaluts.BankCriteria(ListaKursow.IdBanku, ListaKursow.Data),
                                            (o, e) =>
                                                {
                                                    Cops.Ui.UnFreeze();
                                                    if (e.Error != null)
                                                        e.ShowIt();
                                                    else
                                                        {

                                                        // When the server returns no stored rows and Nowy is
                                                        // set, the rows already on screen are kept and moved
                                                        // to the new bank and date instead of being
                                                        // replaced. Example: switching to the NBP bank keeps
                                                        // each row's average rate but clears buy and sell;
                                                        // for another bank, a row with neither buy nor sell
                                                        // loses its average too.
                                                        if ((e.Object.finKursWaluts.Count == 0 || e.Object.finKursWaluts[0].IsNew) && Nowy)
                                                            {
                                                            finKursWalut kw;
                                                            foreach (finKursWalut w in ListaKursow.finKursWaluts)
                                                                {
                                                                kw = w;
                                                                kw.Data = ListaKursow.Data;
                                                                kw.IdBanku = ListaKursow.IdBanku;
                                                                if (kw.IdBanku == Konfig.IdBankuNBP)
                                                                    {
                                                                    kw.KursSprzedazy = null;
                                                                    kw.KursZakupu = null;
                                                                    }
                                                                else if (kw.KursSprzedazy == null && kw.KursZakupu == null)
                                                                    kw.KursSredni = null;
                                                              
                                                                // Rows become new so a save inserts them for the new
                                                                // bank, but a row left with no rate at all is marked
                                                                // clean again so it is not counted as a change.
                                                                kw.MarkNew();
                                                                if (kw.KursSprzedazy == null && kw.KursSredni == null && kw.KursZakupu == null)
                                                                    kw.MarkClean();
                                                                }
                                                            }
                                                        else
                                                            {    
                                                            // Otherwise the fetched rows replace the list and
                                                            // MarkOld flags it as already stored.
                                                            ListaKursow.finKursWaluts = e.Object.finKursWaluts;
                                                            ListaKursow.MarkOld();
                                                            }

                                                        // ---> updating dictionnary
                                                        walutyDic.Clear();
                                                        finKursWalut param;
                                                        // Rebuilding the id set from the final rows keeps
                                                        // the duplicate check in cmdWstawWaluty in step with
                                                        // whatever this callback left in the list.
                                                        foreach (finKursWalut w in ListaKursow.finKursWaluts)
                                                            {
                                                            param = w;
                                                            walutyDic.Add(param.IdWaluty, param.IdWaluty);
                                                            }
                                                        // <--- updating dictionnary
                                                        }
                                                });
            Cops.Ui.Freeze(lkTrwaPobieranieDanych);
                
            }

        #endregion

        #region QuestionSave

        private void bankRepositoryItems_Validating(object sender, CancelEventArgs e)
            {
            CzyZapisacZmiana(e);
            }


      /// <summary>
      /// Only a dirty list prompts; Nowy records whether its first row is still unsaved, which the
      /// reload callback later uses to carry the rows over to the next bank. Answering No lets
      /// validation pass without saving.
      /// </summary>
      public void CzyZapisacZmiana(CancelEventArgs e)   
        {
        if (ListaKursow.IsDirty)
            {
            Nowy = ListaKursow.finKursWaluts.Count > 0 && ListaKursow.finKursWaluts[0].IsNew;
       
            MsgBoxResult resSaveScope = new SELTENIX.Core.Client.Interfaces.MsgBox() { LocalizationKey = lkCzyZapisacZmiany, BoxType = MsgBoxType.Question, Buttons = MsgBoxButtons.YesNo }.Show();
            if (resSaveScope == MsgBoxResult.Yes)
                {

                // The save runs asynchronously, so the bank change is held here until it has
                // finished; leaving the field again afterwards applies the chosen bank.
                e.Cancel = true;
                // On success MarkOld flags the list as stored; on failure the error is shown to
                // the user.
                ListaKursow.BeginSave(delegate(object os, DataPortalResult<IBusinessElement> es)
                                          {
                                              Cops.Ui.UnFreeze();
                                              if (es.Error != null)
                                                  {                                                  
                                                  es.Error.ShowIt();
                                                  e.Cancel = true;
                                                  
                                                  }
                                              else
                                                  ListaKursow.MarkOld();
                                          }
                    ); 
                   
                // Freeze shows the saving message until the save callback unfreezes the UI.
                Cops.Ui.Freeze(lkTrwaZapisywanieKursyWalut);
                 
                }
            }
        }
            #endregion
        /// <summary>
        /// Localized text for the save-changes question asked in CzyZapisacZmiana.
        /// </summary>
        public static LocalizationKey lkCzyZapisacZmiany = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            Key = "CzyZapisacZmiany?",
            PL = "Zapisać zmiany ?",
            PurposeEnum = LocalizationPurposeEnum.UiReturn

        }; 
			#region View

			public IView View
				{
				get { return _view; }
				set { _view = (ListaKursowEditorControl)value; }
				}

			#endregion

			#region Scope

			private ViewScope bud;

			/// <summary>
			/// Must be set before ListaKursow or the commands are used, since both read its data
			/// set.
			/// </summary>
			public ViewScope Scope
				{
				get { return bud; }
				set { bud = value; }
				}

			#endregion

			#region Created

			public  void Created()
				{       
				}

			#endregion

			#region BeforeShow

			public  void BeforeShow()
				{
				}

			#endregion

			#region AfterShow

			public void AfterShow()
				{
				// Seeds the id set from the rows loaded with the list; Dictionary.Add throws
				// ArgumentException if two rows share an IdWaluty.
				foreach (finKursWalut w in ListaKursow.finKursWaluts )
					{
                    walutyDic.Add(w.IdWaluty, w.IdWaluty);
					}    
				}

			#endregion

			#region ListaKursow

			public ListaKursow ListaKursow
				{
                // Read on every access, so it follows whatever object the scope's data set
                // currently points to, including after a reload.
                get { return (ListaKursow)Scope.DataSet.Current; }
				}

			#endregion
			#region IDisposable Members

			public void Dispose()
				{
				}

			#endregion

			#region IPresenter Members


                public List<ViewScope> GetSubScopes()
                    {
                    // The editor exposes no sub-scopes.
                    return null;
                    }

                #region lkTrwaZapisywanieKursyWalut
                    /// <summary>
                    /// Message shown while the UI is frozen during a save.
                    /// </summary>
                    public static LocalizationKey lkTrwaZapisywanieKursyWalut = new LocalizationKey("SELTENIX.ERP.Mag")
                {
                Key = "TrwaZapisywanieKursyWalut",
                PL = "Trwa zapisywanie kursy walut ...",
                PurposeEnum = LocalizationPurposeEnum.UiReturn
                };
                #endregion
                #region lkTrwaPobieranieDanych
                /// <summary>
                /// Message shown while the UI is frozen during a rate fetch.
                /// </summary>
                public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag")
                {
                Key = "TrwaPobieranieDanych",
                PL = "Trwa pobieranie danych ...",
                PurposeEnum = LocalizationPurposeEnum.UiReturn
                };

                #endregion

                /// <summary>
                /// Set of currency ids present in the list, with key and value both the id; used as
                /// a duplicate guard when inserting currencies.
                /// </summary>
                private Dictionary<int, int> walutyDic = new Dictionary<int, int>();
                #endregion

                #region ICurrentChangedSubscriber Members

                public void CurrentChanged(bool firstTime)
                    {
                    // Only the first change initialises the business controller registered for the
                    // scope's scoped type; later changes do nothing.
                    if (firstTime)
                        {
                        SingleBusinessViewScope sbvs = Scope as SingleBusinessViewScope;
                        SELTENIX.Core.Client.Business.Interfaces.IBusinessController bc = Cops.Business.Controllers[sbvs.ScopedType];
                        if (bc != null)
                            bc.Init(sbvs);
                        }
                    }

                #endregion

                #region IBreakPlaceContainer Members

                public void BreakPlace()
                {

                }

                #endregion

                /// <summary>
                /// Set by CzyZapisacZmiana when the dirty list's first row is unsaved; read by the
                /// reload callback to decide whether to keep the on-screen rows.
                /// </summary>
                bool Nowy = false;
    
        }
    }
