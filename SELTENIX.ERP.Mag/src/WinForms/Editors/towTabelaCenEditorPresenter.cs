/*
 * Drives an editor for a price table that holds two child collections: rows for single products
 * and rows for product groups. Commands open modal scopes to pick products or groups, fill in a
 * template or a calculation form, and then write the results into the table's collections. When a
 * picked product or group is already in the table, the user chooses to skip it, replace the
 * existing row, or cancel. Other commands add or edit one row, edit the rows whose Wybierz flag is
 * set, or delete those rows. Lookup initialisers hook grid editors so that a picked value also
 * fills the related business object on the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using SELTENIX.Core.Interfaces;


using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;

using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business;
using Csla;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.WinForms;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    /// <summary>
    /// Presenter for the price table editor view. Every table access goes through
    /// Scope.DataSet.Current, so the commands act on whatever price table the scope currently
    /// holds.
    /// </summary>
    class towTabelaCenEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        /// <summary>
        /// Typed view. The constructor and the View setter both cast to towTabelaCenEditorControl,
        /// so passing any other IView throws InvalidCastException.
        /// </summary>
        towTabelaCenEditorControl _view;

        /// <summary>
        /// Backing field for Scope. Every command and helper reads the current table and the parent
        /// scope through it.
        /// </summary>
        private ViewScope _mVS;

        #region LocalizationPatterns
        /// <summary>
        /// Duplicate-product prompt. Localize(ileDuplikatow) fills {0} with the count returned by
        /// SprawdzCzyTowaryPowtorzone.
        /// </summary>
        public static LocalizationPattern lpWynraneTowaryWystepujaJuzWTabeli = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinFormsScopes
                 ,
            Pattern = "WynraneTowaryWystepujaJuzWTabeliIloscPowtorzonych{0}"
                 ,
            PL = "Zostały wykryte towary lub usługi, które występują już w tabeli.\r\nLiczba powtórzonych towarów lub usług: {0}\r\n\r\nCo zrobić z powtórznymi towarami lub usługami?"
        }
        ;

        /// <summary>
        /// Duplicate-group prompt. Its {0} is filled with the count returned by
        /// SprawdzCzyGrupyPowtorzone.
        /// </summary>
        public static LocalizationPattern lpWybraneGrupyWystepujaJuzWTabeli = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinFormsScopes
                 ,
            Pattern = "WybraneGrupyWystepujaJuzWTabeliIloscPowtorzonych{0}"
                 ,
            PL = "Zostały wykryte grupy towarowe, które występują już w tabeli.\r\nLiczba powtórzonych grup: {0}\r\n\r\nCo zrobić z powtórznymi grupami?"
        }
        ;
        #endregion
        #region LocalizationKeys

        /// <summary>
        /// Caption for the Yes button of the duplicate prompts. A Yes result maps to
        /// akcjaPrzyDodwaniuEnum.Pomin.
        /// </summary>
        public static LocalizationKey lkPomin = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinFormsScopes
                 ,
            Key = "Pomin"
                 ,
            PL = "Pomiń"
        }
        ;

        public static LocalizationKey lkZastap = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinFormsControls
                 ,
            Key = "Zastap"
                 ,
            PL = "Zastąp"
        }
        ;

        public static LocalizationKey lkAnuluj = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinFormsControls
                 ,
            Key = "Anuluj"
                 ,
            PL = "Anuluj"
        }
        ;

        /// <summary>
        /// Shared by both delete commands when no row has its Wybierz flag set.
        /// </summary>
        public static LocalizationKey lkNieWybranoPozycjiDoUsuniecia = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinFormsControls
                 ,
            Key = "NieWybranoPozycjiDoUsuniecia"
                 ,
            PL = "Nie zostały zaznaczone żadne pozycje do usunięcia."
        }
        ;

        public static LocalizationKey lkNieWybranoPozycjiDoPoprawy = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinFormsControls
                 ,
            Key = "NieWybranoPozycjiDoPoprawy"
                 ,
            PL = "Nie zostały zaznaczone żadne pozycje do poprawy."
        }
        ;

        public static LocalizationKey lkCzyUsunacZaznaczonePozycje = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.WinFormsControls
                 ,
            Key = "CzyUsunacZaznaczonePozycje"
                 ,
            PL = "Czy usunąć zaznaczone pozycje dokumentu?"
        }
        ;
        #endregion

        /// <summary>
        /// Stores the view, which must be a towTabelaCenEditorControl. The scope is assigned later
        /// through Scope.
        /// </summary>
        public towTabelaCenEditorPresenter(IView view)
        {
            _view = (towTabelaCenEditorControl)view;
        }

        /// <summary>
        /// The setter applies the same cast as the constructor.
        /// </summary>
        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (towTabelaCenEditorControl)value;
            }
        }
        /// <summary>
        /// The framework must set this before any command runs, because towTabelaCenCurrent
        /// dereferences it.
        /// </summary>
        public SELTENIX.Core.Client.Interfaces.ViewScope Scope { get => _mVS; set => _mVS = value; }

        /// <summary>
        /// Created, BeforeShow and AfterShow do no work for this editor.
        /// </summary>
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
        /// Re-read on each access, so it always reflects the scope's current object. It is cast to
        /// towTabelaCen, so the scope must hold that type.
        /// </summary>
        private towTabelaCen towTabelaCenCurrent
        {
            get
            {
                return (towTabelaCen)(Scope.DataSet.Current);
            }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Returns null, so this presenter provides no sub-scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        /// <summary>
        /// Runs controller initialisation only on the first current-object change. Later changes do
        /// nothing here.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // Assumes the scope is a SingleBusinessViewScope, because ScopedType is read from
                // it on the next line.
                var scope = Scope as SingleBusinessViewScope;
                // Looks up a controller registered for the scoped type. When none is registered,
                // initialisation is skipped.
                var controller = ERP.Mag.Client.Cops.Business.Controllers[scope.ScopedType];
                if (controller != null) controller.Init(scope);
            }
        }

        public void BreakPlace()
        {
        }

        #region eventy kontrolek

        /// <summary>
        /// Configures the product lookup in the item grid. A selected product's id and object are
        /// copied onto the row currently selected in towPozycjaTabeliCensBindingSource.
        /// </summary>
        internal void InitLookupTowarRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            TowarLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, Scope);

            // Adds the extra action that lets the user pick the product in a browser instead of by
            // typing.
            autoCompleteRepositoryItem.ExtraActionsOperator.Add(new SelectInBrowser());

            // When the lookup applies data with nothing found, the row is left unchanged.
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate (object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null) return;
                // The target is the grid's current row at the moment the lookup fires, not the row
                // that was current when the lookup was set up.
                towPozycjaTabeliCen poz = _view.towPozycjaTabeliCensBindingSource.Current as towPozycjaTabeliCen;
                // IdTowaru is set straight away from the found object, so the row has its id even
                // before the full product arrives.
                poz.IdTowaru = (long)e.FoundObject.Get("IdTowaru");
                // If the lookup already returned a full towTowar, it is used directly. Otherwise
                // the product is loaded asynchronously by id, and on a load error the relation
                // keeps its previous value.
                if (e.FoundObject is towTowar)
                    poz.towTowar = (towTowar)(e.FoundObject);
                else
                    towTowar.BeginGet(poz.IdTowaru ?? 0, delegate (object o2, DataPortalResult<towTowar> e2)
                    {
                        if (e2.Error == null)
                        {
                            poz.towTowar = e2.Object;
                        }
                    });
            };
        }

        /// <summary>
        /// Counts item rows whose Wybierz flag is true. A null flag counts as not selected. For
        /// example, flags true, null and false give 1.
        /// </summary>
        private int PodajIloscZaznaczonychPozycji()
        {
            int result = 0;
            foreach (towPozycjaTabeliCen poz in towTabelaCenCurrent.towPozycjaTabeliCens)
                if (poz.Wybierz ?? false) result++;
            return result;
        }

        /// <summary>
        /// Same count as above, applied to the group rows.
        /// </summary>
        private int PodajIloscZaznaczonychGrup()
        {
            int result = 0;
            foreach (towPozycjaTabeliCenDlaGrupy poz in towTabelaCenCurrent.towPozycjaTabeliCenDlaGrupys)
                if (poz.Wybierz ?? false) result++;
            return result;
        }

        #region dostepne dla uzytkownikow

        /// <summary>
        /// Inserts group rows. It first runs a multi-select of groups, then opens the calculation
        /// form, then applies the calculated rows on Zatwierdz.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDlaGrup")]
        public void cmdWstawGrupy(CommandExecutionContext cec)
        {
            // The callback runs only after the user confirms a selection and the select scope
            // raises Close (see BeginWybierzGrupy).
            BeginWybierzGrupy(cec, delegate (object o, AsyncArgs e)
            {
                if (e.Error != null)
                {
                    Cops.Ui.MsgException(e.Error);
                    return;
                }
                // BeginWybierzGrupy passes a List<int> of group ids as the argument.
                var idsList = e.Argument as List<int>;

                // Nothing was picked, so the calculation form is not opened.
                if (idsList.Count == 0) return;
                var wybor = new DefinicjaPozycjiTabeliCenDlaGrupWybor();
                wybor.IdWybranychGrup = idsList;

                // The form reads its selection from Elements["DS"]. On confirm it is expected to
                // leave the calculated rows in wybor.ObliczonePozycjeTabeli, which is what the
                // handler below applies.
                var form = new FormScope(Scope, "DefinicjaPozycjiTabeliCenDlaGrupControlView");
                form.UiTarget = ModalTarget.Main;
                form.Elements["DS"] = wybor;
                // The duplicate check uses the calculated rows, not the raw ids. So the count
                // reflects what will actually be written.
                form.AddCommandHandler(ExecutionStage.Perform, "Zatwierdz", delegate (object oo, EventArgs ee)
                {
                    // With no duplicates, all rows are appended using DodajPonownie. With
                    // duplicates, the user chooses.
                    int ileDuplikatow = SprawdzCzyGrupyPowtorzone(wybor);
                    if (ileDuplikatow > 0)
                    {
                        // Custom buttons: Yes is skip, No is replace, Cancel is cancel. The
                        // branches below follow this mapping.
                        MsgBoxResult result = new MsgBox()
                        {
                            MessageText = lpWybraneGrupyWystepujaJuzWTabeli.Localize(ileDuplikatow)
                             ,
                            BoxType = MsgBoxType.Question
                             ,
                            Buttons = MsgBoxButtons.Custom
                             ,
                            CustomButtons = new List<ButtonCustomization>() {
                                                            new ButtonCustomization(){ Button = System.Windows.Forms.DialogResult.Yes, Text = lkPomin.Localize()}
                                                             ,new ButtonCustomization(){ Button = System.Windows.Forms.DialogResult.No, Text = lkZastap.Localize()}
                                                             ,new ButtonCustomization(){ Button = System.Windows.Forms.DialogResult.Cancel, Text = lkAnuluj.Localize()}
                                            }
                        }.Show();
                        // A Cancel result matches neither branch, so no group rows are written.
                        if (result == MsgBoxResult.Yes)
                            DodajGrupe(wybor.ObliczonePozycjeTabeli, akcjaPrzyDodwaniuEnum.Pomin);
                        else if (result == MsgBoxResult.No)
                            DodajGrupe(wybor.ObliczonePozycjeTabeli, akcjaPrzyDodwaniuEnum.Zastap);
                    }
                    else
                    {
                        DodajGrupe(wybor.ObliczonePozycjeTabeli, akcjaPrzyDodwaniuEnum.DodajPonownie);
                    }
                });
                // Errors from the modal form are only shown to the user. They are not passed back
                // to the command context.
                form.BeginRun(delegate (object oo, AsyncArgs ee)
                {
                    if (ee.Error != null) Cops.Ui.MsgException(ee.Error);
                });
            }
            );
        }

        /// <summary>
        /// Inserts product rows. It runs a multi-select of products, then a template editor whose
        /// field values are copied onto every picked product's row.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdWstawTowary(CommandExecutionContext cec)
        {
            // The callback receives a Dictionary keyed by product id, built by BeginWybierzTowary.
            BeginWybierzTowary(cec, delegate (object o, AsyncArgs e)
            {
                if (e.Error != null)
                {
                    Cops.Ui.MsgException(e.Error);
                    return;
                }
                // Keys are product ids. The values carry the name and index that are copied into
                // the row.
                var idsDict = e.Argument as Dictionary<long, TowarInfo>;

                // An empty selection stops here, so no template editor opens.
                if (idsDict.Count == 0) return;
                // A new detached child serves as the template. MarkClean makes the insert scope
                // start from an unmodified object.
                towPozycjaTabeliCen wzorzec = towPozycjaTabeliCen.NewChild();
                wzorzec.MarkClean();
                // DistinctName "DlaZaznaczonych" selects the template-editing variant of the item
                // insert view. The same name is used by cmdPoprawZaznaczonePozycje.
                var form = new InsertScope(Scope) { ScopedType = typeof(towPozycjaTabeliCen) };
                form.ObjectToEdit = wzorzec;
                form.DistinctName = "DlaZaznaczonych";
                form.UiTarget = ModalTarget.Main;
                // On Ok the duplicate count is computed against the table as it is at that moment.
                form.AddCommandHandler(ExecutionStage.Perform, "Ok", delegate (object oo, EventArgs ee)
                {
                    // Counts matches per existing row. For example, picking products 5 and 7 when
                    // the table has rows for 5, 5 and 7 gives 3.
                    int ileDuplikatow = SprawdzCzyTowaryPowtorzone(idsDict);
                    if (ileDuplikatow > 0)
                    {
                        MsgBoxResult result = new MsgBox()
                        {
                            MessageText = lpWynraneTowaryWystepujaJuzWTabeli.Localize(ileDuplikatow)
                             ,
                            BoxType = MsgBoxType.Question
                             ,
                            Buttons = MsgBoxButtons.Custom
                             ,
                            CustomButtons = new List<ButtonCustomization>() {
                                                            new ButtonCustomization(){ Button = System.Windows.Forms.DialogResult.Yes, Text = lkPomin.Localize()}
                                                             ,new ButtonCustomization(){ Button = System.Windows.Forms.DialogResult.No, Text = lkZastap.Localize()}
                                                             ,new ButtonCustomization(){ Button = System.Windows.Forms.DialogResult.Cancel, Text = lkAnuluj.Localize()}
                                            }
                        }.Show();
                        // Yes skips rows that already exist, and No overwrites them from the
                        // template. Cancel writes nothing.
                        if (result == MsgBoxResult.Yes)
                            DodajPozycje(idsDict, wzorzec, akcjaPrzyDodwaniuEnum.Pomin);
                        else if (result == MsgBoxResult.No)
                            DodajPozycje(idsDict, wzorzec, akcjaPrzyDodwaniuEnum.Zastap);
                    }
                    else
                    {
                        DodajPozycje(idsDict, wzorzec, akcjaPrzyDodwaniuEnum.DodajPonownie);
                    }
                });
                // Form errors are displayed only.
                form.BeginRun(delegate (object oo, AsyncArgs ee)
                {
                    if (ee.Error != null) Cops.Ui.MsgException(ee.Error);
                });
            }
            );
        }

        /// <summary>
        /// Edits every selected product row at once. It opens the template editor and overwrites
        /// those rows with the template on Ok.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        [CommandLocalization(DisplayName = "Popraw zaznaczone pozycje")]
        public void cmdPoprawZaznaczonePozycje(CommandExecutionContext cec)
        {
            // With no selected rows, the command reports and finishes without opening anything.
            if (PodajIloscZaznaczonychPozycji() == 0)
            {
                new MsgBox
                {
                    BoxType = MsgBoxType.Information
                    ,
                    MessageText = lkNieWybranoPozycjiDoPoprawy.Localize()
                    ,
                    Buttons = MsgBoxButtons.OK
                }.Show();
                cec.Finished();
                return;
            }

            // Rebuilds the product dictionary from the selected rows. IdTowaru.Value requires each
            // selected row to already have a product id.
            Dictionary<long, TowarInfo> idsDict = new Dictionary<long, TowarInfo>();
            foreach (towPozycjaTabeliCen poz in towTabelaCenCurrent.towPozycjaTabeliCens)
                if (poz.Wybierz ?? false)
                {
                    var ti = new TowarInfo
                    {
                        IdTowaru = poz.IdTowaru.Value
                         ,
                        Nazwa = poz.NazwaTowaru
                         ,
                        Indeks = poz.IndeksTowaru
                    };
                    idsDict.Add(ti.IdTowaru, ti);
                }
            // The command context is finished here, before the modal template editor opens. Editor
            // errors are then reported only through MsgException.
            cec.Finished();

            // A fresh template, not one of the selected rows, so fields the user leaves unset
            // overwrite the rows with the template's defaults.
            towPozycjaTabeliCen wzorzec = towPozycjaTabeliCen.NewChild();
            wzorzec.MarkClean();
            var form = new InsertScope(Scope) { ScopedType = typeof(towPozycjaTabeliCen) };
            form.ObjectToEdit = wzorzec;
            form.DistinctName = "DlaZaznaczonych";
            form.UiTarget = ModalTarget.Main;
            // Always uses Zastap. Every selected product already exists in the table, so each one
            // is overwritten in place rather than appended.
            form.AddCommandHandler(ExecutionStage.Perform, "Ok", delegate (object oo, EventArgs ee)
            {
                DodajPozycje(idsDict, wzorzec, akcjaPrzyDodwaniuEnum.Zastap);
            });
            form.BeginRun(delegate (object oo, AsyncArgs ee)
            {
                if (ee.Error != null) Cops.Ui.MsgException(ee.Error);
            });
        }

        /// <summary>
        /// Adds a single product row. The row is edited as a detached object and is added to the
        /// table only when Ok succeeds.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        [CommandLocalization(DisplayName = "Dodaj")]
        public void cmdDodaj(CommandExecutionContext cec)
        {
            // pozNowa stays outside the table's collection during editing. Cancelling therefore
            // leaves the table unchanged.
            towPozycjaTabeliCen pozNowa = towPozycjaTabeliCen.NewChild();
            pozNowa.MarkClean();
            var scope = new InsertScope(Scope) { ScopedType = typeof(towPozycjaTabeliCen) };
            scope.ObjectToEdit = pozNowa;
            // Exposes the parent table to the insert view under the key "Tabela".
            scope.Elements["Tabela"] = towTabelaCenCurrent;
            scope.UiTarget = ModalTarget.Main;
            // Before Ok, the validation rules for pozNowa are checked and shown. Ok is cancelled
            // when the check fails or errors.
            scope.AddAsyncEventHandler("Before.Ok", delegate (object o, AsyncArgs e, AsyncHandler f)
            {
                BusinessHelper.BeginCheckAndShowValidationRules(scope, pozNowa,
                    delegate (object o1, AsyncArgs<bool> e1)
                    {
                        // The event sender is expected to be the command execution context.
                        // Setting CancelIt on it stops the Ok command.
                        var context = o as CommandExecutionContext;
                        // Every branch calls f. Without that call the async Before.Ok pipeline
                        // would never continue or finish.
                        if (e1.Error != null)
                        {
                            Cops.Ui.MsgException(e1.Error);
                            context.CancelIt = true;
                            f(e1, AsyncArgs.Empty);
                            return;
                        }
                        else if (e1.Key) // parametr mowi, czy rule wykonal sie poprawnie
                        {
                            // Key true means the rules passed, so Ok proceeds.
                            f(e1, AsyncArgs.Empty);
                        }
                        else
                        {
                            // The rules reported problems, so Ok is cancelled and the editor stays
                            // open with the messages shown.
                            context.CancelIt = true;
                            f(e1, AsyncArgs.Empty);
                        }
                    });
            });
            // Runs only when Before.Ok did not cancel.
            scope.AddCommandHandler(ExecutionStage.Perform, "Ok", delegate (object o, EventArgs e)
            {
                // AddNew attaches a new row to the table, and PrzepiszPozycje then copies the
                // edited values into it.
                towPozycjaTabeliCen poz = towTabelaCenCurrent.towPozycjaTabeliCens.AddNew();
                PrzepiszPozycje(poz, pozNowa);
                // Moves the grid selection to the added row.
                _view.PozycjeTabeli.SetCurrent(poz);
            }
                );
            // The command context finishes with the scope's result, including errors.
            scope.BeginRun(delegate (object o, AsyncArgs e) { cec.Finished(e); });
        }

        /// <summary>
        /// Edits the grid's current product row through a clone, so cancelling leaves the original
        /// row untouched.
        /// </summary>
        [CommandLocalization(DisplayName = "Popraw")]
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdPopraw(CommandExecutionContext cec)
        {
            // With no current row there is nothing to edit, and the command simply finishes.
            if (_view.PozycjeTabeli.Current == null)
            {
                cec.Finished();
                return;
            }
            // The edits go to a clone. Only the fields copied by PrzepiszPozycje reach the
            // original row on Ok.
            towPozycjaTabeliCen pozClone = (towPozycjaTabeliCen)(_view.PozycjeTabeli.Current).Clone();
            pozClone.MarkClean();
            // An UpdateScope over the clone, with the same validation gate as cmdDodaj.
            var scope = new UpdateScope(Scope) { ScopedType = typeof(towPozycjaTabeliCen) };
            scope.ObjectToEdit = pozClone;
            scope.UiTarget = ModalTarget.Main;
            scope.AddAsyncEventHandler("Before.Ok", delegate (object o, AsyncArgs e, AsyncHandler f)
            {
                BusinessHelper.BeginCheckAndShowValidationRules(scope, pozClone,
                    delegate (object o1, AsyncArgs<bool> e1)
                    {
                        var context = o as CommandExecutionContext;
                        if (e1.Error != null)
                        {
                            Cops.Ui.MsgException(e1.Error);
                            context.CancelIt = true;
                            f(e1, AsyncArgs.Empty);
                            return;
                        }
                        else if (e1.Key) // parametr mowi, czy rule wykonal sie poprawnie
                        {
                            f(e1, AsyncArgs.Empty);
                        }
                        else
                        {
                            context.CancelIt = true;
                            f(e1, AsyncArgs.Empty);
                        }
                    });
            });
            // Copies the edited clone back into the row that is current when Ok runs.
            scope.AddCommandHandler(ExecutionStage.Perform, "Ok", delegate (object o, EventArgs e)
            {
                PrzepiszPozycje(_view.PozycjeTabeli.Current, pozClone);
            }
                );
            // Finishes the command with the update scope's outcome.
            scope.BeginRun(delegate (object o, AsyncArgs e) { cec.Finished(e); });
        }

        /// <summary>
        /// Copies product, name, index, price type and price flags, and discount fields from source
        /// to poz. Fields not listed, such as Wybierz, keep the target's values.
        /// </summary>
        private void PrzepiszPozycje(towPozycjaTabeliCen poz, towPozycjaTabeliCen source)
        {
            poz.towTowar = source.towTowar;
            poz.IdTowaru = source.IdTowaru;
            poz.NazwaTowaru = source.NazwaTowaru;
            poz.IndeksTowaru = source.IndeksTowaru;
            poz.Nazwa = source.Nazwa;
            poz.Indeks = source.Indeks;
            poz.CenaStala = source.CenaStala;
            poz.IdTypuCeny = source.IdTypuCeny;
            poz.NazwaTypuCeny = source.NazwaTypuCeny;
            poz.CenaStalaBruttoNetto = source.CenaStalaBruttoNetto;
            poz.CzyCenaBrak = source.CzyCenaBrak;
            poz.CzyCenaWybrana = source.CzyCenaWybrana;
            poz.CzyCenaStala = source.CzyCenaStala;
            poz.Rabat = source.Rabat;
            poz.CzyRabatBrak = source.CzyRabatBrak;
            poz.CzyRabatStaly = source.CzyRabatStaly;
        }

        /// <summary>
        /// Edits the selected group rows. It re-runs the group calculation form for their group ids
        /// and overwrites the rows with the results.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        [CommandLocalization(DisplayName = "Popraw zaznaczone pozycje")]
        public void cmdPoprawZaznaczoneGrupy(CommandExecutionContext cec)
        {
            if (PodajIloscZaznaczonychGrup() == 0)
            {
                new MsgBox
                {
                    BoxType = MsgBoxType.Information
                    ,
                    MessageText = lkNieWybranoPozycjiDoPoprawy.Localize()
                    ,
                    Buttons = MsgBoxButtons.OK
                }.Show();
                cec.Finished();
                return;
            }
            // IdGrupy.Value requires each selected group row to have a group id.
            List<int> ids = new List<int>();
            foreach (towPozycjaTabeliCenDlaGrupy poz in towTabelaCenCurrent.towPozycjaTabeliCenDlaGrupys)
                if (poz.Wybierz ?? false) ids.Add(poz.IdGrupy.Value);
            // As with the product variant, the command finishes before the modal form opens.
            cec.Finished();

            var wybor = new DefinicjaPozycjiTabeliCenDlaGrupWybor();
            wybor.IdWybranychGrup = ids;
            // Starts with an empty result list that the form fills. DodajGrupe reads whatever the
            // form leaves there.
            wybor.ObliczonePozycjeTabeli = new List<ObliczonaPozycjaTabeliDlaGrupy>();

            var form = new FormScope(Scope, "DefinicjaPozycjiTabeliCenDlaGrupControlView");
            form.UiTarget = ModalTarget.Main;
            form.Elements["DS"] = wybor;
            // Always replaces the rows, because every group came from an existing row.
            form.AddCommandHandler(ExecutionStage.Perform, "Zatwierdz", delegate (object oo, EventArgs ee)
            {
                DodajGrupe(wybor.ObliczonePozycjeTabeli, akcjaPrzyDodwaniuEnum.Zastap);
            });
            form.BeginRun(delegate (object oo, AsyncArgs ee)
            {
                if (ee.Error != null) Cops.Ui.MsgException(ee.Error);
            });
        }

        /// <summary>
        /// Deletes all selected product rows after a Yes/No confirmation.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdUsunZaznaczonePozycje(CommandExecutionContext cec)
        {
            if (PodajIloscZaznaczonychPozycji() == 0)
            {
                new MsgBox
                {
                    BoxType = MsgBoxType.Information
                    ,
                    MessageText = lkNieWybranoPozycjiDoUsuniecia.Localize()
                     ,
                    Buttons = MsgBoxButtons.OK
                }.Show();
                cec.Finished();
                return;
            }
            // Any answer other than Yes finishes the command without removing anything.
            var result = new MsgBox
            {
                BoxType = MsgBoxType.Question
                ,
                MessageText = lkCzyUsunacZaznaczonePozycje.Localize()
                ,
                Buttons = MsgBoxButtons.YesNo
            }
                .Show();
            if (result != MsgBoxResult.Yes)
            {
                cec.Finished();
                return;
            }
            // The selected rows are gathered first and removed in a second loop. This way the
            // collection is not modified while foreach walks it.
            var zaznaczone = new List<towPozycjaTabeliCen>();
            foreach (var poz in towTabelaCenCurrent.towPozycjaTabeliCens)
                if (poz.Wybierz ?? false) zaznaczone.Add(poz);
            // Remove goes through the business collection, so the removal follows that
            // collection's own rules.
            foreach (var poz in zaznaczone)
                towTabelaCenCurrent.towPozycjaTabeliCens.Remove(poz);
            cec.Finished();
        }

        /// <summary>
        /// Group-row counterpart of cmdUsunZaznaczonePozycje, with the same confirmation and
        /// two-pass removal.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu")]
        public void cmdUsunZaznaczoneGrupy(CommandExecutionContext cec)
        {
            if (PodajIloscZaznaczonychGrup() == 0)
            {
                new MsgBox
                {
                    BoxType = MsgBoxType.Information
                    ,
                    MessageText = lkNieWybranoPozycjiDoUsuniecia.Localize()
                     ,
                    Buttons = MsgBoxButtons.OK
                }.Show();
                cec.Finished();
                return;
            }
            var result = new MsgBox
            {
                BoxType = MsgBoxType.Question
                ,
                MessageText = lkCzyUsunacZaznaczonePozycje.Localize()
                ,
                Buttons = MsgBoxButtons.YesNo
            }
                .Show();
            if (result != MsgBoxResult.Yes)
            {
                cec.Finished();
                return;
            }
            // Collects first and then removes, for the same enumeration reason as above.
            var zaznaczone = new List<towPozycjaTabeliCenDlaGrupy>();
            foreach (var poz in towTabelaCenCurrent.towPozycjaTabeliCenDlaGrupys)
                if (poz.Wybierz ?? false) zaznaczone.Add(poz);
            foreach (var poz in zaznaczone)
                towTabelaCenCurrent.towPozycjaTabeliCenDlaGrupys.Remove(poz);
            cec.Finished();
        }
        #endregion //eventy kontrolek


        #endregion

        #region Section to re-use for new rows
        /// <summary>
        /// Counts pairs of a picked product and an existing row with the same product id. It is a
        /// count of matches, not of distinct products. It is used only to decide whether to prompt
        /// and what number to show.
        /// </summary>
        private int SprawdzCzyTowaryPowtorzone(Dictionary<long, TowarInfo> pozycje)
        {
            int result = 0;
            foreach (TowarInfo ti in pozycje.Values)
                foreach (towPozycjaTabeliCen poz in towTabelaCenCurrent.towPozycjaTabeliCens)
                {
                    // Rows without a product id never match.
                    if (poz.IdTowaru.HasValue && poz.IdTowaru.Value == ti.IdTowaru) result++;
                }
            return result;
        }

        /// <summary>
        /// Counts pairs of a calculated group row and an existing group row with the same group id,
        /// using the same pairwise counting.
        /// </summary>
        private int SprawdzCzyGrupyPowtorzone(DefinicjaPozycjiTabeliCenDlaGrupWybor wybor)
        {
            int result = 0;
            foreach (ObliczonaPozycjaTabeliDlaGrupy poz in wybor.ObliczonePozycjeTabeli)
                foreach (towPozycjaTabeliCenDlaGrupy pozdoDod in towTabelaCenCurrent.towPozycjaTabeliCenDlaGrupys)
                {
                    if (pozdoDod.IdGrupy.HasValue && pozdoDod.IdGrupy.Value == poz.IdGrupy) result++;
                }
            return result;
        }

        /// <summary>
        /// How DodajPozycje and DodajGrupe treat a product or group already in the table.
        /// DodajPonownie appends a new row regardless, Pomin skips it, and Zastap overwrites the
        /// existing row.
        /// </summary>
        private enum akcjaPrzyDodwaniuEnum : int
        {
            DodajPonownie = 0
             ,
            Pomin
             ,
            Zastap
        }
        /// <summary>
        /// Writes one row per picked product. Each row gets the template's fields plus the
        /// product's id, name and index, and is left marked as selected.
        /// </summary>
        private void DodajPozycje(Dictionary<long, TowarInfo> idsDict, towPozycjaTabeliCen wzorzec, akcjaPrzyDodwaniuEnum akcja)
        {
            foreach (TowarInfo ti in idsDict.Values)
            {
                towPozycjaTabeliCen poz = null;
                string zachowanyNamepozycji = string.Empty;
                string zachowanyIndekspozycji = string.Empty;
                // Evaluated per product against the current table state. Rows appended in earlier
                // iterations are therefore seen too.
                bool czyTowarJuzZdefiniowany = CzyTowarJuzZdefniowany(ti.IdTowaru);

                // Pomin drops products that already have a row.
                if (czyTowarJuzZdefiniowany && akcja == akcjaPrzyDodwaniuEnum.Pomin)
                    continue;

                if (czyTowarJuzZdefiniowany && akcja == akcjaPrzyDodwaniuEnum.Zastap)
                {
                    // Scans every row and keeps the last one with a matching product id. The name
                    // and index saved are from that same row.
                    foreach (towPozycjaTabeliCen toz in towTabelaCenCurrent.towPozycjaTabeliCens)
                    {
                        if (toz.IdTowaru.HasValue && toz.IdTowaru.Value == ti.IdTowaru)
                        {
                            poz = toz;
                            zachowanyNamepozycji = toz.Nazwa;
                            zachowanyIndekspozycji = toz.Indeks;
                        }
                    }
                }
                else
                    poz = towTabelaCenCurrent.towPozycjaTabeliCens.AddNew();

                // Applies the template first. The three product fields are then overwritten with
                // the picked product's data, because the template has no product of its own.
                PrzepiszPozycje(poz, wzorzec);
                poz.IdTowaru = ti.IdTowaru;
                poz.NazwaTowaru = ti.Nazwa;
                poz.IndeksTowaru = ti.Indeks;
                // Leaves the row selected, so the selected-row edit and delete commands act on it
                // next.
                poz.Wybierz = true;
                // With Zastap, the saved name and index are written back over the template's
                // values. Rows that were appended rather than matched keep the template's values.
                if (czyTowarJuzZdefiniowany && akcja == akcjaPrzyDodwaniuEnum.Zastap)
                {
                    poz.Nazwa = zachowanyNamepozycji;
                    poz.Indeks = zachowanyIndekspozycji;
                }
            }
        }

        /// <summary>
        /// Writes the calculated group rows into the table. Each row gets group, price type and
        /// discount, and is marked as selected.
        /// </summary>
        private void DodajGrupe(List<ObliczonaPozycjaTabeliDlaGrupy> obliczonePozycje, akcjaPrzyDodwaniuEnum akcja)
        {
            foreach (ObliczonaPozycjaTabeliDlaGrupy poz in obliczonePozycje)
            {
                towPozycjaTabeliCenDlaGrupy pozdoDod = null;
                // A Zastap for a group not yet in the table falls into the else branch and appends
                // a new row.
                bool czyTowarJuzZdefiniowany = CzyGrupaJuzZdefniowana(poz.IdGrupy);

                if (czyTowarJuzZdefiniowany && akcja == akcjaPrzyDodwaniuEnum.Pomin)
                    continue;

                // When several existing rows share the group id, the last one is overwritten.
                if (czyTowarJuzZdefiniowany && akcja == akcjaPrzyDodwaniuEnum.Zastap)
                {
                    foreach (towPozycjaTabeliCenDlaGrupy toz in towTabelaCenCurrent.towPozycjaTabeliCenDlaGrupys)
                    {
                        if (toz.IdGrupy.HasValue && toz.IdGrupy.Value == poz.IdGrupy)
                            pozdoDod = toz;
                    }
                }
                else
                    pozdoDod = towTabelaCenCurrent.towPozycjaTabeliCenDlaGrupys.AddNew();

                // TypCeny must be non-null, because its IdTypuCeny is read here.
                pozdoDod.IdGrupy = poz.IdGrupy;
                pozdoDod.towGrupaTowaru = poz.Grupa;
                pozdoDod.IdTypuCeny = poz.TypCeny.IdTypuCeny;
                pozdoDod.towTypCeny = poz.TypCeny;
                pozdoDod.Rabat = poz.Rabat;
                // Leaves the row selected for follow-up edit or delete commands.
                pozdoDod.Wybierz = true;
            }
        }

        /// <summary>
        /// Linear scan. It returns true on the first product row with the same id, and rows without
        /// an id are ignored.
        /// </summary>
        private bool CzyTowarJuzZdefniowany(long idtowaru)
        {
            foreach (towPozycjaTabeliCen poz in towTabelaCenCurrent.towPozycjaTabeliCens)
            {
                if (poz.IdTowaru.HasValue)
                    if (poz.IdTowaru.Value == idtowaru) return true;
            }
            return false;
        }

        /// <summary>
        /// Group counterpart of CzyTowarJuzZdefniowany.
        /// </summary>
        private bool CzyGrupaJuzZdefniowana(int idgrupy)
        {
            foreach (towPozycjaTabeliCenDlaGrupy poz in towTabelaCenCurrent.towPozycjaTabeliCenDlaGrupys)
            {
                if (poz.IdGrupy.HasValue)
                    if (poz.IdGrupy.Value == idgrupy) return true;
            }
            return false;
        }

        #endregion

        #region Form changing methods
        /// <summary>
        /// Opens a multi-select product browser. The caller's finished callback is invoked only
        /// when Select and then Close both run.
        /// </summary>
        private void BeginWybierzTowary(CommandExecutionContext cec, AsyncHandler finished)
        {
            // The dictionary is created once per browser run and filled when Select executes.
            var idsDict = new Dictionary<long, TowarInfo>();
            SelectScope form = new SelectScope(Scope) { ScopedType = typeof(towTowar) };

            form.SelectMode = SelectModeEnum.Multiple;
            form.DefaultUiTarget = ModalTarget.Main;
            // Select copies id, name and index from each focused object through property
            // accessors. Dictionary.Add rejects a repeated id.
            form.AddCommandHandler(ExecutionStage.Perform, "Select", delegate (object o, EventArgs e)
            {
                // Only the objects in focus, meaning the user's marked rows, are taken.
                foreach (var accessor in form.DataSet.ObjectsInFocus.PropertyAccessors)
                {
                    TowarInfo ti = new TowarInfo
                    {
                        IdTowaru = (long)accessor["IdTowaru"],
                        Nazwa = (string)accessor["Nazwa"],
                        Indeks = (string)accessor["Indeks"]
                    };
                    idsDict.Add(ti.IdTowaru, ti);
                }
                // The Close handler is registered from inside the Select handler. Closing without
                // a prior Select therefore never calls finished.
                form.AddCommandHandler(ExecutionStage.Perform, "Close", delegate (object o2, EventArgs e2)
                {
                    finished(this, new AsyncArgs
                    {
                        Argument = idsDict
                    });
                });
            });
            // The browser's own completion, including errors, finishes the originating command
            // context.
            form.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Group counterpart of BeginWybierzTowary. It yields a List&lt;int&gt; of focused group
        /// ids through the same Select-then-Close chain.
        /// </summary>
        private void BeginWybierzGrupy(CommandExecutionContext cec, AsyncHandler finished)
        {
            var ids = new List<int>();
            SelectScope form = new SelectScope(Scope) { ScopedType = typeof(towGrupaTowaru) };

            form.SelectMode = SelectModeEnum.Multiple;
            form.DefaultUiTarget = ModalTarget.Main;
            // Each focused object's IdGrupy is unboxed as int, so the property must hold an int.
            form.AddCommandHandler(ExecutionStage.Perform, "Select", delegate (object o, EventArgs e)
            {
                foreach (var a in form.DataSet.ObjectsInFocus.Objects)
                {
                    var accessor = a.GetPropertyValueAccessor();
                    int idGrupy = (int)accessor["IdGrupy"];
                    ids.Add(idGrupy);
                }
                // Same deferred registration as for products, so finished fires only after a
                // Select.
                form.AddCommandHandler(ExecutionStage.Perform, "Close", delegate (object o2, EventArgs e2)
                {
                    finished(this, new AsyncArgs
                    {
                        Argument = ids
                    });
                });
            });
            // The browser's completion result finishes the command context.
            form.BeginRun(delegate (object o, AsyncArgs e)
            {
                cec.Finished(e);
            });
        }

        #region eventy kontrolek -- dla POZYCJE
        /// <summary>
        /// Configures the price-type lookup in the item grid without the option passed as false.
        /// Unlike the other lookups, clearing it also clears the row's price type.
        /// </summary>
        internal void InitLookupTypCeny(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, false);

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate (object o, ApplyDataArgs e)
            {
                // A cleared lookup sets both the id and the related object to null.
                if (e.FoundObject == null)
                {
                    towPozycjaTabeliCen poz = _view.towPozycjaTabeliCensBindingSource.Current as towPozycjaTabeliCen;
                    poz.IdTypuCeny = null;
                    poz.towTypCeny = null;
                }
                else
                {
                    towPozycjaTabeliCen poz = _view.towPozycjaTabeliCensBindingSource.Current as towPozycjaTabeliCen;
                    // The id is set immediately. The full towTypCeny is used directly when found,
                    // and otherwise loaded asynchronously.
                    poz.IdTypuCeny = (int)e.FoundObject.Get("IdTypuCeny");
                    // On a failed asynchronous load, towTypCeny keeps its previous value while
                    // IdTypuCeny already holds the new id.
                    if (e.FoundObject is towTypCeny)
                        poz.towTypCeny = (towTypCeny)(e.FoundObject);
                    else
                        towTypCeny.BeginGet(poz.IdTypuCeny ?? 0, delegate (object o2, DataPortalResult<towTypCeny> e2)
                        {
                            if (e2.Error == null)
                            {
                                poz.towTypCeny = e2.Object;
                            }
                        });
                }
            };
        }

        #endregion

        #region eventy kontrolek -- dla GRUPP

        /// <summary>
        /// Price-type lookup for the group grid. An empty result leaves the row unchanged.
        /// </summary>
        internal void InitLookupTypCenyDlaGrupy(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            CenaSprzedazyLookupConfiguration.MakeTypyCenSprzedazyConfiguration(autoCompleteRepositoryItem, false);

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate (object o, ApplyDataArgs e)
            {
                // Targets the current row of the group binding source, not the item one.
                if (e.FoundObject == null) return;
                towPozycjaTabeliCenDlaGrupy poz = _view.towPozycjaTabeliCenDlaGrupysBindingSource.Current as towPozycjaTabeliCenDlaGrupy;
                poz.IdTypuCeny = (int)e.FoundObject.Get("IdTypuCeny");
                if (e.FoundObject is towTypCeny)
                    poz.towTypCeny = (towTypCeny)(e.FoundObject);
                else
                    towTypCeny.BeginGet(poz.IdTypuCeny ?? 0, delegate (object o2, DataPortalResult<towTypCeny> e2)
                    {
                        if (e2.Error == null)
                        {
                            poz.towTypCeny = e2.Object;
                        }
                    });
            };
        }

        /// <summary>
        /// Group lookup for the group grid. It sets the group id at once and the group object
        /// directly or after an asynchronous load.
        /// </summary>
        internal void InitLookupGrupaTowarowaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            GrupaTowaruLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += delegate (object o, ApplyDataArgs e)
            {
                if (e.FoundObject == null) return;
                towPozycjaTabeliCenDlaGrupy poz = _view.towPozycjaTabeliCenDlaGrupysBindingSource.Current as towPozycjaTabeliCenDlaGrupy;
                // IdGrupy is read as int from the found object before it is known whether the full
                // group must be fetched.
                poz.IdGrupy = (int)e.FoundObject.Get("IdGrupy");
                if (e.FoundObject is towGrupaTowaru)
                    poz.towGrupaTowaru = (towGrupaTowaru)(e.FoundObject);
                else
                    towGrupaTowaru.BeginGet(poz.IdGrupy ?? 0, delegate (object o2, DataPortalResult<towGrupaTowaru> e2)
                    {
                        if (e2.Error == null)
                        {
                            poz.towGrupaTowaru = e2.Object;
                        }
                    });
            };
        }
        #endregion
        #endregion
    }

}
