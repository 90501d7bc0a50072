/*
 * Puts developer tools on the main scope. Two commands list the registered browser and editor
 * scope bindings, and five commands switch the DevExpress look-and-feel. The listing commands walk
 * a two-level Tier1 dictionary from Cops.Business: each business type is written first, with its
 * entries indented under it, and the text is shown in a raw message box. The skin commands all
 * change the process-wide UserLookAndFeel.Default. The provider keeps its scope in a plain
 * property, returns null from both registration lists and leaves its hooks empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.LookAndFeel;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services.Helpers;
using SELTENIX.Core.Interfaces;
using System.Windows.Forms;

namespace SELTENIX.Core.Developer
{
    class DeveloperBusinessRootCommands : IRegisteredCommandsProvider
    {
        private Scope _scope;
        public Scope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public ICollection<System.Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }


        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Scopes")]
        public void cmdAzureTry()
        {
        }

        /// <command root="Developer" category="Scopes">cmdBrowserScopes</command>
        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Scopes")]
        public void cmdBrowserScopes()
        {
            StringBuilder text = new StringBuilder();
            var dictionary = Cops.Business.Browsers;
            // Tier1 maps each business type to an inner dictionary, and every inner entry adds one
            // line: its key, then the full name of its value's ControlType. Example: for a type
            // MyApp.Order with one entry keyed List whose control is MyApp.OrderList, the text is
            // "MyApp.Order" followed by "    List : MyApp.OrderList".
            foreach (var type in dictionary.Tier1)
            {
                text.AppendLine(type.Key.FullName);
                foreach (var elem in type.Value)
                {
                    text.AppendLine(string.Format("    {0} : {1}", elem.Key, elem.Value.ControlType.FullName));
                }
            }
            Cops.Ui.MsgRaw(text.ToString(), MsgBoxType.OKOnly, "BrowserScopes");
        }

        /// <command root="Developer" category="Scopes">EditorScopes</command>
        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Scopes")]
        public void cmdEditorScopes()
        {
            StringBuilder text = new StringBuilder();
            var dictionary = Cops.Business.Editors;
            // This is the same two-level walk as cmdBrowserScopes, run over the editor bindings
            // instead of the browser bindings.
            foreach (var type in dictionary.Tier1)
            {
                text.AppendLine(type.Key.FullName);
                foreach (var elem in type.Value)
                {
                    text.AppendLine(string.Format("    {0} : {1}", elem.Key, elem.Value.ControlType.FullName));
                }
            }
            Cops.Ui.MsgRaw(text.ToString(), MsgBoxType.OKOnly, "EditorScopes");
        }



        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Skin")]
        public void cmdSetFlatStyle()
        {
            UserLookAndFeel.Default.SetFlatStyle();
        }

        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Skin")]
        public void cmdSetUltraFlatStyle()
        {
            UserLookAndFeel.Default.SetUltraFlatStyle();
        }

        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Skin")]
        public void cmdSetOffice2003Style()
        {
            UserLookAndFeel.Default.SetOffice2003Style();
        }

        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Skin")]
        public void cmdSetWindowsXPStyle()
        {
            UserLookAndFeel.Default.SetWindowsXPStyle();
        }

        [Interfaces.GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Skin")]
        public void cmdSetSkinnedStyle()
        {
            // SetDefaultStyle is called here, rather than one of the named style setters above, to
            // return UserLookAndFeel.Default to the library's default style.
            UserLookAndFeel.Default.SetDefaultStyle();
        }


        public bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        public void AfterCommandsRegistered()
        {
        }

        public void Evaluate(CommandObject command)
        {
        }
    }
}
