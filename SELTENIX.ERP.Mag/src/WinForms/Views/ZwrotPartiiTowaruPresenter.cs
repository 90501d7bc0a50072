/*
 * Presenter for the batch return form. It binds the view to the batch specification collection
 * stored under "SpecyfikacjePartii". Confirming closes the form only when that collection reports
 * itself valid.
 */
#region Using
using System.Windows.Forms;

using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using SELTENIX.Core.Controls;
using DevExpress.XtraGrid.Columns;
#endregion

namespace SELTENIX.ERP.Mag.Winforms.Views
{
    /// <summary>
    /// Dane do edytora partii
    /// </summary>
    public class ZwrotPartiiTowaruDataClass
    {
        /// <summary>
        /// A data class with no members.
        /// </summary>
        public ZwrotPartiiTowaruDataClass()
        { }
    }
    
    public class ZwrotPartiiTowaruPresenter : IPresenter, IBreakPlaceContainer
    {
        private ZwrotPartiiTowaruControl _view;

        public ZwrotPartiiTowaruPresenter(IView view)
        {
            _view = (ZwrotPartiiTowaruControl)view;
        }

        public IView View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = (ZwrotPartiiTowaruControl)value;
            }
        }

        public ViewScope Scope { get; set; }

        public void Created()
        {
        }

        public void BeforeShow()
        {
            // A direct cast is used, so a value of another type throws InvalidCastException; a
            // null element is bound as null.
            _view.BindingSource.DataSource = ((magSpecyfikacjaPartiiDokumentus)Scope.Elements["SpecyfikacjePartii"]);
        }

        private void SetDataSource()
        { }

        public void AfterShow()
        {

        }

        public void Dispose()
        {
        }

        public void BreakPlace()
        { }

#region Komendy

        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            // Both branches finish the context, so the command never stays pending. When the data
            // is invalid, the form stays open for corrections.
            if (((magSpecyfikacjaPartiiDokumentus)_view.BindingSource.DataSource).IsValid)
            {
                cec.Finished();
                Scope.Commands["Close"].Execute();
            }
            else
            {
                cec.Finished();
            }

        }
#endregion

    }
}
