/*
 * Presenter that binds CodeGenerationFormControl to a single CustomCodeGenerator and exposes
 * commands that run its generation methods. Created builds the generator on its first call with a
 * fixed namespace prefix and the application startup path as output folder, marks it clean, makes
 * it the view's BindingSource data source and wraps that source in a BindingSourceDataSet on
 * Scope. Every command then casts Scope.DataSet.Current back to CustomCodeGenerator, so Scope must
 * be set and Created must have run before any command fires. InitNamespaceLookup separately turns
 * an autocomplete editor into a namespace picker over the business assembly types.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Developer.Commands;
using SELTENIX.Core.Developer.Tools;
using SELTENIX.Core.Developer.Objects;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Interfaces;
using Csla;

namespace SELTENIX.Core.Developer.Forms
{
    class CodeGenerationFormPresenter : IPresenter {
        CodeGenerationFormControl _view;
        private ViewScope cs;
        /// <summary>
        /// Kept across Created calls, so a later Created reuses the same generator and the values
        /// already typed into it.
        /// </summary>
        CustomCodeGenerator formGenerator = null;
        public CodeGenerationFormPresenter(IView view) {           
            // A non-null view of any other IView type makes this cast throw InvalidCastException.
            _view = (CodeGenerationFormControl)view;
        }

        public IView View {
            get { return _view; }
            set { _view = (CodeGenerationFormControl)value; }
        }

        public ViewScope Scope {
            get { return cs; }
            set { cs = value; }
        }

        public void Created() {
            if (formGenerator == null) {
                formGenerator = new CustomCodeGenerator();
                formGenerator.Init("Gina.", System.Windows.Forms.Application.StartupPath);
            }
            // Runs on every Created call, so the bound object always starts with no pending
            // changes, including right after Init.
            formGenerator.SetNotDirty();

            _view.BindingSource.DataSource = formGenerator;
            // Scope must be assigned before Created; with it null this line throws
            // NullReferenceException.
            Scope.DataSet = new BindingSourceDataSet(Scope, _view.BindingSource);
        }

        /// <summary>
        /// Passing false selects the plain Form templates; cmdGenerateDataSetForm passes true for
        /// the DsForm set.
        /// </summary>
        [GinaCommand]
        public void cmdGenerateForm() {
            ((CustomCodeGenerator)Scope.DataSet.Current).GenerateFormCode(false);            
        }
        [GinaCommand]
        public void cmdSave() {
        }

        private void SaveGeneratorObject() {
            
        }

        #region IPresenter members
        [GinaCommand(DescriptionKey = "Generates Form with data class that is initiated in Presenter and Bound in View. MVP pattern")]
        public void cmdGenerateDataSetForm() {
            ((CustomCodeGenerator)Scope.DataSet.Current).GenerateFormCode(true);
        }

        /// <summary>
        /// Writes one business class file, named after the generator's ClassName, into its
        /// OutputFolder.
        /// </summary>
        [GinaCommand]
        public void cmdGenerateBOClass() {
            ((CustomCodeGenerator)Scope.DataSet.Current).GenerateSimpleBoClassCode();
        }

        public void BeforeShow() { }
        public void AfterShow() { }

        string GetName() {
            return "";
        }

        /// <summary>
        /// GetName returns an empty string, so the ?? fallback is never used and the key is always
        /// empty.
        /// </summary>
        public string DisplayStringKey {
            get { return GetName() ?? ""; }
        }
        #endregion        

        #region IDisposable Members

        public void Dispose() {

        }

        #endregion

        /// <summary>
        /// Gathers the namespaces of all business assembly types and configures the given
        /// repository item with a ShowAll action button, a query engine over those namespaces and a
        /// one-column HTML grid for results.
        /// </summary>
        internal void InitNamespaceLookup(Controls.AutoComplete.AutoCompleteRepositoryItem autoCompleteRepositoryItem) {
            var allTypes = Cops.Business.BusinessAssemblyTypes.Values;
            SortedList<string, string> allNamespaces = new SortedList<string, string>();
            foreach(var type in allTypes) {
                if (type.Namespace == null) continue;
                // Indexer assignment instead of Add, so a namespace shared by many types
                // overwrites its entry rather than throwing; the SortedList keeps the keys sorted
                // and distinct, and types with a null namespace were skipped above.
                allNamespaces[type.Namespace] = type.Namespace;
            }

            autoCompleteRepositoryItem.MakeActionButtons(global::SELTENIX.Core.Controls.AutoComplete.ExtraActionButtons.ShowAll, true);
            Controls.AutoComplete.ExtraActionsOperator extraActionsOperator= new Controls.AutoComplete.ExtraActionsOperator();
            extraActionsOperator.Add(new Controls.AutoComplete.ExtraActions.ShowAll());
            autoCompleteRepositoryItem.ExtraActionsOperator = extraActionsOperator;

            Controls.AutoComplete.QueryOperator queryOperator = new Controls.AutoComplete.QueryOperator();
            SimpleAsyncQueryEngine<string> queryEngine = new SimpleAsyncQueryEngine<string>();
            queryEngine.Collection = allNamespaces.Keys;
            // For each candidate namespace t, the search value ss is cast to string and both go to
            // ContainsAllParts to decide whether t is shown.
            queryEngine.Selector = new Func<string,object,bool>((t,ss)=>{
                var val = (string)ss;
                return Controls.AutoComplete.AutoCompleteConfigurationHelper.ContainsAllParts(t, val);
            });
            queryOperator.QueryEngine = queryEngine;
            autoCompleteRepositoryItem.QueryOperator = queryOperator;

            Controls.AutoComplete.GridResultsViewOperator gridResultsViewOperator = new Controls.AutoComplete.GridResultsViewOperator();
            // A single unnamed column whose cells are formatted as html.
            gridResultsViewOperator.ColumnSettings = new List<ColumnSettings>() { new ColumnSettings() { FormatType = "html", Name = "" } };
            autoCompleteRepositoryItem.ResultsViewOperator = gridResultsViewOperator;
        }
    }
}
