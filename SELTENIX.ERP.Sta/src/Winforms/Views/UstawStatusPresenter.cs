using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Sta.Winforms.Views;

namespace SELTENIX.ERP.Sta.Winforms.Presenters
{
    /// <summary>
    /// Presenter of the "set status" dialog. The scope gives the table name ("NazwaTabeli") and the
    /// record ids ("IdList"); the edited staStatusRekordu is the pattern (status, date, description)
    /// that SaveAndClose writes to every record of the list (ZmienStatusy).
    /// </summary>
    public class UstawStatusPresenter : IPresenter, IBreakPlaceContainer
    {
        #region Private fields

        UstawStatusControl _view;
        AutoCompleteRepositoryItem _statusItem;

        #endregion

        #region Lifecycle management

        public UstawStatusPresenter(IView view)
        {
            _view = (UstawStatusControl)view;
        }

        public IView View { get { return _view; } set { _view = (UstawStatusControl)value; } }

        #endregion

        #region IPresenter

        public ViewScope Scope { get; set; }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            Scope.DataSet = new BindingSourceDataSet(Scope, _view.BindingSource) { DataType = typeof(staStatusRekordu) };
            _view.BindingSource.DataSource = staStatusRekordu.New();

            // The lookup offers the statuses of the table.
            staStatuss.BeginGet(new staStatuss.NazwaTabelaCriteria(NazwaTabeli), delegate(object o, Csla.DataPortalResult<staStatuss> e)
            {
                if (e.WhenErrorThenShow()) return;
                LookupConfigurator.MakeSelectFromIdsWithNames(_statusItem, e.Object.Select(s => new IdWithName { Key = (int)s.IdStatusu, Value = s.Nazwa }).ToList());
                _statusItem.BusinessBindingOperator.OnApplyData += delegate(object sender, ApplyDataArgs a)
                {
                    var status = a.FoundObject as IdWithName;
                    if (status != null) Wzorzec.IdStatusu = status.Key;
                };
            });
        }

        public void AfterShow()
        {
        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        {
        }

        #endregion

        internal void InitStatusLookup(AutoCompleteRepositoryItem item)
        {
            _statusItem = item;
        }

        string NazwaTabeli
        {
            get { return (string)Scope.Elements["NazwaTabeli"]; }
        }

        staStatusRekordu Wzorzec
        {
            get { return (staStatusRekordu)_view.BindingSource.DataSource; }
        }

        [GinaCommand]
        public void cmdSaveAndClose(CommandExecutionContext cec)
        {
            _view.BindingSource.EndEdit();
            var zmiana = new ZmienStatusy
            {
                idsList = (List<long>)Scope.Elements["IdList"],
                wzorzec = Wzorzec,
                NazwaTabeli = NazwaTabeli
            };
            Csla.DataPortal.BeginExecute(zmiana, delegate(object o, Csla.DataPortalResult<ZmienStatusy> e)
            {
                if (e.Error != null) cec.Finished(e.Error);
                else cec.FinishAndCloseScope();
            });
        }
    }
}
