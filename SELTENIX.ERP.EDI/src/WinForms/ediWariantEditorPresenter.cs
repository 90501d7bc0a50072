/*
 * Edits an ediWariant by presenting its name/value positions (ediWariantPozycjas) as parameter
 * operators whose set depends on the variant's Typ. InitParams builds the operator definition for
 * the current type and hands the structured operators to the view. AssignParamValues loads
 * position values into the operators, with isLoadingParams suppressing write-back while it runs.
 * SendParamValuesToBo copies operator values back into positions; it runs after each leaf operator
 * change and before the Save command executes. A change of Typ rebuilds the operators and
 * schedules a reload.
 */
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.ERP.EDI.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using SELTENIX.Core.Controls;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.ERP.EDI.WinForms
{
    internal class ediWariantEditorPresenter : IPresenter, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        /// <summary>
        /// The cast means any view other than ediWariantEditorControl throws InvalidCastException
        /// in the constructor or setter.
        /// </summary>
        private ediWariantEditorControl _view;
        /// <summary>
        /// Null until InitParams first runs; AssignParamValues and SendParamValuesToBo dereference
        /// it.
        /// </summary>
        private EdiParamOperatorsDefinition ecodParamsDef; // nowy wygodny model parametrów
        /// <summary>
        /// Type the current operators were built for; InitParams compares against it to skip
        /// rebuilding.
        /// </summary>
        string lastTyp;
        private SELTENIX.Core.Client.Interfaces.ViewScope m_Scope;

        public ediWariantEditorPresenter(SELTENIX.Core.Client.Interfaces.IView view)
        {
            _view = (ediWariantEditorControl)view;
        }

        public SELTENIX.Core.Client.Interfaces.IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (ediWariantEditorControl)value;
            }
        }

        public SELTENIX.Core.Client.Interfaces.ViewScope Scope
        {
            get
            {
                return this.m_Scope;
            }
            set
            {
                this.m_Scope = value;
            }
        }


        public void Created()
        {
        }

        /// <summary>
        /// Each call attaches another handler to Save, so values are written into the positions
        /// before the save runs.
        /// </summary>
        public void BeforeShow()
        {
            ((SELTENIX.Core.Client.Interfaces.Scope)Scope).Commands["Save"].BeforeExecute += (o, e) =>
            { // przypisanie parametrów do BO flush'owanych
                SendParamValuesToBo();
            };
        }

        public void AfterShow()
        {
        }

        // wygodne skróty
        ediWariant ediWariant { get { return (SELTENIX.ERP.EDI.BO.ediWariant)((SELTENIX.Core.Client.Interfaces.Scope)Scope).DataSet.Current; } }

        public void Dispose()
        {
        }

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        /// <summary>
        /// Runs InitParams on every current change, which does nothing when Typ is unchanged. The
        /// controller init and the Typ subscription are done only on the first call, so the handler
        /// is attached once.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            InitParams((((SELTENIX.Core.Client.Interfaces.Scope)Scope).DataSet.Current as SELTENIX.ERP.EDI.BO.ediWariant));

            if (firstTime)
            {
                var s = Scope as SingleBusinessViewScope;
                var controller = Cops.Business.Controllers[s.ScopedType];
                if (controller != null)
                    controller.Init(s);

                // wykrywanie zmiany Typu
                var save = ((SELTENIX.Core.Client.Interfaces.Scope)Scope).DataSet as IEditorDataSet;
                save.EditedObjectPropertyChanged += (o, e) =>
                {
                    if (e.PropertyName == "Typ")
                    {
                        // Typ now differs from lastTyp, so this builds a new operator set; the
                        // delayed load then fills it from positions whose names match.
                        InitParams((((SELTENIX.Core.Client.Interfaces.Scope)Scope).DataSet.Current as SELTENIX.ERP.EDI.BO.ediWariant));

                        Sync.SyncDelayed = () => AssignParamValues();
                    }
                };
            }

            Sync.SyncDelayed = () => AssignParamValues();
        }

        public void BreakPlace()
        {
        }

        #region params

        /// <summary>
        /// Expects a non-null ediWariant. An empty Typ is set to "ECOD" on the business object
        /// itself. Example: switching from "ECOD" to "EDI++" builds a new definition, attaches
        /// handlers and passes the new operators to the view; repeating "EDI++" returns at once and
        /// keeps the existing operators and their values.
        /// </summary>
        private void InitParams(ediWariant ediWariant)
        {
            if (ediWariant.Typ.IsNullOrEmpty()) ediWariant.Typ = "ECOD";
            if (ediWariant.Typ == lastTyp)
                return;
            lastTyp = ediWariant.Typ;

            ecodParamsDef = new SELTENIX.ERP.EDI.BO.EdiParamOperatorsDefinition(ediWariant.Typ);
            foreach (var pop in ecodParamsDef.EnumaratedOperators)
            {
                // Group operators get no ValueChanged handler, so only leaf operators trigger
                // write-back.
                var gpop = pop as SELTENIX.Core.Interfaces.Params.GroupParamOperator;

                if (gpop == null)
                    pop.ValueChanged += pop_ValueChanged;
            }

            _view.SetParams(ecodParamsDef.StructuredOperators);
        }

        private bool isLoadingParams = false;
        void pop_ValueChanged(object sender, EventArgs e)
        {
            // Ignores the changes that AssignParamValues itself raises while deserializing and
            // clearing values.
            if (isLoadingParams)
                return;

            SendParamValuesToBo();
        }

        /// <summary>
        /// Each operator is removed from the working list once matched, so if two positions share a
        /// name only the first one's Wartosc is loaded. Operators with no matching position are
        /// cleared.
        /// </summary>
        private void AssignParamValues()
        {
            isLoadingParams = true;
            try
            {
                var ecodParams = ecodParamsDef.EnumaratedOperators.ToList();
                foreach (var poz in ediWariant.ediWariantPozycjas.ToList())
                {
                    var p = ecodParams.FirstOrDefault(o => o.Name == poz.Nazwa);
                    if (p != null)
                    {
                        p.DeserializeValue(poz.Wartosc);
                        ecodParams.Remove(p);
                    }
                }

                foreach (var p in ecodParams) // te ktore nie byly wczesniej w bo
                {
                    p.ClearValue();
                }

                Sync.SyncDelayed = () => _view.RefreshPars();
            }
            finally
            {
                // Runs even if deserializing throws, so UseValue is reset and the loading flag is
                // always released.
                foreach (var pop in ecodParamsDef.StructuredOperators) pop.UseValue = false;
                isLoadingParams = false;
            }
        }

        /// <summary>
        /// Works in three passes: matching positions get the serialized value; unmatched positions
        /// are deleted, including later duplicates of a matched name; new positions are added for
        /// leftover non-group operators. Example: positions A, B, A and operators A, C give A
        /// updated, B and the second A removed, and C added.
        /// </summary>
        private void SendParamValuesToBo()
        {
            var ecodParams = ecodParamsDef.EnumaratedOperators.ToList();
            var pozycje = ediWariant.ediWariantPozycjas.ToList();
            foreach (var poz in ediWariant.ediWariantPozycjas.ToList())
            {
                var p = ecodParams.FirstOrDefault(o => o.Name == poz.Nazwa);
                if (p != null)
                {
                    poz.Wartosc = p.SerializeValue();
                    ecodParams.Remove(p);
                    pozycje.Remove(poz);
                }
            }

            // Removal happens after the loop over the copy, not while enumerating the live
            // collection.
            foreach (var remove in pozycje) ediWariant.ediWariantPozycjas.Remove(remove);

            foreach (var p in ecodParams)
            {
                // Group operators are never stored as positions.
                if (!(p is GroupParamOperator))
                {
                    var poz = ediWariant.ediWariantPozycjas.AddNew();
                    poz.Nazwa = p.Name;
                    poz.Wartosc = p.SerializeValue();
                }
            }
        }

        #endregion // params

        #region AutoComplete'y

        internal void InitLookupTypEDI(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;
            lookupItem.ActLikePopupLink = true;
            // The lookup offers exactly two type symbols, with each key equal to its displayed
            // value.
            var optWariants = new List<SELTENIX.Core.Interfaces.SymbolWithName> { 
				new SELTENIX.Core.Interfaces.SymbolWithName{ Key="ECOD", Value="ECOD"},
				new SELTENIX.Core.Interfaces.SymbolWithName{ Key="EDI++", Value="EDI++"}
			};

            LookupConfigurator.MakeSelectFromSymbolsWithNames(lookupItem, optWariants);
        }

        #endregion // autouzupelnenia
    }
}
