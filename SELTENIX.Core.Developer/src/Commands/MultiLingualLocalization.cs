/*
 * Provides a developer-flagged command that opens the multilingual controller's GUI. Through
 * FitsScope, it offers its commands only when the scope is the main scope.
 */
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Developer.MultilingualLocalizator;
using SELTENIX.Core.Client.Business;
using Csla;

namespace SELTENIX.Core.Developer.Commands
{
    public class MultiLingualLocalization:RegisteredCommandsProvider
    {
        [GinaCommand(IsDeveloper=true)]
        public void cmdDefiniujTlumaczenia()
        {

            MultiLingController.ShowGui();
        }

        public override bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }
    }

}
