/*
 * Presenter for the editor that sends a product base to a data collector. Created builds a
 * WyslijTowaryNaKolektor model, optionally seeded with product ids from the scope element "Ids",
 * and binds it to the view. Every later read goes through WyslijCurrent, which reads the model
 * back from that binding. The three InitLookup methods make the autocomplete editors write the
 * chosen price type, collector and warehouse into the model. Sending checks that a collector was
 * chosen and freezes the UI. It then creates the collector, queries product data using the
 * optional price type and warehouse, uploads it, unfreezes the UI and closes the scope.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using Csla;
using SELTENIX.ERP.PDC.BO;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.PDC.Client
{
    public class WyslijTowaryNaKolektorEditorPresenter : IPresenter
    {
        public static LocalizationKey lkTrwaWysylanieBazyNaKolektor = new LocalizationKey("SELTENIX.ERP.PDC")
        {
         PurposeEnum = LocalizationPurposeEnum.MessageBox,
         Key="TrwaWysylanieBazyNaKolektor",
         PL="Trwa wysyłanie bazy towarowej na kolektor"
        };
        public static LocalizationKey lkNieWybranoKolektora = new LocalizationKey("SELTENIX.ERP.PDC")
        {
         PurposeEnum = LocalizationPurposeEnum.MessageBox,
         Key="NieWybranoKolektora",
         PL= "Nie wybrano kolektora"
        };
        #region Contructor and View

        public WyslijTowaryNaKolektorEditorPresenter(IView view)
        {
            // The explicit cast throws InvalidCastException for any view that is not a
            // WyslijTowaryNaKolektorEditorControl.
            _view = (WyslijTowaryNaKolektorEditorControl)view;
        }

        private WyslijTowaryNaKolektorEditorControl _view;

        public IView View
        {
            get { return _view; }
            set { _view = (WyslijTowaryNaKolektorEditorControl)value; }
        }

        private ViewScope _scope;
        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        #endregion
        #region Object Events
        public void Created()
        {
           var model = new WyslijTowaryNaKolektor();
           
           if (Scope.Elements.ContainsKey("Ids"))
           {
              // The as-cast yields null when the element is not a List<long>.
              model.IdWybranychTowarow = (Scope.Elements["Ids"]) as List<long>;
           }

           // WyslijCurrent and every command depend on this binding being set here first.
           _view.BindingSource.DataSource = model;

        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        #endregion
        #region Presenter Members

        private WyslijTowaryNaKolektor WyslijCurrent
        {
            // Casts the bound data source back to the model, so any other data source type throws
            // here.
            get { return ((WyslijTowaryNaKolektor)_view.BindingSource.DataSource); }
        }


        [GinaCommand]
        public void cmdWybierzTowary(CommandExecutionContext cec)
        {
           var towSelect = new SelectScope(Scope) { ScopedType = typeof(SELTENIX.ERP.Mag.BO.towTowar)};
           // Multiple selection; the ids are read from every object in focus.
           towSelect.SelectMode= SelectModeEnum.MultipleBusinessObjects;
           towSelect.DefaultUiTarget = ModalTarget.Main;
           towSelect.AddCommandHandler(ExecutionStage.After, "Select",
                (o, e) =>
                {
                   List<long> tmp = new List<long>();
                   foreach(var x in towSelect.DataSet.ObjectsInFocus.Objects)
                   {
                      tmp.Add((long)x.GetPropertyValue("IdTowaru"));
                   }
                   // The new list replaces the earlier selection instead of adding to it.
                   WyslijCurrent.IdWybranychTowarow = tmp;
                });
           towSelect.BeginRun((o, e) => { cec.Finished(e); });
        }

        [GinaCommand]
        public void cmdWyslijNaKolektor(CommandExecutionContext cec)
        {
           
           // An IdKolektora of 0 is treated as no collector chosen; the lookup handler is what
           // sets a real id.
           if (WyslijCurrent.IdKolektora == 0)
           {
              new MsgBox() { BoxType = MsgBoxType.Critical, Buttons = MsgBoxButtons.OK, LocalizationKey = lkNieWybranoKolektora }.Show();
              cec.CancelIt = true;
              cec.Finished();
              return;
           }
           // Freezes the UI on the UI thread. Each exit path below unfreezes it the same way.
           Sync.Synchronize(()=>Cops.Ui.Freeze(lkTrwaWysylanieBazyNaKolektor));
           DataCollectorCreator kolCrt = new DataCollectorCreator(WyslijCurrent.IdKolektora);
           kolCrt.BeginCreate((o, e)=>
              {
              if (e.Error != null)
              {
                 Sync.Synchronize(()=>Cops.Ui.UnFreeze());
                 cec.Finished(e.Error);
                 return;
              }
              // The price type is sent only when CzyWyslacCeneSprzedazy is set and the warehouse
              // only when CzyWysylacStany is set; with both unset the query gets just the product
              // ids.
              var query= new PobierzTowaryDlaKolektora(WyslijCurrent.IdWybranychTowarow);
              if (WyslijCurrent.CzyWyslacCeneSprzedazy)
                 query.IdTypuCeny = WyslijCurrent.IdTypuCeny;
              if(WyslijCurrent.CzyWysylacStany)
                 query.IdMagazynu  = WyslijCurrent.IdMagazynu;
              
              query.BeginExecute((o2, e2)=>
                 {
                 if (e2.Error != null)
                 {
                    Sync.Synchronize(()=>Cops.Ui.UnFreeze());
                    cec.Finished(e2.Error);
                    return;
                 }                 
                 // The finally block unfreezes the UI whether the upload succeeds or throws. An
                 // exception is passed to Finished, and only success closes the scope.
                 try
                 {
                    var source=e2.Object.Fields;
                    // The collector comes from the creator's result e, captured from the outer
                    // callback.
                    var collector=e.Object.DataCollector as IDataCollector;
                    
                    collector.UploadData(source);
                 }
                 catch (Exception exc)
                 {
                    cec.Finished(exc);
                    return;
                 }
                 finally 
                 {
                    Sync.Synchronize(()=>Cops.Ui.UnFreeze());
                 }
                 cec.FinishAndCloseScope();
              });
              });
        }

        #endregion
        #region Methods

        internal void InitLookupTypCeny(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
           Mag.Client.Lookups.CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, false);
           
           // A null FoundObject leaves the current price type unchanged. Otherwise IdTypuCeny is
           // unboxed as an int.
           autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += new SELTENIX.Core.Controls.AutoComplete.ApplyDataHandler((ed, e) =>
              {
                 if (e.FoundObject == null)                    
                    return;
                WyslijCurrent.IdTypuCeny = (int)e.FoundObject.Get("IdTypuCeny");
              });
        }

        internal void InitLookupKolektorDanych(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            Client.Lookups.pdcKolektorLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
     
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += new SELTENIX.Core.Controls.AutoComplete.ApplyDataHandler((o, e) =>
                {
                    if (e.FoundObject == null)                    
                        return;
                    // The found collector's IdKolektora is unboxed as an int, which makes the send
                    // command's zero check pass.
                    WyslijCurrent.IdKolektora = (int)e.FoundObject.Get("IdKolektora");
                });
        }

        internal void InitLookupMagazyn(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            Mag.Client.Lookups.magLokalizacjaLookupConfiguration.MakeStandardConfigurationWithoutZero(autoCompleteRepositoryItem);

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += new SELTENIX.Core.Controls.AutoComplete.ApplyDataHandler((ed, e) =>
                {
                    if (e.FoundObject == null)                    
                        return;
                    // The warehouse id is taken from the location's IdLokalizacji and unboxed as a
                    // long.
                    WyslijCurrent.IdMagazynu = (long)e.FoundObject.Get("IdLokalizacji");
                });
        }


        #endregion

    }
}
