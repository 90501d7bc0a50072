/*
 * Builds the data-range options for a converter wizard step each time the step is shown. It reads
 * a ConverterEngine from the parent scope's "Engine" element. For each data kind its converter has
 * a loader for, it adds a boolean option that defaults to true, grouped into records (goods,
 * contractors, employees) and data (settlements, stock). It passes the non-empty groups to the
 * view and publishes the same option objects, keyed by short name, as "ParametryZD" in the parent
 * scope. Scope and its ParentScope must be set before BeforeShow runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Sys.BO;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    internal class ParametryZakresuDanychPresenter : IPresenter, IBreakPlaceContainer
    {
        private ParametryZakresuDanychControl _view;
        /// <summary>
        /// This is set through Scope. MakeParametry dereferences it and its ParentScope, so it must
        /// be assigned before the view is shown.
        /// </summary>
        private ViewScope viewScope;

        /// <summary>
        /// This initial instance is replaced on every MakeParametry call.
        /// </summary>
        private ExtendedDictionary<string, DefaultParamOperator> parametryZD =
            new ExtendedDictionary<string, DefaultParamOperator>();

        public ParametryZakresuDanychPresenter(IView view)
        {
            // The hard cast throws InvalidCastException if the view is of any other type.
            _view = (ParametryZakresuDanychControl) view;
        }

        #region IPresenter Members

        public IView View
        {
            get { return _view; }
            set { _view = (ParametryZakresuDanychControl) value; }
        }

        public ViewScope Scope
        {
            get { return viewScope; }
            set { viewScope = value; }
        }

        public void Created()
        {
        }

        /// <summary>
        /// The options are rebuilt on every show, starting from a fresh dictionary each time.
        /// </summary>
        public void BeforeShow()
        {
            MakeParametry();
        }

        public void AfterShow()
        {
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion

        private void MakeParametry()
        {
            // The 'as' cast gives null if the element is of another type, and engine.Converter
            // below then throws NullReferenceException.
            ConverterEngine engine = Scope.ParentScope.Elements["Engine"] as ConverterEngine;
            // A fresh dictionary on each show keeps the keys added on an earlier show from being
            // added again.
            parametryZD = new ExtendedDictionary<string, DefaultParamOperator>();
            List<IParamElement> list = new List<IParamElement>();

            ParamGroupElement group1 = new ParamGroupElement();
            group1.Name = "KtoreKartotekiMojaZostacPrzeniesione?";
            group1.Children = new List<IParamElement>();

            ParamGroupElement group2 = new ParamGroupElement();
            group2.Name = "KtoreDaneMojaZostacPrzeniesione?";
            group2.Children = new List<IParamElement>();

            // This variable is reused, but each branch assigns a new operator, so the group and
            // the dictionary never share one object between two kinds.
            DefaultParamOperator op;
            if (engine.Converter.DataLoaders.Keys.Contains(BusinessDataKind.Towary))
            {
                op = new DefaultParamOperator();
                op.Name = "PrzeniesienieKartotekiTowarowUslug";
                op.ValueType = typeof (bool);
                // The option starts checked, and UseValue marks that its value is in effect.
                op.DeserializeValue("true");
                op.UseValue = true;
                group1.Children.Add(op);
                // The dictionary key is the short kind name, not the operator's Name, so readers
                // of ParametryZD look up "Towary", "Kontrahenci" and so on.
                parametryZD.Add("Towary", op);
            }
            if (engine.Converter.DataLoaders.Keys.Contains(BusinessDataKind.Kontrahenci))
            {
                op = new DefaultParamOperator();
                op.Name = "PrzeniesienieKartotekiKontrahentow";
                op.ValueType = typeof (bool);
                op.DeserializeValue("true");
                op.UseValue = true;
                group1.Children.Add(op);
                parametryZD.Add("Kontrahenci", op);
            }
            if (engine.Converter.DataLoaders.Keys.Contains(BusinessDataKind.Pracownicy))
            {
                op = new DefaultParamOperator();
                op.Name = "PrzeniesienieKartotekiPracownikow";
                op.ValueType = typeof (bool);
                op.DeserializeValue("true");
                op.UseValue = true;
                group1.Children.Add(op);
                parametryZD.Add("Pracownicy", op);
            }

            DefaultParamOperator op1;
            if (engine.Converter.DataLoaders.Keys.Contains(BusinessDataKind.Rozrachunki))
            {
                op1 = new DefaultParamOperator();
                op1.Name = "PrzeniesienieNierozliczonychRozrachunkow";
                op1.ValueType = typeof (bool);
                op1.DeserializeValue("true");
                op1.UseValue = true;
                group2.Children.Add(op1);
                parametryZD.Add("Rozrachunki", op1);
            }
            if (engine.Converter.DataLoaders.Keys.Contains(BusinessDataKind.BO))
            {
                op1 = new DefaultParamOperator();
                op1.Name = "PrzeniesienieStanowMagazynowych";
                op1.ValueType = typeof (bool);
                op1.DeserializeValue("true");
                op1.UseValue = true;
                group2.Children.Add(op1);
                parametryZD.Add("BO", op1);
            }
            // Empty groups are left out. For example, a converter with only a Rozrachunki loader
            // yields a list holding just the second group with one option.
            if (group1.Children.Count > 0)
                list.Add(group1);
            if (group2.Children.Count > 0)
                list.Add(group2);
            // The view and the dictionary get the same operator objects, so both see one value per
            // option.
            _view.SetParams(list);
            // Assigning through the indexer replaces whatever an earlier show stored under this
            // key.
            Scope.ParentScope.Elements["ParametryZD"] = parametryZD;
        }

        [GinaCommand(RootKey = "Wizard")]
        public void cmdAkceptuj(CommandExecutionContext cec)
        {
            // Accepting only marks the command finished. The option values are neither checked nor
            // read here.
            cec.Finished();
        }
    }
}
