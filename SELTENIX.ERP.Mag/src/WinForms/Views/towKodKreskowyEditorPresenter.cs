/*
 * Backs an editor for one barcode of a goods item, with the edited barcode taken from
 * Scope.DataSet.Current. On the first current change it initializes the business controller
 * registered for the scope's type, if there is one. The unit lookup offers only the item's units
 * and resolves the picked unit object, loading it asynchronously when needed. Both commands copy
 * the edited barcode into a new entry of the item's barcode collection. One then closes the scope,
 * and the other binds a fresh barcode so the next one can be entered.
 */
#pragma warning disable 0436
using System.Collections.Generic;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
   /// <summary>
   /// Prezenter dla towKodKreskowyEditorControl
   /// </summary>
   internal class towKodKreskowyEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber
   {
      #region ctor

      public towKodKreskowyEditorPresenter(IView view)
      {
         // The view must be a towKodKreskowyEditorControl, or the cast throws.
         _view = (towKodKreskowyEditorControl)view;
      }

      #endregion


      #region IPresenter Members

      public IView View
      {
         get { return _view; }
         set { _view = (towKodKreskowyEditorControl)value; }

      }

      public ViewScope Scope { get; set; }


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

      private towKodKreskowy KodKreskowyCurrent
      {
         get { return (towKodKreskowy)Scope.DataSet.Current; }
      }

      public towTowar TowarCurrent
      {
         get
         {
            // Prefers the parent item returned by GetParenttowTowar and falls back to the
            // barcode's Towar property when that is null.
            var result = KodKreskowyCurrent.GetParenttowTowar() ?? KodKreskowyCurrent.Towar;
            return result;
         }
      }


      public void Dispose()
      {
      }

      #endregion

      #region ISubScopesProvider Members

      public List<ViewScope> GetSubScopes()
      {
         // Returns null rather than an empty list.
         return null;
      }

      #endregion

      #region ICurrentChangedSubscriber Members

      public void CurrentChanged(bool firstTime)
      {
         // Runs only on the first change. The scope must be a SingleBusinessViewScope, otherwise
         // scope is null and reading ScopedType throws.
         if (firstTime)
         {
            var scope = Scope as SingleBusinessViewScope;

            var controller = ERP.Mag.Client.Cops.Business.Controllers[scope.ScopedType];

            if (controller != null)
               controller.Init(scope);
         }
      }

      #endregion

      #region IBreakPlaceContainer Members

      public void BreakPlace()
      {
      }

      #endregion

      private towKodKreskowyEditorControl _view;



      internal void InitLookupJednostkaKK(AutoCompleteRepositoryItem jednostkaKK)
      {
         // Limits the lookup to units of the item of the barcode currently bound in the view.
         JednostkaMiaryLookupConfiguration.MakeConfigurationJednostkiTowaru(
               jednostkaKK, () =>
                            {
                               var kod = _view.BindingSource.Current as towKodKreskowy;
                               return kod.Towar;
                            });



         jednostkaKK.BusinessBindingOperator.OnApplyData += (o, e) =>
                                                            {
                                                               if (e.FoundObject == null)
                                                               {
                                                                  return;
                                                               }
                                                               var kk = _view.BindingSource.Current as towKodKreskowy;
                                                               // The unit id is unboxed from IdJednostkiMiary. If
                                                               // the found object is already a towJednostkaMiary it
                                                               // is used directly. Otherwise it is fetched by id,
                                                               // with null treated as 0, and a failed fetch leaves
                                                               // the unit unchanged.
                                                               kk.IdJednostki = (int)e.FoundObject.GetPropertyValue("IdJednostkiMiary");
                                                               if (e.FoundObject is towJednostkaMiary)
                                                               {
                                                                  kk.towJednostkaMiary = (towJednostkaMiary)e.FoundObject;
                                                               }
                                                               else
                                                               {
                                                                  towJednostkaMiary.BeginGet(kk.IdJednostki ?? 0,
                                                                                             (o2, e2) =>
                                                                                             {

                                                                                                if (e2.Error == null)
                                                                                                {

                                                                                                   kk.towJednostkaMiary = e2.Object;
                                                                                                }
                                                                                             });
                                                               }

                                                            };
      }



      #region commands

      [GinaCommand]
      public void ZatwierdzNowyKodKreskowyTowaru(CommandExecutionContext cec)
      {
         // Keeps the editor open for another barcode.
         DodajKodKreskowy(cec, false);
      }
      [GinaCommand]
      public void cmdZatwierdzNowyKodKreskowyTowaruIZamknij(CommandExecutionContext cec)
      {
         DodajKodKreskowy(cec, true);
      }

      private void DodajKodKreskowy(CommandExecutionContext cec, bool closeForm)
      {

         // The edited barcode itself is never added. Its values are copied into a new entry
         // appended to the item's collection.
         var kod = TowarCurrent.towKodKreskowys.AddNew();
         kod.KodKreskowy = KodKreskowyCurrent.KodKreskowy;
         kod.IdJednostki = KodKreskowyCurrent.IdJednostki;
         kod.towJednostkaMiary = KodKreskowyCurrent.towJednostkaMiary;

         // A unit that is not loaded yet is fetched asynchronously, and the callback may fill it
         // after the command has continued.
         if (kod.towJednostkaMiary == null)
         {
            towJednostkaMiary.BeginGet(kod.IdJednostki ?? 0,
                                       (o2, e2) =>
                                       {

                                          if (e2.Error == null)
                                          {

                                             kod.towJednostkaMiary = e2.Object;
                                          }
                                       });
         }

         // Closing marks only the edited barcode clean. The copy added above stays in the item's
         // collection.
         if (closeForm)
         {
            KodKreskowyCurrent.MarkClean();
            cec.FinishAndCloseScope();
         }
         else
            towKodKreskowy.BeginNewChild(new towKodKreskowy.TowarCriteria(TowarCurrent), (o, e) =>
                                                                                         {
                                                                                            // Otherwise a new child barcode for the same item is
                                                                                            // created and bound in place of the edited one.
                                                                                            // cec.Finished is called only when that creation
                                                                                            // succeeds.
                                                                                            if (e.Error == null)
                                                                                            {
                                                                                               _view.BindingSource.DataSource = e.Object;
                                                                                               cec.Finished();
                                                                                            }
                                                                                         });
      }

      #endregion
   }
}
