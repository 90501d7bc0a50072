/*
 * User control for running code. It has a syntax-highlighted editor bound to the Code member of a
 * CodeExecutorDataClass, an output memo, and a read-only grid that lists that object's Errors. The
 * internal methods read and set the editor text and frame each run's output. ExecutionStarted
 * stamps a header, SetOutput rewrites the memo under that header, and ExecutionFinished appends a
 * footer, so they belong in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Developer.Forms
{
    [FormControl(Name = "CodeExecutor", Description = "FormDescription", Presenter = typeof(CodeExecutorPresenter), InputElements = "InputFormElements", StandaloneCommandName = "UruchomKod")]
    public partial class CodeExecutorControl : UserControl, ITransferrableView
    {
        #region Fields
        private CodeExecutorPresenter _presenter = null;
        #endregion
        #region Ctors
        public CodeExecutorControl()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the presenter gets a view whose controls
            // already exist.
            _presenter = new CodeExecutorPresenter(this);
            // Mono drops a child source's member set while its parent holds only the type, and neither the
            // source nor the grid's columns follow the parent's object when its Errors change: the member and
            // the grid's binding are set again once the parent holds the object and at each change.
            Action setErrorsMember = SELTENIX.Core.Client.Helpers.UiHelper.KeepChildMember(BindingSource, errorsBindingSource, "Errors", () =>
            {
                // Clearing the grid's DataSource and then restoring it makes the grid bind again
                // to the source's current list.
                compilationResultsGrid.DataSource = null;
                compilationResultsGrid.DataSource = errorsBindingSource;
            });
            // Only ItemChanged events on the parent source run the setup again; other list change
            // types leave the member as it is.
            BindingSource.ListChanged += (o, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged) setErrorsMember(); };
        }

        #endregion
    

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get { return null;}
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        internal void AfterShow()
        {
            // This is a relative path, so it is resolved against the process's current working
            // directory.
            memoEdit1.Document.SyntaxFile = "LocalRepository\\Syntax\\CSharp.syn";
        }

        private void resultsGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try{
                var val = e.Value;
            }
            catch(Exception ex){
                e.Value = ex.Message;
            }
        }

        #region Methods
        internal string GetCodeString()
        {
            return memoEdit1.BoundString;
        }

        internal void SetOutput(string p)
        {
            // Replaces the whole memo text. Before any ExecutionStarted, startString is null and
            // concatenates as empty, so the text begins with a line break.
            outputEdit.Text = startString + "\r\n[Output:]\r\n" + p;
        }

        internal void SetCode(string res)
        {
            memoEdit1.BoundString = res;
        }

        string startString;
        string finishString;
        internal void ExecutionStarted()
        {
            // The stamp uses local time in year-month-day order with a 24-hour clock.
            // SetOutput("") then clears any previous run's output.
            this.startString = "---- [ Execution Started: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ] ----------";
            this.finishString = null;
            SetOutput("");
            
        }

        internal void ExecutionFinished()
        {
            // Appends to the current text, so a later SetOutput call overwrites this footer.
            this.outputEdit.Text = outputEdit.Text +
                "\r\n---- [ Execution Finished: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ] ----------";
        }
        #endregion
    }
}
