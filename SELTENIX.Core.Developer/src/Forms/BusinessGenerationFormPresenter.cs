/*
 * Backs the form that generates browser and editor source code for a chosen business type. Created
 * fills the view's binding source with every registered business type sorted by full name, wraps
 * that binding source as the scope's data set, and sets a default namespace and output folder.
 * InitChooseTypesBox sets up an auto-complete editor over the same sorted types, and its
 * apply-data handler is the one place that sets selectedType. The two generation commands read the
 * namespace and folder back from the view and pass them, together with selectedType, to a
 * BusinessCodeGenerator.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Windows;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces.Schema;


namespace SELTENIX.Core.Developer.Forms
{
    class BusinessGenerationFormPresenter : IPresenter<BusinessGenerationFormControl>
    {
        private BusinessGenerationFormControl _view;
        /// <summary>
        /// This field stays null until the type box applies a value. Both generation commands pass
        /// it unchanged, so generating before a type is chosen gives the generator a null
        /// BusinessType.
        /// </summary>
        Type selectedType;
        private BusinessGenerationFormControl _ViewControl;
        public BusinessGenerationFormControl ViewControl
        {
            get { return _ViewControl; }
            set { _ViewControl = value; }
        }
        /// <summary>
        /// The direct cast throws InvalidCastException for any view that is not a
        /// BusinessGenerationFormControl; the View setter behaves the same way.
        /// </summary>
        public BusinessGenerationFormPresenter(IView view)
        {
            _view = (BusinessGenerationFormControl)view;
        }

        #region IPresenter

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (BusinessGenerationFormControl)value;
            }
        }

        ViewScope _viewScope;
        public ViewScope Scope
        {
            get { return _viewScope; }
            set { _viewScope = value; }
        }

        public void Created()
        {
            var dictionary = Cops.Business.BusinessTypes;
            // Scope must be set before Created runs, because the data set is built around it and
            // then assigned back to it.
            var scopedDs = new BindingSourceDataSet(Scope, _view.BindingSource);
            Scope.DataSet = scopedDs;

            var list = dictionary.Values.ToList();
            list.Sort((Type t1, Type t2) =>
                {
                    return t1.FullName.CompareTo(t2.FullName);
                });

            scopedDs.BindingSource.DataSource = list;

            // Application.StartupPath is the folder of the running executable, so code is written
            // there unless the folder in the view is changed before generating.
            _view.SetGenerationParams("SomeNamespace", Application.StartupPath);
        }
        public void BeforeShow()
        {
        }
        public void AfterShow()
        {
        }

        private string GetName()
        {
            return "";
        }

        public string DisplayStringKey
        {
            get
            {
                // GetName returns an empty string, so the ?? fallback is never reached and the key
                // is always empty.
                return GetName() ?? "";
            }
        }

        #endregion

        #region Commands

        [Interfaces.GinaCommand]
        public void cmdGenerateBrowser()
        {
            string NS, folder;
            _view.GetGenerationParams(out NS, out folder);
            var generation = new Objects.BusinessCodeGenerator() { Namespace = NS, OutputFolder = folder, BusinessType = selectedType };
            generation.GenerateBrowser();
        }

        [Interfaces.GinaCommand]
        public void cmdGenerateEditor()
        {
            string NS, folder;
            _view.GetGenerationParams(out NS, out folder);
            var generation = new Objects.BusinessCodeGenerator() { Namespace = NS, OutputFolder = folder, BusinessType = selectedType };
            generation.GenerateEditor();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {

        }

        #endregion 

        internal void InitChooseTypesBox(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            var qo = new QueryOperator();
            var qen = new SimpleAsyncQueryEngine<Type>();
            var x = Cops.Business.BusinessTypes.Values.ToList();
            x.Sort((t1, t2) => string.Compare(t1.FullName, t2.FullName));
            qen.Collection = x;
            // A type matches when ContainsAllParts accepts its full name against the typed text;
            // the query argument arrives as an object and is cast to string.
            qen.Selector = (t, ss) =>
                {
                    var s = (string)ss;
                    return AutoCompleteConfigurationHelper.ContainsAllParts((t as Type).FullName, s);
                };
            qo.QueryEngine = qen;

            autoCompleteRepositoryItem.MakeActionButtons(ExtraActionButtons.EditFormButton, true);
            var eo = new ExtraActionsOperator();
            eo.Add(new ShowAll());
            autoCompleteRepositoryItem.ExtraActionsOperator = eo;
            autoCompleteRepositoryItem.QueryOperator = qo;
            var ro = new GridResultsViewOperator();
            ro.ColumnSettings = new List<ColumnSettings>
            {
                new ColumnSettings(){FormatType = "html", Name = "FullName"},
            };
            autoCompleteRepositoryItem.ResultsViewOperator = ro;
            autoCompleteRepositoryItem.AcceptLookupText = true;
            autoCompleteRepositoryItem.BusinessBindingOperator = new BusinessBindingOperator();
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (object o, ApplyDataArgs e) =>
            {
                var chbModuleTypes = o as AutoCompleteTextEditor;

                // A pick from the result list arrives as a Type. Free text, which AcceptLookupText
                // allows, goes to Type.GetType, and without an assembly-qualified name that call
                // searches only the calling assembly and the core library. For example,
                // "System.String" resolves, but a business type from another assembly needs its
                // assembly-qualified name, and a name that does not resolve sets selectedType to
                // null.
                var t = (e.FoundObject as Type);
                if (t != null)
                {
                    selectedType = t;
                }
                else
                {
                    var s = chbModuleTypes.Text;
                    selectedType = Type.GetType(s);
                }
            };


            
        }
    }
}
