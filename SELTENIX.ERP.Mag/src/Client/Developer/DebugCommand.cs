/*
 * Adds developer commands to single-object business views. The dirty-children command shows a
 * message box listing each child of the current object's CSLA field manager that reports IsDirty.
 */
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using Csla.Core;
using SELTENIX.Core.Client.Business.Scopes;


namespace SELTENIX.ERP.Mag.Client.Developer
{
    public class DebugCommand : RegisteredCommandsProvider
    {
        public override bool  FitsScope(Scope scope)
        {
            return  scope is SingleBusinessViewScope;
        }


        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdShowCurrent2(CommandExecutionContext cec)
        {
            var e = Scope.DataSet.Current as hanDokumentHandlowy;
            cec.Completed();
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdShowDirtyChildren(CommandExecutionContext cec)
        {
            IFieldsProvider i = Scope.DataSet.Current as IFieldsProvider;
            StringBuilder sb = new StringBuilder();
            // Requires the current object to implement IFieldsProvider, whose field manager holds
            // the child objects walked below.
            Csla.Core.FieldManager.FieldDataManager fm = i.GetFields();
            // Only BusinessBase and IEditableCollection children are checked and other child kinds
            // are skipped; each dirty one adds its ToString text on its own line.
            foreach (var child in fm.GetChildren())
            {
                if (child is Csla.Core.BusinessBase)
                {
                    Csla.Core.BusinessBase bb = (Csla.Core.BusinessBase)child;
                    if (bb.IsDirty)
                        sb.AppendFormat("{0}\r\n", bb.ToString());
                }
                else
                    if (child is Csla.Core.IEditableCollection)
                    {
                        Csla.Core.IEditableCollection eb = (Csla.Core.IEditableCollection)child;
                        if (eb.IsDirty)
                            sb.AppendFormat("{0}\r\n", eb.ToString());
                    }
            }
            // With no dirty children the box shows an empty text.
            new MsgBox() { MessageText = sb.ToString() }.Show();
            cec.Finished();
        }
    }
}
