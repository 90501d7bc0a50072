/*
 * Hosts the scheduler configuration form: the control builds its designer components, then creates
 * its presenter with itself and exposes it through IPresenter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "KonfiguracjaSchedulera", Description = "FormDescription", Presenter = typeof(KonfiguracjaScheduleraPresenter), InputElements = "InputFormElements")]
    public partial class KonfiguracjaScheduleraControl : UserControl, ITransferrableView
    {        
        private KonfiguracjaScheduleraPresenter _presenter;
        
        public KonfiguracjaScheduleraControl()
        {
            InitializeComponent();

            // The presenter is created after InitializeComponent, so it receives a control whose
            // components already exist.
            _presenter = new KonfiguracjaScheduleraPresenter(this);
        }
        /// <summary>
        /// Returns null, so this view offers no controls for transfer.
        /// </summary>
        public IList<Control> TransferrableControls { get { return null; } }        
        public IPresenter IPresenter { get { return _presenter; } }
    }
}
