/*
 * A developer-only command that walks every control on the current view form, including nested
 * ones, and builds script-like text from its data bindings. For each binding whose bound control
 * property holds a value other than null or DBNull, it adds a line that opens the business editor
 * for the bound member. It then adds a typing step chosen by the control's exact type, and ends
 * the entry with a yield line. The collected text is shown at the end. The command is offered only
 * in view scopes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Client.Business;
using BO = SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Developer.quateno
{
  class BusinessUiTestingSupport : RegisteredCommandsProvider
  {
    [GinaCommand(RootKey="Developer", IsDeveloper=true)]
    public void cmdShowUiTestsSupport()
    {
      // The cast assumes the view form is a Control. Its Controls collection holds only the
      // top-level controls, so GiveBindings does the descent into nested ones.
      var owner = Scope.AsViewScope().ViewForm as Control;
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Bindings:");
      foreach (Control ctrl in owner.Controls)
      {
        GiveBindings(ctrl, sb);
      }

      sb.ToString().ShowIt();
    }

    private void GiveBindings(Control ctrl, StringBuilder sb)
    {
      if (ctrl.DataBindings.Count > 0)
      {
        foreach(Binding binding in ctrl.DataBindings)
        {
          MakeInfo(sb, ctrl, binding);
        }
      }

      // Recursion follows HasChildren, so bindings of nested containers are collected depth-first,
      // parent before children.
      if (ctrl.HasChildren)
        foreach (Control child in ctrl.Controls)
          GiveBindings(child, sb);
    }

    private void MakeInfo(StringBuilder sb, Control ctrl, Binding binding)
    {
      // The value is read from the bound control's own property, not from the data source, so it
      // reflects what the editor currently shows.
      var val = binding.Control.GetPropertyValue(binding.PropertyName);
      if(val != null && val != DBNull.Value )
      { 
        var T = ctrl.GetType();

        sb.AppendFormat("iem.ShowBusinessEditor(\"{0}\");", binding.BindingMemberInfo.BindingMember).AppendLine();
        // Type checks use exact equality, so a subclass of any listed editor falls through to the
        // final comment branch.
        if (T == typeof(DevExpress.XtraEditors.TextEdit) || T == typeof(DevExpress.XtraEditors.MemoEdit))
        {
          sb.AppendFormat("te.SendKeysSeparatedAndStep(\"{0}\", 100, 100, 100);", val).AppendLine();
        }
        else
          if (T == typeof(SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor))
        {
          // This step differs from the text-edit one only in its first numeric argument, 1000
          // instead of 100.
          sb.AppendFormat("te.SendKeysSeparatedAndStep(\"{0}\", 1000, 100, 100);", val).AppendLine();
        }
        else
          if (T == typeof(DevExpress.XtraEditors.CheckEdit))
          {
            // A checked box emits a "{Space}" step, since doubled braces escape in AppendFormat.
            // An unchecked box emits no step but still gets the yield line.
            if (val.Equals(true))
              sb.AppendFormat("te.SendKeysSeparatedAndStep(\"{{Space}}\", 1000, 100, 100);", val).AppendLine();
          }
        else
          sb.AppendFormat("// val = {0}", val).AppendLine();
        sb.Append("yield return 1;").AppendLine();
      }
    }


    #region IRegisterCommands Members

    public override bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
    {
      // Matches the AsViewScope call in the command, which needs a view scope.
      return scope is Core.Client.Interfaces.ViewScope;
    }

    #endregion
  }


}
