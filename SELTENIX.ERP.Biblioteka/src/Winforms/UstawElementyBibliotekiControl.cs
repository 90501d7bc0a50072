/*
 * Displays a grid of bibInterElementObiekt links inside the form opened by
 * PokazZalacznikiPowiazaneZObiektem, with UstawElementyBibliotekiPresenter as its presenter. Files
 * dropped onto the grid are passed through the scope to the BibliotekaDodajPlik command.
 */
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Biblioteka.BO;

namespace SELTENIX.ERP.Biblioteka.Winforms {
    [FormControl(
         Name = "UstawElementyBibliotekiControl",
         Description = "FormDescription",
         Presenter = typeof(UstawElementyBibliotekiPresenter),
         InputElements = "InputFormElements")]
    public partial class UstawElementyBibliotekiControl : UserControl, ITransferrableView {
       private readonly UstawElementyBibliotekiPresenter _presenter;
       private ICurrencyProvider<bibInterElementObiekt> _Pozycje = null;

        public UstawElementyBibliotekiControl() {
            // Must run before anything below, because it creates gridControl1 and gridView1.
            InitializeComponent();
            _presenter = new UstawElementyBibliotekiPresenter(this);
            gridControl1.AllowDrop = true;
            gridControl1.DragEnter += delegate(object o, DragEventArgs e) {
                // Only file drops are accepted; any other data gets no drop effect.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                    e.Effect = DragDropEffects.Move;
                else e.Effect = DragDropEffects.None;
            };
            gridControl1.DragDrop += delegate(object o, DragEventArgs e) {
                if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                    string[] path_dir = (string[]) e.Data.GetData(DataFormats.FileDrop);
                    // The dropped paths are stored in a scope element before the command runs,
                    // which lets the command read them from there.
                    _presenter.Scope.Elements["FilesFromDragDrop"] = path_dir;
                    _presenter.Scope.Commands["BibliotekaDodajPlik"].Execute();
                }
            };

        }

        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter {
            get { return _presenter; }
        }
        public ICurrencyProvider<bibInterElementObiekt> Pozycje {
            get {
                // The helper over gridView1 is created on first access and reused afterwards.
                if (_Pozycje == null) _Pozycje = new CurrentChildGridHelper<bibInterElementObiekt>(gridView1);
                return _Pozycje; }
        }

        internal DevExpress.XtraGrid.GridControl GetGridControl()
        {
            return gridControl1;
        }

    }
}
