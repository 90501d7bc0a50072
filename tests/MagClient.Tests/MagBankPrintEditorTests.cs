using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms;

namespace MagClient.Tests
{
    /// <summary>051's bank transfer print editor moving between prints; no database.</summary>
    [TestClass]
    public class MagBankPrintEditorTests
    {
        class EditorScope : SingleBusinessViewScope
        {
            public EditorScope(System.Windows.Forms.Control view) : base(null) { View = (IView)view; }
        }

        [TestMethod]
        public void Bank_print_without_contractors_offers_none_of_the_previous_prints_accounts()
        {
            MagModuleTests.Start();
            var view = new finDrukBankowyEditorControl();
            var editor = new EditorScope(view) { ScopedType = typeof(finDrukBankowy) };
            view.IPresenter.Scope = editor;
            var druk = (finDrukBankowy)Activator.CreateInstance(typeof(finDrukBankowy), true);
            view.BindingSource.DataSource = druk;
            editor.DataSet = new SELTENIX.Core.Client.Business.DataSets.EditorDataSet { Scope = editor, BindingSource = view.BindingSource, DataType = typeof(finDrukBankowy) };
            // The accounts of the contractors of the print shown before.
            view.RachunkiDoBindingSource.DataSource = new List<finRachunekBankowy>();
            view.RachunkiOdBindingSource.DataSource = new List<finRachunekBankowy>();

            ((ICurrentChangedSubscriber)view.IPresenter).CurrentChanged(false);
            Assert.IsNull(view.RachunkiDoBindingSource.DataSource);
            Assert.IsNull(view.RachunkiOdBindingSource.DataSource);
        }
    }
}
