/*
 * Builds the cell editor for full-text search parameters: a popup container whose drop-down shows
 * a grid of the operator's configured search columns. The grid is built the first time the popup
 * opens and is reused after that. Closing the popup saves the operator's configuration.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.Core.Controls.SearchConfiguration;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using System.Windows.Forms;

namespace SELTENIX.Core.Controls.Params.EditorMakers
{
    class FullTextParamEditorMaker : IParamEditorMaker
    {

        #region IParamEditorMaker Members

        public bool FitsWrapper(ParEditWrapper wrapper)
        {
            // Only wrappers whose operator is a FullTextParamOperator get this editor.
            // MakeParEditor depends on this, because its as-cast gives null for any other
            // operator.
            return wrapper.Operator is FullTextParamOperator;
        }

        public DevExpress.XtraEditors.Repository.RepositoryItem MakeParEditor(ParEditWrapper wrapper, IParentOperations parentOperations, Scope parentScope)
        {
            FullTextParamOperator ftpo = wrapper.Operator as FullTextParamOperator;
            
            RepositoryItemPopupContainerEdit result = new RepositoryItemPopupContainerEdit();

            wrapper.Behavior = new OperatorEditorBehavior { EditType = EditType.Value };
            result.ReadOnly = false;
            result.TextEditStyle = TextEditStyles.Standard;
            
            
            // The popup size is given in unscaled units and passed through UiHelper.ScaleSize.
            PopupContainerControl popupContainerControl = new PopupContainerControl() { Width = UiHelper.ScaleSize(420) , Height = UiHelper.ScaleSize(350) };

            result.PopupControl = popupContainerControl;

            // The Popup handler captures these two variables. While gc is still null the grid has
            // not been built, so each editor builds its grid only once.
            GridControl gc = null;
            GridView gv = null;
            result.Popup += (o, e) =>
                {
                    if (gc == null)
                    {
                        // Layout is suspended while the grid is created and filled, then resumed
                        // once.
                        popupContainerControl.SuspendLayout();
                        SearchConfigControlCreator.MakeGrid(popupContainerControl, out gc, out gv);
                        SearchConfigControlCreator.AssignData(gc, ftpo.ConfiguredSearchColumns);
                        popupContainerControl.ResumeLayout();

                        Sync.SynchronizeDelayed(0, () => 
                        {
                        });
                    }
                };

            result.CloseUp += (o, e) =>
            {
                // The configuration is saved on every close, whether or not anything in the grid
                // changed.
                ftpo.SaveConfig();
            };

            return result;
        }

        #endregion                
        }
    }
