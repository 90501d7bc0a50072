/*
 * Drives the editor for a ListaKosztow, whose cost positions (PozycjaKosztowa) each carry a
 * collection of hanDodatkowyKoszt purchase entries. Two autocomplete lookups are wired here.
 * Before each query they rebuild an extra SQL filter that hides positions already on the list, and
 * on apply they copy the chosen row's fields into the grid's current item. Two commands add
 * purchase entries in bulk: one from an async SQL query over the cost position's document, the
 * other from a modal multi-select, and both skip entries whose IdPozycji is already present.
 * Purchase entries are filled through UstawPozycjeZakupowa, which then calls PodzielKoszty on the
 * owning cost position. Where a cost position is needed, the code takes the view's
 * PozycjeKosztowe.Current and falls back to PozycjaKosztowaCurrent().
 */
using System;
using System.Collections.Generic;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using System.ComponentModel;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;
using Lookups = SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    internal class ListaKosztowEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        private ListaKosztowEditorControl _view;
        private ViewScope _scope;

        public ListaKosztowEditorPresenter(IView view)
        {
            _view = (ListaKosztowEditorControl)view;
        }

        public IView View
        {
            get { return _view; }
            set { _view = (ListaKosztowEditorControl)value; }
        }

        public ViewScope Scope { get => _scope; set => _scope = value; }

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
        /// Reads Scope.DataSet.Current on every access, so it follows whichever list is current;
        /// the cast throws if that object is of another type.
        /// </summary>
        private ListaKosztow ListaKosztow
        {
            get { return (ListaKosztow)Scope.DataSet.Current; }
        }




        #region IPresenter Members

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion


        #region ICurrentChangedSubscriber Members
        /// <summary>
        /// On the first call it expects Scope to be a SingleBusinessViewScope, and it initialises
        /// the controller registered for its ScopedType only when one exists. AllowRemove is set on
        /// every call, not only the first, so each list that becomes current gets it.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
                IBusinessController controller = SELTENIX.ERP.Mag.Client.Cops.Business.Controllers[scope.ScopedType];
                if (controller != null)
                    controller.Init(scope);
            }
            ListaKosztow.Pozycje.AllowRemove = false;
        }



        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion
        /// <summary>
        /// The same settings object is passed to MakeStandardConfiguration and captured by the
        /// query handler below, which rewrites its AdditionalWhere before each query.
        /// </summary>
        internal void InitPozycjaKosztowaLookup(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            var settings = new Lookups.ListaKosztowLookupConfiguration.PozycjeKosztoweSeettings();
            Lookups.ListaKosztowLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, settings);

            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, CancelEventArgs e)
            {
                var sb = new StringBuilder();
                foreach (ListaKosztow.PozycjaKosztowa poz in ListaKosztow.Pozycje)
                {
                    // Positions not yet linked to a document (either id zero or negative) have
                    // nothing to exclude. Example: positions (IdDokumentu 5, IdPozycji 7) and (5,
                    // 9) give " NOT (p.IdDokumentu=5 and p.IdPozycji=7)  AND  NOT (p.IdDokumentu=5
                    // and p.IdPozycji=9) ".
                    if (poz.IdPozycji <= 0 || poz.IdDokumentu <= 0) continue;
                    if (sb.Length > 0) sb.Append(" AND ");
                    sb.Append(string.Format(" NOT (p.IdDokumentu={0} and p.IdPozycji={1}) ", poz.IdDokumentu, poz.IdPozycji));
                }
                // With nothing to exclude, the previous query's exclusion is cleared.
                if (sb.Length > 0)
                    settings.AdditionalWhere = sb.ToString();
                else
                    settings.AdditionalWhere = null;
            };

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData +=
                delegate(object ed,
                         SELTENIX.Core.Controls.AutoComplete.ApplyDataArgs e)
                {
                    // A null FoundObject, meaning nothing was chosen, leaves the current position
                    // unchanged.
                    if (e.FoundObject == null) return;
                    var accessor = e.FoundObject.GetPropertyValueAccessor();
                    // Fills the grid's current position. Only Indeks, NazwaJednostkiMiary and
                    // Ilosc have defaults ("", "", 0); the other casts need non-null values of
                    // exactly those types.
                    ListaKosztow.PozycjaKosztowa poz = _view.PozycjeKosztowe.Current;
                    poz.Nazwa = (string)accessor["Nazwa"];
                    poz.Indeks = (string)(accessor["Indeks"] ?? "");
                    poz.NazwaJednostkiMiary = (string)(accessor["NazwaJednostkiMiary"] ?? "");
                    poz.Ilosc = (decimal)(accessor["Ilosc"] ?? 0m);
                    poz.Numer = (string)accessor["Numer"];
                    poz.NumerObcy = (string)accessor["NumerObcy"];
                    poz.DataWystawienia = (DateTime)accessor["DataWystawienia"];
                    poz.WartoscNetto = (decimal)accessor["WartoscNetto"];
                    poz.WartoscBrutto = (decimal)accessor["WartoscBrutto"];
                    poz.IdDokumentu = (long)accessor["IdDokumentu"];
                    poz.IdPozycji = (long)accessor["IdPozycji"];
                    poz.PozycjeZakupu = hanDodatkowyKoszts.NewChild();
                };
        }
        /// <summary>
        /// domyslnyWhere keeps the AdditionalWhere set by MakePozycjeZakupuConfiguration, so it can
        /// be restored when there is nothing to exclude; the cost-position lookup clears to null
        /// instead.
        /// </summary>
        internal void InitPozycjaZakupuLookup(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            var settings = new Lookups.ListaKosztowLookupConfiguration.PozycjeZakupuSeettings();
            Lookups.ListaKosztowLookupConfiguration.MakePozycjeZakupuConfiguration(autoCompleteRepositoryItem, settings);
            var domyslnyWhere = settings.AdditionalWhere;

            autoCompleteRepositoryItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += delegate(object o, CancelEventArgs e)
            {
                var pozyCurrent = _view.PozycjeKosztowe.Current;
                // With no current cost position from either source, the filter "1<>1" makes the
                // query return no rows.
                if (pozyCurrent == null)
                {
                    pozyCurrent = _view.PozycjaKosztowaCurrent();
                    if (pozyCurrent == null)
                    {
                        settings.AdditionalWhere = "1<>1";
                        return;
                    }
                }
                var sb = new StringBuilder();
                foreach (hanDodatkowyKoszt poz in pozyCurrent.PozycjeZakupu)
                {
                    // IdDokumentuZakupowego is matched against the column
                    // p.IdDokumentuMagazynowego. Entries without a document id, or without a
                    // position id, are left out of the filter.
                    if (poz.IdDokumentuZakupowego <= 0 || (!poz.IdPozycjiDokumentuZakupowego.HasValue)) continue;
                    if (sb.Length > 0) sb.Append(" AND ");
                    sb.Append(string.Format(" NOT (p.IdDokumentuMagazynowego={0} and p.IdPozycji={1}) ", poz.IdDokumentuZakupowego, poz.IdPozycjiDokumentuZakupowego.Value));
                }
                // The exclusion list replaces domyslnyWhere instead of being combined with it; the
                // default returns only when there is nothing to exclude.
                if (sb.Length > 0)
                    settings.AdditionalWhere = sb.ToString();
                else
                    settings.AdditionalWhere = domyslnyWhere;
            };

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData +=
                delegate(object ed,
                         SELTENIX.Core.Controls.AutoComplete.ApplyDataArgs e)
                {
                    if (e.FoundObject == null) return;
                    var accessor = e.FoundObject.GetPropertyValueAccessor();
                    // Targets the current row of the purchase grid; the lookup only supplies the
                    // field values.
                    var poz = _view.PozycjeZakupu.Current as hanDodatkowyKoszt;
                    UstawPozycjeZakupowa(accessor, poz);
                };
        }

        /// <summary>
        /// Shared by the purchase lookup and both insert commands. NumerDokumentuHandlowego,
        /// NumerObcy and the VAT and base values are copied only when present, so earlier values
        /// survive otherwise. The remaining casts need non-null values. After copying, the owning
        /// cost position's costs are split again.
        /// </summary>
        private void UstawPozycjeZakupowa(SELTENIX.Core.Interfaces.PropertyAccessor accessor, hanDodatkowyKoszt poz)
        {
            poz.Nazwa = (string)accessor["Nazwa"];
            poz.Indeks = (string)(accessor["Indeks"] ?? "");
            poz.NazwaJednostkiMiary = (string)(accessor["NazwaJednostkiMiary"] ?? "");
            poz.Ilosc = (decimal)(accessor["Ilosc"] ?? 0m);
            poz.Numer = (string)accessor["Numer"];
            if (accessor["NumerDokumentuHandlowego"] != null)
            {
                poz.NumerDokumentuHandlowego = (string)accessor["NumerDokumentuHandlowego"];
            }
            if (accessor["NumerObcy"] != null)
            {
                poz.NumerObcy = (string)accessor["NumerObcy"];
            }
            poz.DataWystawienia = (DateTime)accessor["DataWystawienia"];
            poz.WartoscBrutto = 0;
            poz.IdDokumentuZakupowego = (long)accessor["IdDokumentu"];
            poz.IdPozycjiDokumentuZakupowego = (long)accessor["IdPozycji"];
            // Presence is tested on WartoscBrutto and WartoscNetto, but the values are read from
            // the ...Bazowa keys, so those must be non-null whenever the tested keys are.
            if (accessor["WartoscBrutto"] != null)
                poz.WartoscBruttoPozycjiZakupu = (decimal)accessor["WartoscBruttoBazowa"];
            if (accessor["WartoscNetto"] != null)
                poz.WartoscNettoPozycjiZakupu = (decimal)accessor["WartoscNettoBazowa"];
            if (accessor["WartoscStawkiVat"] != null)
                poz.WartoscStawkiVat = (decimal)accessor["WartoscStawkiVat"];
            poz.SymbolWaluty = (string)accessor["SymbolWaluty"];
            // The unsuffixed WartoscNetto and WartoscBrutto go into the ...WWalucie fields, next
            // to SymbolWaluty.
            poz.WartoscNettoPozycjiZakupuWWalucie = (decimal)accessor["WartoscNetto"];
            poz.WartoscBruttoPozycjiZakupuWWalucie = (decimal)accessor["WartoscBrutto"];
            var poza = ZnajdzPozycjeKosztowa(poz);
            // podzielimy koszty na pozycje zakupu
            if (poza != null)
                poza.PodzielKoszty();
        }

        /// <summary>
        /// Finds the cost position that holds poz by reference identity, not equality. If none
        /// holds it, it falls back to the view's current position, which may also be null.
        /// </summary>
        private ListaKosztow.PozycjaKosztowa ZnajdzPozycjeKosztowa(hanDodatkowyKoszt poz)
        {
            foreach (ListaKosztow.PozycjaKosztowa pk in ListaKosztow.Pozycje)
                foreach (hanDodatkowyKoszt pz in pk.PozycjeZakupu)
                    if (ReferenceEquals(pz, poz)) return pk;
            return _view.PozycjeKosztowe.Current ?? _view.PozycjaKosztowaCurrent();
        }
        [SELTENIX.Core.Interfaces.GinaCommandAttribute(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdWstawPozycjeZDokumentu(CommandExecutionContext cec)
        {
            ListaKosztow.PozycjaKosztowa pozk = _view.PozycjeKosztowe.Current;
            if (pozk == null)
            {
                pozk = _view.PozycjaKosztowaCurrent();
                if (pozk == null)
                {
                    cec.Finished();
                    return;
                }
            }
            Dictionary<long, long> dic = new Dictionary<long, long>();
            foreach (hanDodatkowyKoszt poz in pozk.PozycjeZakupu)
            {
                if ((poz.IdPozycjiDokumentuZakupowego <= 0) || (!poz.IdPozycjiDokumentuZakupowego.HasValue)) continue;
                dic.Add(poz.IdPozycjiDokumentuZakupowego.Value, poz.IdPozycjiDokumentuZakupowego.Value);
            }

            Lookups.ListaKosztowLookupConfiguration.PozycjeZakupuSeettings settings =
                 new Lookups.ListaKosztowLookupConfiguration.PozycjeZakupuSeettings();

            // A fresh settings object is used, so only this document filter applies and no lookup
            // exclusions are carried over.
            settings.StaticWhere += string.Format(" and h.IdDokumentu={0}", pozk.IdDokumentu);
            SELTENIX.Core.Controls.AutoComplete.SqlQueryStringMaker qs = new SELTENIX.Core.Controls.AutoComplete.SqlQueryStringMaker();
            qs.Settings = settings;
            string qst = qs.MakeQueryString(null);
            // The query runs asynchronously, and cec is finished in the callback on both the error
            // path and the success path.
            ERP.Mag.BO.StoredProcedures.BeginExecuteDataSetQuery(qst,
                delegate(object o, SELTENIX.Core.Interfaces.EventArgs<SELTENIX.ERP.Mag.BO.Procedures.ExecuteDataSetQuery> e)
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e); 
                    }
                    else
                    {
                        System.Data.DataSet ds_read = e.Key.DataSet;
                        foreach (System.Data.DataRow numberRow in ds_read.Tables[0].Rows)
                        {
                            SELTENIX.Core.Interfaces.PropertyAccessor accessor =
                                numberRow.GetPropertyValueAccessor();
                            // Query rows are matched on IdPozycji against the existing
                            // IdPozycjiDokumentuZakupowego values, so rows already on the position
                            // are not added twice.
                            if (dic.ContainsKey((long)accessor["IdPozycji"])) continue;
                            var newPoz = pozk.PozycjeZakupu.AddNew();
                            UstawPozycjeZakupowa(accessor, newPoz);
                        }
                        cec.Finished();
                    }
                });
        }

        [SELTENIX.Core.Interfaces.GinaCommandAttribute(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdWstawPozycjeZakupowe(CommandExecutionContext cec)
        {
            ListaKosztow.PozycjaKosztowa pozk = _view.PozycjeKosztowe.Current;
            if (pozk == null)
            {
                pozk = _view.PozycjaKosztowaCurrent();
                if (pozk == null)
                {
                    cec.Finished();
                    return;
                }
            }
            Dictionary<long, long> dic = new Dictionary<long, long>();
            foreach (hanDodatkowyKoszt poz in pozk.PozycjeZakupu)
            {
                if ((poz.IdPozycjiDokumentuZakupowego <= 0) || (!poz.IdPozycjiDokumentuZakupowego.HasValue)) continue;
                dic.Add(poz.IdPozycjiDokumentuZakupowego.Value, poz.IdPozycjiDokumentuZakupowego.Value);
            }

            SelectScope selectscope =
                new SelectScope(Scope);
            selectscope.ScopedType = typeof(SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego);
            selectscope.DistinctName = "PozycjeZakupowe";
            selectscope.SelectMode = SelectModeEnum.Multiple;

            selectscope.UiTarget = SELTENIX.Core.Client.UiTargets.ModalTarget.Main;
            selectscope.AddCommandHandler(ExecutionStage.Executing, "Select", delegate(object o, EventArgs e)
            {
                foreach (object sobj in selectscope.DataSet.ObjectsInFocus.Objects)
                {
                    SELTENIX.Core.Interfaces.PropertyAccessor accessor = sobj.GetPropertyValueAccessor();
                    if (dic.ContainsKey((long)accessor["IdPozycji"])) continue;
                    var newPoz = pozk.PozycjeZakupu.AddNew() as hanDodatkowyKoszt;
                    UstawPozycjeZakupowa(accessor, newPoz);
                }
            });
            // The command completes through cec.FinishedAsyncHandler when the select scope ends,
            // not when this method returns.
            selectscope.BeginRun(cec.FinishedAsyncHandler);
        }

        [SELTENIX.Core.Interfaces.GinaCommandAttribute(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdUsun(CommandExecutionContext cec)
        {
            // Removes the current row of the purchase grid. AllowRemove=false from CurrentChanged
            // applies only to ListaKosztow.Pozycje, the cost positions.
            _view.PozycjeZakupu.RemoveCurrent();
            cec.Finished();
        }

        [SELTENIX.Core.Interfaces.GinaCommandAttribute(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdRozdzielProporcjonalnie(CommandExecutionContext cec)
        {
            ListaKosztow.PozycjaKosztowa poz = _view.PozycjeKosztowe.Current;
            // If both the grid and the fallback have no current position, poz is null and the
            // command finishes without splitting.
            if (poz == null) poz = _view.PozycjaKosztowaCurrent();
            if (poz == null)
            {
                cec.Finished();
                return;
            }
            // Only this cost position is split again; other positions keep their current division.
            poz.PodzielKoszty();
            cec.Finished();
        }
    }

}
