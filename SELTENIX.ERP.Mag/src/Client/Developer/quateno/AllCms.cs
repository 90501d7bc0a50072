/*
 * Developer and debug commands that are offered only in view scopes. One command scans the types
 * in the loaded assemblies for LocalizationKey values held in static fields. The others show a
 * sample object, toggle a command's checked state, or open a business editor and type into it.
 * Commands that take a CommandExecutionContext signal completion through its Finished method.
 */
#region

using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Csla;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

#endregion

namespace SELTENIX.ERP.Mag.Client.Developer.quateno
{
    public class AllCms : RegisteredCommandsProvider
    {

        /// <summary>
        /// Gathers the LocalizationKey values held in static fields of types in the current
        /// AppDomain's assemblies and passes the list to BeginShowEx. Each level catches its own
        /// failures, so a field, type or assembly that throws is skipped and the scan goes on.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdReadLocalizationKeysFromTypes()
        {
            /*
            https://docs.microsoft.com/en-us/dotnet/framework/reflection-and-codedom/how-to-examine-assembly-metadata-by-using-reflection
            */

            var domain = AppDomain.CurrentDomain;
            //https://stackoverflow.com/questions/2384592/how-to-get-all-dlls-currently-loaded-into-appdomain

            var items = new System.Collections.Generic.List<LocalizationKey>();
            var sb = new System.Text.StringBuilder();
            foreach (var asembly in domain.GetAssemblies())
            {
                try
                {
                    // GetTypes can throw when an assembly has types that fail to load, and the
                    // outer catch then skips that whole assembly.
                    foreach (var type in asembly.GetTypes())
                    {
                        try
                        {
                            var fields = type.GetFields();
                            // GetFields() returns only public fields, instance fields included,
                            // and the IsStatic check below drops those; this second call adds the
                            // non-public static fields.
                            var fieldsNonPublic = type.GetFields(BindingFlags.NonPublic | BindingFlags.Static);
                            foreach (var field in fields)
                            {
                                try
                                {
                                    if (field.IsStatic)
                                    {
                                        // GetValue(null) runs the type's static initializer if it
                                        // has not run yet. The as-cast yields null for values of
                                        // any other type, and those are ignored.
                                        var key = field.GetValue(null) as LocalizationKey;
                                        if (key != null)
                                            items.Add(key);
                                    }

                                }
                                catch (Exception exc)
                                {

                                }
                            }

                            foreach (var field in fieldsNonPublic)
                            {
                                try
                                {
                                    if (field.IsStatic)
                                    {
                                        var key = field.GetValue(null) as LocalizationKey;
                                        if (key != null)
                                            items.Add(key);
                                    }

                                }
                                catch (Exception exc)
                                {

                                }
                            }
                        }
                        catch (Exception exc)
                        {

                        }
                    }
                }
                catch (Exception exc)
                {
                }
            }


            items.BeginShowEx("LocalizationKeys", (o, e) => { }, null);
        }


        //*****************************************************************
        [GinaCommand(RootKey = "Debug", UsesCheckedState = true, IsDeveloper = true)]
        public void cmdShowKVHierarchy()
        {
            var zonk = new SELTENIX.Core.Client.KeyValuesWithHierarchy();
            zonk.Key = "Zonk";
            zonk.Value = "ojej";

            Cops.Ui.ShowObjects(new object[] { zonk }, null, null);
        }

        [GinaCommand(RootKey = "Debug", UsesCheckedState = true, IsDeveloper = true)]
        public void cmdTestChecked(CommandExecutionContext cec)
        {
            // Any state other than bsNoChecked is switched to bsNoChecked, not just bsIsChecked.
            // The message box answer is not read.
            if (cec.Command.CheckedState == CheckedStateEnum.bsNoChecked)
                cec.Command.CheckedState = CheckedStateEnum.bsIsChecked;
            else
                cec.Command.CheckedState = CheckedStateEnum.bsNoChecked;

            Cops.Ui.MBox.MessageText("SomeMessage").HeaderText("Head").Buttons(MsgBoxButtons.YesNo).DefaultResult(MsgBoxResult.No).Show();
            cec.Finished();
        }

        [GinaCommand(RootKey = "Debug", IsDeveloper = true)]
        public void cmdTestUiCommand(CommandExecutionContext cec)
        {
            var uiScope = this.Scope.AsViewScope();
            var bem = uiScope.ViewForm as IBusinessEditorsManager;
            if (bem != null)
            {


                bem.ShowBusinessEditor("Nazwa");
                // The typing runs later, after ShowBusinessEditor has returned. SendWait sends the
                // keystrokes to the active window and waits for them to be processed, and Finished
                // is called only after that.
                SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(10, () =>
                {
                    SendKeys.SendWait("testowy bum");
                    SendKeys.SendWait("\t");
                    cec.Finished();
                });


            }
        }

        /// <summary>
        /// AsViewScope in cmdTestUiCommand depends on this restriction to ViewScope.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope is ViewScope;
        }

        static AsyncHandler ckd;
    }
}
