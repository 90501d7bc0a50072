/*
 * Offers a command on the multi-row order browser named "ZamowieniaOdOdbiorcow" that collects the
 * IdZamowienia of the focused rows into a comma-separated list. It asks for confirmation in a
 * message box that carries an extra checkbox, then runs the stored procedure
 * dbo.hanPrhanAnulujRezerwacjeZamowienia asynchronously. The checkbox decides whether the
 * procedure also receives a flag of 1 and the current user id. After a successful run the command
 * context is finished, and the browser's Refresh command runs if the scope has one.
 */
using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.BO.Procedures;
namespace SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy
{
    class AnulujZamowienia : RegisteredCommandsProvider
    {
        public static LocalizationKey lkCzyAnulowacZamowienia = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "CzyAnulowacZamowienia?", PL = "Wycofać rezerwacje towarów z tych zamówień ?", PurposeEnum = LocalizationPurposeEnum.Suggestion };
        public static LocalizationKey lkZmienStatusZamowieniaNaAnulowane = new LocalizationKey("SELTENIX.ERP.Mag") { Key = "ZmienStatusZamowieniaNaAnulowane", PL = "Zmień status zamówień na [anulowane]", PurposeEnum = LocalizationPurposeEnum.Suggestion };

        /// <summary>
        /// Matches only a multi-row business view whose scoped type is hanZamowienie and whose
        /// DistinctName equals "ZamowieniaOdOdbiorcow", so other browsers of the same type do not
        /// get the command.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return scope is MultipleBusinessViewScope
                        && ((IBusinessScope)scope).ScopedType == typeof(hanZamowienie)
                        && scope.DistinctName == "ZamowieniaOdOdbiorcow";
        }

        [CommandLocalization(LanguageSymbol = "Pl", DisplayName = "Anuluj zamówienia")]
        [GinaCommand(IsDsChecked = true, IsDsCurrent = true)]
        public void cmdAnulujZamowienia(CommandExecutionContext cec)
        {
            // Builds the id list: focused rows with ids 5, 8 and 13 give "5,8,13", because a comma
            // is appended only before the second and later ids.
            var s = new System.Text.StringBuilder();
            foreach (var i in Scope.DataSet.ObjectsInFocus.PropertyAccessors)
            {
                if (s.Length > 0)
                    s.Append(",");
                // The cast expects each accessor to hold IdZamowienia as a boxed long.
                s.Append((long)i["IdZamowienia"]);
            }
            // With no focused rows the list stays empty, so the command ends through Completed
            // without showing the dialog or calling the database.
            if (s.Length == 0)
            {
                cec.Completed();
                return;
            }
            // The checkbox starts unchecked and sits in a 25-pixel panel shown under the message
            // text; its state is read only after Show returns.
            var chk = new CheckEdit();
            chk.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            chk.Properties.AutoHeight = true;
            chk.Checked = false;
            chk.Text = lkZmienStatusZamowieniaNaAnulowane.Localize();
            chk.Dock = System.Windows.Forms.DockStyle.Top;
            var pc = new PanelControl() { Name = "radioGroup1", Dock = System.Windows.Forms.DockStyle.Bottom };
            pc.Controls.Add(chk);
            pc.Height = 25;
            pc.MaximumSize = new System.Drawing.Size() { Height = 25 };
            var mb = new MsgBox()
            {
                LocalizationKey = lkCzyAnulowacZamowienia,
                BoxType = MsgBoxType.OkCancel,
                Buttons = MsgBoxButtons.No,
            };
            mb.CustomContentInfo = new CustomContentInfo() { HideMessageText = false, Control = pc };
            // Only Ok proceeds; any other result finishes the command without touching the
            // database.
            bool b = mb.Show() == MsgBoxResult.Ok;
            if (b)
            {
                var sp = "";
                // Unchecked, the procedure gets the id list as one quoted string argument;
                // checked, it also gets 1 and the numeric user id of the current session.
                if (!chk.Checked)
                    sp = string.Format("exec dbo.hanPrhanAnulujRezerwacjeZamowienia '{0}'", s.ToString());
                else
                    sp = string.Format("exec dbo.hanPrhanAnulujRezerwacjeZamowienia '{0}',1,{1}", s.ToString(), Ops.CurrentSession.UserIdInt);
                StoredProcedures.BeginExecuteDataSetQuery(sp, delegate(object o, EventArgs<ExecuteDataSetQuery> e)
                {
                    if (e.Error != null)
                    {
                        // On error the context is finished with the event args so the failure is
                        // reported, and the refresh is skipped.
                        cec.Finished(e);
                        return;
                    }
                    cec.Finished();
                    if (Scope.Commands.ContainsKey("Refresh"))
                    {
                        Scope.Commands["Refresh"].Execute();
                    }

                });
            }
            else
            {
                cec.Finished();
            }
        }
    }
}
