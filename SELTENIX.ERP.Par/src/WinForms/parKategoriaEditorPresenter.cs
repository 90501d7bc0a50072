/*
 * Edits one category record (`parKategoria`), its ordered list of parameters and, for each
 * parameter, its ordered list of `parSlownik` entries, and also serves as the command target for
 * the editor's toolbar commands. The category is whatever `Scope.DataSet.Current` holds, so
 * `Scope` must be assigned before `CurrentChanged` or any command runs. Move commands swap the
 * `Kolejnosc` value of the current item with its neighbour. Delete commands renumber the remaining
 * items from 1 in their existing order. The `UstawCommand*` methods keep the command statuses in
 * step, hiding move-up on the first item and move-down on the last. `CurrentChanged` does one-time
 * initialization on its first call and refreshes the view's navigation bar, positions and
 * parameters on every call.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Par.BO;
using IView = SELTENIX.Core.Client.Interfaces.IView;
using static SELTENIX.ERP.Par.Client.Cops;

#endregion

namespace SELTENIX.ERP.Par.WinForms
{
    /// <summary>
    /// Presenter bound to one `parKategoriaEditorControl`. It reads selection from the view
    /// (`Parametry.Current`, `Slowniki.Current`) and writes ordering and status changes back
    /// through the business objects and `Scope.Commands`.
    /// </summary>
    internal class parKategoriaEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        /// <summary>
        /// Held as the concrete control type because the presenter calls members that `IView` does
        /// not declare. Both the constructor and the `View` setter cast, so any other `IView` fails
        /// with `InvalidCastException`.
        /// </summary>
        private parKategoriaEditorControl _view;

        public parKategoriaEditorPresenter(IView view)
        {
            _view = (parKategoriaEditorControl) view;
        }

        #region Properties

        public IView View
        {
            get { return _view; }
            set { _view = (parKategoriaEditorControl) value; }
        }

        /// <summary>
        /// Assigned from outside. `parKategoria`, `CurrentChanged` and every status method read it,
        /// so it must be set before they run.
        /// </summary>
        public ViewScope Scope { get; set; }

        #endregion Properties

        public void Created()
        {
            _view.Created();
        }

        /// <summary>
        /// Reads the shared cache entry stored under `"Kategorie"` and casts it to the collection
        /// type.
        /// </summary>
        public parKategorias ParKategorias
        {
            get { return (parKategorias) Registry.Cache["Kategorie"]; }
        }

        #region IPresenter Members

        public void BeforeShow()
        {
            _view.BeforeShow();
        }

        public void AfterShow()
        {
        }

        /// <summary>
        /// The category being edited, taken from the scope's current data set row. The commands
        /// below use it without a null check, so they assume a current record exists.
        /// </summary>
        public parKategoria parKategoria
        {
            get { return (parKategoria) Scope.DataSet.Current; }
        }

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        /// <summary>
        /// Returns null; this presenter provides no sub scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // The first call expects a `SingleBusinessViewScope`. Its scoped type selects the
                // business controller, which is initialized only if one is registered, before the
                // view sets its initial focus.
                var scope = Scope as SingleBusinessViewScope;
                IBusinessController bc = Business.Controllers[scope.ScopedType];
                if (bc != null) bc.Init(scope);
                _view.SetInitialFocus();
            }

            // For an already saved category whose parent id differs from its previous value, the
            // view is told to load asynchronously. New records skip this check.
            if (!parKategoria.IsNew &&
                (parKategoria.IdNadKategoriiOld != parKategoria.IdNadKategorii))
            {
                _view.PobierzAsync = true;
            }
            // A null parent id is passed as 0.
            _view.UstawNavBar(parKategoria.IdNadKategorii ?? 0);

            // These run on every current-record change, after the navigation bar is set, so
            // positions and parameters always reflect the newly current category.
            _view.UstawPozycje();
            _view.UstawParametry();
        }

        public void BreakPlace()
        {
        }

        #endregion

        #region Commands

        #region Kategoria

        /// <summary>
        /// Moving the category itself is left entirely to the view; the presenter only marks the
        /// command finished.
        /// </summary>
        [GinaCommand(RootKey = "Kategoria", IsDsEditable = true)]
        public void cmdPrzeniesNaGore(CommandExecutionContext cec)
        {
            _view.PrzeniesWGore();
            cec.Finished();
        }

        [GinaCommand(RootKey = "Kategoria", IsDsEditable = true)]
        public void cmdPrzeniesWDol(CommandExecutionContext cec)
        {
            _view.PrzeniesWDol();
            cec.Finished();
        }

        #endregion

        #region Parametry

        #region PrzeniesNaGore

        /// <summary>
        /// Confirmation text shown by `cmdUsunParametr` before it removes a parameter that has a
        /// list of entries attached.
        /// </summary>
        public static LocalizationKey lkJestPrzypisanaListaDoParametru = new LocalizationKey("SELTENIX.ERP.Par")
                                                                         {
                                                                             Key = "JestPrzypisanaListaDoParametru",
                                                                             PL = "Jest lista przypisana do parametru, czy napewno chcesz usunąć tego parametru ?",
                                                                             PurposeEnum =
                                                                                 LocalizationPurposeEnum.
                                                                                 MessageBoxQuestion
                                                                         };


        /// <summary>
        /// Its key is the status reason given when a move-up command is hidden for the first item.
        /// </summary>
        public static LocalizationKey lkJestPierwszy = new LocalizationKey("SELTENIX.ERP.Par")
                                                       {
                                                           PurposeEnum =
                                                               LocalizationPurposeEnum.
                                                                   StatusMessage,
                                                           Key = "JestPierwszy",
                                                           PL = "Jest pierwszy"
                                                       };

        /// <summary>
        /// Its key is the status reason given when a move-down command is hidden for the last item.
        /// </summary>
        public static LocalizationKey lkJestOstatni = new LocalizationKey("SELTENIX.ERP.Par")
                                                      {
                                                          PurposeEnum =
                                                              LocalizationPurposeEnum
                                                              .
                                                              StatusMessage,
                                                          Key = "JestOstatni",
                                                          PL = "Jest ostatni"
                                                      };


        /// <summary>
        /// Its key is the status reason used whenever a whole group of parameter or entry commands
        /// is switched together.
        /// </summary>
        public static LocalizationKey lkBrakParametrow = new LocalizationKey("SELTENIX.ERP.Par")
                                                         {
                                                             PurposeEnum =
                                                                 LocalizationPurposeEnum.
                                                                     StatusMessage,
                                                             Key = "BrakParametrow",
                                                             PL = "Brak parametrów"
                                                         };

        [GinaCommand(RootKey = "Parametry", IsDsEditable = true, IsDsCurrent = true)]
        public void cmdPrzeniesParametrNaGore(CommandExecutionContext cec)
        {
            parParametr parametr = _view.Parametry.Current;
            // Stops when there is no current parameter or it is already first (Kolejnosc 1 or
            // less); UstawCommandParametru also hides this command there.
            if (parametr == null || parametr.Kolejnosc.Value <= 1)
            {
                cec.Finished();
                return;
            }
            // The dictionary is built before any value changes, so the neighbour lookup uses the
            // current, unchanged order.
            SortedDictionary<decimal, parParametr> slowniki = ParametrySortedDictionary();

            // Swap example: a parameter at 3 gives its 3 to the item keyed 2, then becomes 2. The
            // neighbour must be updated first because it reads the parameter's old value. A gap in
            // the numbering makes the lookup throw `KeyNotFoundException`.
            slowniki[parametr.Kolejnosc.Value - 1].Kolejnosc = parametr.Kolejnosc;
            parametr.Kolejnosc = parametr.Kolejnosc.Value - 1;
            UstawCommandParametru(parametr);
            cec.Finished();
        }

        /// <summary>
        /// Indexes the category's parameters by `Kolejnosc`, ascending, so `Values` enumerates them
        /// in display order. A duplicate order value makes `Add` throw `ArgumentException`, and a
        /// null one makes `.Value` throw `InvalidOperationException`.
        /// </summary>
        private SortedDictionary<decimal, parParametr> ParametrySortedDictionary()
        {
            var parSlowniki = new SortedDictionary<decimal, parParametr>();


            parParametrs kolumny = parKategoria.parParametrs;
            foreach (parParametr kolumna in kolumny)
            {
                parSlowniki.Add(kolumna.Kolejnosc.Value, kolumna);
            }
            return parSlowniki;
        }

        /// <summary>
        /// Same indexing as `ParametrySortedDictionary`, applied to one parameter's entries, with
        /// the same failures on duplicate or null `Kolejnosc`.
        /// </summary>
        private SortedDictionary<decimal, parSlownik> SlownikSortedDictionary(parParametr parametr)
        {
            var parSlowniki = new SortedDictionary<decimal, parSlownik>();
            parSlowniks kolumny = parametr.parSlowniks;
            foreach (parSlownik kolumna in kolumny)
            {
                parSlowniki.Add(kolumna.Kolejnosc.Value, kolumna);
            }
            return parSlowniki;
        }

        /// <summary>
        /// Sets all three parameter commands to Ready, then hides move-up when the item is first
        /// and move-down when its order equals the parameter count. For example, with 4 parameters,
        /// item 4 hides move-down. With no item, all three become NotUsed.
        /// </summary>
        public void UstawCommandParametru(parParametr poz)
        {
            if (poz != null)
            {
                UstawCommandsParametru(GinaCommandStatus.Ready);
                // A null `Kolejnosc` compares unequal to 1 here, so move-up stays Ready.
                if (poz.Kolejnosc == 1)
                    Scope.Commands[cmdPrzeniesParametrNaGore].SetStatus(lkJestPierwszy.Key, GinaCommandStatus.Hide);
                else
                    Scope.Commands[cmdPrzeniesParametrNaGore].SetStatus(lkJestPierwszy.Key, GinaCommandStatus.Ready);

                if (poz.Kolejnosc.Value == parKategoria.parParametrs.Count)
                {
                    Scope.Commands[cmdPrzeniesParametrWDol].SetStatus(lkJestOstatni.Key, GinaCommandStatus.Hide);
                }
                else
                {
                    Scope.Commands[cmdPrzeniesParametrWDol].SetStatus(lkJestOstatni.Key, GinaCommandStatus.Ready);
                }
            }
            else
            {
                UstawCommandsParametru(GinaCommandStatus.NotUsed);
            }
        }

        /// <summary>
        /// Applies one status to the up, down and delete parameter commands, all under the same
        /// reason key.
        /// </summary>
        private void UstawCommandsParametru(GinaCommandStatus ginaCommandStatus)
        {
            Scope.Commands[cmdPrzeniesParametrNaGore].SetStatus(lkBrakParametrow.Key, ginaCommandStatus);
            Scope.Commands[cmdPrzeniesParametrWDol].SetStatus(lkBrakParametrow.Key, ginaCommandStatus);
            Scope.Commands[cmdUsunParametr].SetStatus(lkBrakParametrow.Key, ginaCommandStatus);
        }

        /// <summary>
        /// Counterpart of `UstawCommandsParametru` for the three entry commands, also using the
        /// `lkBrakParametrow` key as the reason.
        /// </summary>
        private void UstawCommandsSlownika(GinaCommandStatus ginaCommandStatus)
        {
            Scope.Commands[cmdPrzeniesSlownikNaGore].SetStatus(lkBrakParametrow.Key, ginaCommandStatus);
            Scope.Commands[cmdPrzeniesSlownikWDol].SetStatus(lkBrakParametrow.Key, ginaCommandStatus);
            Scope.Commands[cmdUsunSlownik].SetStatus(lkBrakParametrow.Key, ginaCommandStatus);
        }

        [GinaCommand(RootKey = "Parametry", IsDsEditable = true, IsDsCurrent = true)]
        public void cmdPrzeniesParametrWDol(CommandExecutionContext cec)
        {
            parParametr parametr = _view.Parametry.Current;
            // The last position is taken to be the parameter count, which holds only while order
            // values run 1..count without gaps.
            if (parametr == null || parametr.Kolejnosc.Value == parKategoria.parParametrs.Count)
            {
                cec.Finished();
                return;
            }
            SortedDictionary<decimal, parParametr> kolumny = ParametrySortedDictionary();

            // Swap example: a parameter at 2 of 4 gives its 2 to the item keyed 3, then becomes 3.
            // After the swap, move-up is shown and move-down is hidden only when it reaches 4.
            kolumny[parametr.Kolejnosc.Value + 1].Kolejnosc = parametr.Kolejnosc;
            parametr.Kolejnosc = parametr.Kolejnosc.Value + 1;
            UstawCommandParametru(parametr);

            cec.Finished();
        }

        [GinaCommand(RootKey = "Parametry", IsDsEditable = true, IsDsCurrent = true)]
        public void cmdUsunParametr(CommandExecutionContext cec)
        {
            parParametr parametr = _view.Parametry.Current;
            if (parametr != null)
            {
                // Confirmation is asked only for parameters of type 1 that have more than two
                // entries. Any other parameter is removed without a prompt.
                if (parametr.IdTypu == 1 &&
                    parametr.parSlowniks != null &&
                    parametr.parSlowniks.Count > 2)
                {
                    var msg = new MsgBox
                              {
                                  LocalizationKey = lkJestPrzypisanaListaDoParametru,
                                  BoxType = MsgBoxType.MessageBoxQuestion,
                                  Buttons = MsgBoxButtons.YesNo
                              };
                    // Any answer other than Yes leaves the parameter in place.
                    if (msg.Show() != MsgBoxResult.Yes)
                    {
                        cec.Finished();
                        return;
                    }
                }
                // Removal happens before the dictionary is built, so the removed item is not
                // renumbered. For example, 1,2,3,4 minus 2 leaves 1,3,4, which becomes 1,2,3.
                parKategoria.parParametrs.Remove(parametr);
                SortedDictionary<decimal, parParametr> slowniki = ParametrySortedDictionary();

                decimal poz = 1;
                foreach (parParametr par in slowniki.Values)
                {
                    par.Kolejnosc = poz;
                    poz++;
                }
            }
            cec.Finished();
        }

        [GinaCommand(RootKey = "Parametry", IsDsEditable = true)]
        public void cmdDodajParametr(CommandExecutionContext cec)
        {
            // The new parameter is validated at once. No `Kolejnosc` is assigned here.
            parParametr parametr = parKategoria.parParametrs.AddNew();
            parametr.Validate();
            cec.Finished();
        }

        #endregion

        #region PrzeniesSlownik

        [GinaCommand(RootKey = "Slowniki", IsDsEditable = true, IsDsCurrent = true)]
        public void cmdPrzeniesSlownikNaGore(CommandExecutionContext cec)
        {
            parParametr parametr = _view.Parametry.Current;
            parSlownik slownik = _view.Slowniki.Current;
            // Needs both a current parameter and a current entry; an entry already at 1 or below
            // stays put.
            if (parametr == null || slownik == null || slownik.Kolejnosc.Value <= 1)
            {
                cec.Finished();
                return;
            }
            SortedDictionary<decimal, parSlownik> slowniki = SlownikSortedDictionary(parametr);

            // Same swap as for parameters, within the current parameter's entries. An entry at 2
            // gives its 2 to the item keyed 1 and becomes 1.
            slowniki[slownik.Kolejnosc.Value - 1].Kolejnosc = slownik.Kolejnosc;
            slownik.Kolejnosc = slownik.Kolejnosc.Value - 1;
            UstawCommandSlownika(slownik);
            cec.Finished();
        }

        /// <summary>
        /// With no current parameter, the entry commands become NotUsed whatever entry is passed.
        /// Otherwise first and last follow the same rule as for parameters, with last counted
        /// against the current parameter's entries.
        /// </summary>
        public void UstawCommandSlownika(parSlownik poz)
        {
            if (_view.Parametry.Current == null)
            {
                UstawCommandsSlownika(GinaCommandStatus.NotUsed);
            }
            else if (poz != null)
            {
                UstawCommandsSlownika(GinaCommandStatus.Ready);
                if (poz.Kolejnosc == 1)
                    Scope.Commands[cmdPrzeniesSlownikNaGore].SetStatus(lkJestPierwszy.Key, GinaCommandStatus.Hide);
                else
                    Scope.Commands[cmdPrzeniesSlownikNaGore].SetStatus(lkJestPierwszy.Key, GinaCommandStatus.Ready);

                // The count comes from the current parameter in the view, which `poz` is assumed
                // to belong to.
                if (poz.Kolejnosc.Value == _view.Parametry.Current.parSlowniks.Count)
                {
                    Scope.Commands[cmdPrzeniesSlownikWDol].SetStatus(lkJestOstatni.Key, GinaCommandStatus.Hide);
                }
                else
                {
                    Scope.Commands[cmdPrzeniesSlownikWDol].SetStatus(lkJestOstatni.Key, GinaCommandStatus.Ready);
                }
            }
            else
            {
                UstawCommandsSlownika(GinaCommandStatus.NotUsed);
            }
        }

        [GinaCommand(RootKey = "Slowniki", IsDsEditable = true, IsDsCurrent = true)]
        public void cmdPrzeniesSlownikWDol(CommandExecutionContext cec)
        {
            parParametr parametr = _view.Parametry.Current;
            parSlownik slownik = _view.Slowniki.Current;
            // Stops when the entry's order equals the parameter's entry count, taking that as the
            // last position.
            if (parametr == null || slownik == null || slownik.Kolejnosc.Value == parametr.parSlowniks.Count)
            {
                cec.Finished();
                return;
            }
            SortedDictionary<decimal, parSlownik> slowniki = SlownikSortedDictionary(parametr);

            // An entry at 1 of 3 gives its 1 to the item keyed 2 and becomes 2.
            slowniki[slownik.Kolejnosc.Value + 1].Kolejnosc = slownik.Kolejnosc;
            slownik.Kolejnosc = slownik.Kolejnosc.Value + 1;
            UstawCommandSlownika(slownik);

            cec.Finished();
        }

        [GinaCommand(RootKey = "Slowniki", IsDsEditable = true, IsDsCurrent = true)]
        public void cmdDodajSlownik(CommandExecutionContext cec)
        {
            parParametr parametr = _view.Parametry.Current;
            // Without a current parameter there is nowhere to add an entry, so the command just
            // finishes.
            if (parametr != null)
            {
                parSlownik slownik = parametr.parSlowniks.AddNew();
                slownik.Validate();
            }
            cec.Finished();
        }

        [GinaCommand(RootKey = "Slowniki", IsDsEditable = true, IsDsCurrent = true)]
        public void cmdUsunSlownik(CommandExecutionContext cec)
        {
            parParametr parametr = _view.Parametry.Current;
            parSlownik slownik = _view.Slowniki.Current;
            if (parametr != null && slownik != null)
            {
                // When the category has related objects, only unsaved entries may be removed. A
                // saved entry is left in place without any message.
                if (parKategoria.CzySaPowiazaneObiety && !slownik.IsNew)
                {
                    cec.Finished();
                    return;
                }
                // After removal the remaining entries are renumbered from 1 in their previous
                // order, as for parameters.
                parametr.parSlowniks.Remove(slownik);
                SortedDictionary<decimal, parSlownik> slowniki = SlownikSortedDictionary(parametr);

                decimal poz = 1;
                foreach (parSlownik par in slowniki.Values)
                {
                    par.Kolejnosc = poz;
                    poz++;
                }
            }
            cec.Finished();
        }

        #endregion

        #region TypParametru SlowoKluczowe

        /// <summary>
        /// Configures a lookup editor over parameter types: a fixed query on `parTypParametru`,
        /// searched and shown by `Nazwa`, with a 200×200 results popup.
        /// </summary>
        internal void InitLookupTypRepositoryItem(AutoCompleteRepositoryItem properties)
        {
            StandardOperators template = Common.MakeStaticFreeQuery(properties,
                                                                                 typeof(parTypParametru),
                                                                                 new QueryTypParametru(),
                                                                                 new[] { "Nazwa" }, "Nazwa", null);
            Common.ApplyConfigurations(properties, "Small");
            properties.AcceptLookupText = false;
            properties.MakeActionButtons(ExtraActionButtons.SelectBtn, false);
            template.ResultsViewOperator.PopupSize = new Size(200, 200);

            // Writes the chosen type into the current parameter. No match clears the name and sets
            // `IdTypu` to 0. The view then updates entry-list visibility, which depends on the
            // type.
            properties.BusinessBindingOperator.OnApplyData += delegate(object ed, ApplyDataArgs e)
                                                              {
                                                                  // Assumes a parameter is current when a lookup value
                                                                  // is applied.
                                                                  parParametr parametr = _view.Parametry.Current;
                                                                  if (e.FoundObject == null)
                                                                  {
                                                                      parametr.NazwaTypuParametru = "";
                                                                      parametr.IdTypu = 0;
                                                                  }
                                                                  else
                                                                  {
                                                                      PropertyAccessor pa =
                                                                          e.FoundObject.GetPropertyValueAccessor();
                                                                      parametr.NazwaTypuParametru = (string) pa["Nazwa"];
                                                                      // The unboxing cast requires the stored `IdTypu`
                                                                      // value to be exactly an `int`.
                                                                      parametr.IdTypu = (int) pa["IdTypu"];
                                                                  }
                                                                  _view.UstawWidocznoscSlownika();
                                                              };
        }

        #region Nested type: QueryTypParametru

        /// <summary>
        /// Query backing the type lookup: it returns `IdTypu` and `Nazwa`, applies full-text
        /// filtering on `Nazwa`, and uses `IdTypu` as the column checked against business
        /// permissions for `parTypParametru`.
        /// </summary>
        [PermissionsBusiness(BoType = typeof(parTypParametru), ActionEnum = PermissionBusinessActionEnum.Allowed)]
        public class QueryTypParametru : FullTextQuerySettings
        {
            public QueryTypParametru()
            {
                MainSelectString = "select IdTypu, Nazwa from [dbo].[parTypParametru]";
                WhereColumnNames = new[] { "Nazwa" };
                PermissionObjectUidColumnName = "IdTypu";
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion
    }
}
