/*
 * A user control for editing command bar configuration XML. Its presenter supplies an edit object
 * through the binding source, which feeds the XML text box, the save-as-specific check box and the
 * status label. When the data source changes, the list of command names is refilled.
 * Double-clicking a name in that list inserts it into the XML at the caret.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.Client.Services;

namespace SELTENIX.ERP.Konfiguracje.WinForms.Editors
{
    [FormControl( Name = "CommandBarsConfiguratorControl", Description = "FormDescription", Presenter = typeof( CommandBarsConfiguratorControlPresenter ), InputElements = "InputFormElements", StandaloneCommandName = "ConfigureCommandBars", StandaloneCommandRootKey = "Developer", StandaloneCommandFit = ScopeFitEnum.RootWindow )]
    public partial class CommandBarsConfiguratorControlControl : UserControl, ITransferrableView, IView
    {
        public CommandBarsConfiguratorControlControl ()
        {
            this.InitializeComponent();
            // The presenter is created after InitializeComponent, so the binding source and
            // controls already exist when it receives the view.
            _presenter = new CommandBarsConfiguratorControlPresenter( this );
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region IView Members

        private CommandBarsConfiguratorControlPresenter _presenter;
        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        private void BindingSource_DataSourceChanged ( object sender, EventArgs e )
        {
            // The designer assigns the type as DataSource before attaching this handler, so the
            // handler only runs for objects the presenter sets later.
            var obj = BindingSource.DataSource as CommandBarsConfiguratorControlPresenter.ConfigurationEditObject;

            // Saving as specific is offered only while the toolbar structure has no configuration
            // key name.
            checkZapiszJakoSpecyficzny.Enabled = obj.ToolbarStructure.ConfigurationKeyName == null;
            // The list is cleared first so command names from the previous object don't
            // accumulate.
            commandsControl.Items.Clear();
            foreach ( var s in obj.CommandNames )
                commandsControl.Items.Add( s );
        }

        private void commandsControl_DoubleClick ( object sender, EventArgs e )
        {
            // SelectedIndex is -1 when nothing is selected; otherwise the name replaces the
            // editor's current selection, or is inserted at the caret when nothing is selected
            // there.
            if ( commandsControl.SelectedIndex != -1 )
                xmlEditor.SelectedText = ( string )commandsControl.Items[ commandsControl.SelectedIndex ];
        }
    }
}
