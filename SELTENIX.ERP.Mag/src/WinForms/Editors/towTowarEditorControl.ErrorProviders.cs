/*
 * Exposes the control's one extended error provider to code that reaches it through the
 * IErrorProviderContainer interface.
 */
using Csla;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.Core.Controls.FixedProps;
using DevExpress.XtraRichEdit;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    public partial class towTowarEditorControl : System.Windows.Forms.UserControl, ITransferrableView, IBindingSourceContainer, IFixedPropertiesProvider, IErrorProviderContainer
    {
        #region Properties

        /// <summary>
        /// Explicit implementation, so callers can read this only through an
        /// IErrorProviderContainer reference, not as a public member of the control.
        /// </summary>
        IEnumerable<Component> IErrorProviderContainer.ErrorProviders
        {
            get
            {
                // The iterator yields exactly one item and runs lazily, so the field is read when
                // enumeration starts, not when the property is fetched.
                yield return this.extendedErrorProvider;
            }
        }

        #endregion
    }
}
