/*
 * Implements the developer and view commands of the layout scope form and registers them with its
 * ViewScope. Init must run first: it stores the scope, sets the layout serialization options,
 * hooks the close handlers and adds the command methods as input commands. It adds some commands
 * only when editSysElements is set or the scope is the FormScope named "Main". Each command
 * reports to its CommandExecutionContext through Finished, CancelIt or Finished(ex), and dialog
 * commands finish from their BeginShowEx callback. The SaveX helpers write files named after the
 * configuration and set the fn* fields that cmdSaveAllLayoutToFile then lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using SELTENIX.Core.Client.GuiPlaces;
using DevExpress.XtraGrid;
using SELTENIX.Core.Controls;
using System.Diagnostics;
using System.Data;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using System.Xml;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.DxGui.UiImplementations.CommandsPlaces;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    public partial class DxLayoutScopeForm : XtraUserControl, IScopeForm, IBusinessEditorsManager, ISimpleControlConfigurationProvider
    {
        public ViewScope Scope
        {
            // Returns the scope field assigned in Init, so it is null until Init has run.
            get { return scope; }
        }

        /// <summary>
        /// Only repaints the layout control and reads nothing from the context.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdRefreshLayoutControl(CommandExecutionContext cec)
        {
            layoutControl.Refresh();
        }

        [GinaCommand(RootKey = "Developer")]
        public void cmdEditSystemElement(CommandExecutionContext cec)
        {
            // Takes the Tag of the first message named "UiElementInfo" as the adapter to edit. The
            // loop breaks on that first name match even when the message is not an
            // IExtendedGinaMessage, so later messages with the same name are never checked.
            ISystemElementAdapter sea = null;
            foreach (var item in  Scope.Messages.MessagesList)
            {
                if (item.Name == "UiElementInfo")
                {
                    var tem = item as IExtendedGinaMessage;
                    if (tem != null)
                        sea = (ISystemElementAdapter)tem.Tag;
                    break;
                }
            }
            // With no adapter found, the command ends as cancelled and no configurator is opened
            // or updated.
            if (sea == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            // Looks for an active FormScope named "SystemElementsConfigurator" so that repeated
            // calls reuse one configurator instead of opening a new one each time.
            var seec = Cops.Core.ActiveScopes.Where(sc =>
                {
                    var fs = sc as FormScope;
                    if (fs == null)
                        return false;

                    if (fs.Name == "SystemElementsConfigurator")
                        return true;
                    return false;
                }).FirstOrDefault() as FormScope;
            if (seec == null)
            {
                // The new configurator is a child of this Scope and floats in the main target. Its
                // Adapter element is set before BeginRun, so the value is present when the scope
                // starts; any run error is shown through WhenErrorThenShow.
                seec = new FormScope(Scope, "SystemElementsConfigurator");
                seec.UiTarget = FloatingTarget.Main;
                seec.Elements["Adapter"] = sea;
                seec.BeginRun((o2, e2) => e2.WhenErrorThenShow());
            }
            else
            {
                // An open configurator only gets its Adapter element replaced.
                seec.Elements["Adapter"] = sea;

            }
            cec.Finished();
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdPrintLayout(CommandExecutionContext cec)
        {
            layoutControl.ShowPrintPreview();
            cec.Finished();
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBringLCToFront(CommandExecutionContext cec)
        {
            layoutControl.BringToFront();
        }
        /// <summary>
        /// Finishes the command at once and then asks for a text. On confirmation it matches that
        /// text against every control in every commands-place controller.
        /// </summary>
        [GinaCommand(RootKey = "View", IsDeveloper = true)]
        public void cmdSelectControlWithText(CommandExecutionContext cec)
        {
            cec.Finished();
            var stt = new sthText();

            stt.BeginShowEx("Wpisz prompt do zaznaczenia", (o, e) =>
            {
            },
            px =>
            {
                // Lowercasing here, with the control text lowercased inside HasControlPrompt,
                // makes the match ignore case.
                string ttf = stt.TextToFocus.ToLower();
                foreach (var cpos in commandsPlacesControllers)
                {
                    foreach (var cp in cpos.Value.controlsMap)
                    {
                        if (HasControlPrompt(cp.Value.baseEditControl, ttf))
                        {
                            if (!cp.Value.baseEditControl.Focused)
                            {
                                // BeginInvoke queues the focus change to run on the UI loop after
                                // this callback returns. When several controls match, each queues
                                // its own Focus, and the queued actions run in order, so the last
                                // match ends up focused.
                                this.BeginInvoke(new Action( 
                                    () => 
                                        {
                                        cp.Value.baseEditControl.Focus();
                                        cp.Value.baseEditControl.Select();
                                        }
                                    ));

                            }
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Only a CheckEdit can match, by substring of its lowercased Text. For example, "Active"
        /// matches "act". An empty ttf matches every CheckEdit, because Contains("") is true.
        /// </summary>
        private bool HasControlPrompt(Control control, string ttf)
        {
            CheckEdit ce = control as CheckEdit;
            if (ce != null)
            {
                if (ce.Text.ToLower().Contains(ttf))
                {
                    return true;
                }
            }
            return false;
        }
        [GinaCommand(RootKey = "View")]
        public void cmdStartToolbarCustomization(CommandExecutionContext cec)
        {
            // Opens customization for the bar manager of the first controller only. First throws
            // when commandsPlacesControllers is empty.
            commandsPlacesControllers.First().Value.barManager.Customize();
            cec.Finished();
        }
        
        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdBringAPToFront(CommandExecutionContext cec)
        {
            alignPanel.BringToFront();
        }

        /// <summary>
        /// Reads the command object and finishes immediately. Its attribute marks it with SortId 0,
        /// no processing and no usage reporting.
        /// </summary>
        [GinaCommand(SortId = 0, RootKey = "SystemNavigation", MakesProcessing = false, ReportUsage = false)]
        public void cmdSeltenixCommander(CommandExecutionContext cec)
        {
            var cmds = cec.Command;
            cec.Finished();    
        }

        [GinaCommand(IsDeveloper = true, RootKey = "View", CategoryKey = "Configuration", SubCategoryKey = "Layout")]
        public void cmdSetMaxMinSize(CommandExecutionContext cec)
        {
            // Seeds the dialog with the current layout-control limits, so unchanged fields keep
            // their present values.
            var maxMinSize = new MaxMinSize()
            {
                MaxWidth = layoutControl.MaximumSize.Width,
                MaxHeight = layoutControl.MaximumSize.Height,
                MinWidth = layoutControl.MinimumSize.Width,
                MinHeight = layoutControl.MinimumSize.Height,
            };
            // The command finishes through cec.FinishedAsyncHandler when the dialog closes. The
            // third argument runs on confirmation.
            maxMinSize.BeginShowEx("MaxMinSize", cec.FinishedAsyncHandler,
                                   muo =>
                                       {
                                           try
                                           {
                                               // FindForm returns null when the control is not
                                               // hosted on a form. The resulting exception is
                                               // caught below and shown.
                                               var form = this.FindForm();
                                               // Each non-null field is applied on its own to both
                                               // the layout control and the form, and the other
                                               // dimension is kept. For example, with MaxWidth 800,
                                               // MaxHeight null and a current maximum of 0x600, the
                                               // maximum becomes 800x600.
                                               if (maxMinSize.MaxWidth != null)
                                               {
                                                   layoutControl.MaximumSize = 
                                                       new Size((int)maxMinSize.MaxWidth, layoutControl.MaximumSize.Height);
                                                   form.MaximumSize =
                                                       new Size((int)maxMinSize.MaxWidth, form.MaximumSize.Height);
                                               }
                                               if (maxMinSize.MaxHeight != null)
                                               {
                                                   layoutControl.MaximumSize =
                                                       new Size(layoutControl.MaximumSize.Width, (int)maxMinSize.MaxHeight);
                                                   form.MaximumSize =
                                                       new Size(form.MaximumSize.Width, (int)maxMinSize.MaxHeight);
                                               }
                                               if (maxMinSize.MinWidth != null)
                                               {
                                                   layoutControl.MinimumSize =
                                                       new Size((int)maxMinSize.MinWidth, layoutControl.MinimumSize.Height);
                                                   form.MinimumSize =
                                                       new Size((int)maxMinSize.MinWidth, form.MinimumSize.Height);
                                               }
                                               if (maxMinSize.MinHeight != null)
                                               {
                                                   layoutControl.MinimumSize =
                                                       new Size(layoutControl.MinimumSize.Width, (int)maxMinSize.MinHeight);
                                                   form.MinimumSize =
                                                       new Size(form.MinimumSize.Width, (int)maxMinSize.MinHeight);
                                               }
                                           }
                                           catch (Exception ex)
                                           {
                                               // Failures are shown through the dialog object
                                               // instead of failing the command.
                                               muo.ShowExceptionInfo(ex, false);
                                           }
                                       });
        }

        [GinaCommand(RootKey = "Developer", CategoryKey = "Configuration", IsDeveloper = true)]
        public void cmdSetWindowSize(CommandExecutionContext cec)
        {
            var form = this.FindForm();
            // Seeds the dialog with the current form size. On confirmation the entered width and
            // height replace it, and any assignment error is shown through muo.
            var maxSize = new WinSize()
            {
                Width = form.Width,
                Height = form.Height,
            };
            maxSize.BeginShowEx("WindowSize", cec.FinishedAsyncHandler,
                                              muo =>
                    {
                        try
                        {
                            form.Width = (int)maxSize.Width;
                            form.Height = (int)maxSize.Height;
                        }
                        catch (Exception ex)
                        {
                            muo.ShowExceptionInfo(ex, false);
                        }
                    });
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Font")]
        public void cmdMakeBiggerFont(CommandExecutionContext cec)
        {
            // Adjusts fonts under the host form by one step and then replaces the global
            // DevExpress default font with the same family one point larger. Appearances that use
            // the default font pick up the new size. Init registers this only for the "Main"
            // FormScope.
            AlterControlFont(this.FindForm(), 1);
            AppearanceObject.DefaultFont = new Font(AppearanceObject.DefaultFont.Name, 
                                                    AppearanceObject.DefaultFont.Size + 1);
            cec.Finished();
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Font")]
        public void cmdMakeSmallerFont(CommandExecutionContext cec)
        {
            AlterControlFont(this.FindForm(), -1);
            // Mirror of the bigger-font command. Font's constructor throws ArgumentException once
            // the size would reach zero or below, so repeated calls stop at that point.
            AppearanceObject.DefaultFont = new Font(AppearanceObject.DefaultFont.Name,
                                                    AppearanceObject.DefaultFont.Size - 1);
            cec.Finished();
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Layout")]
        public void cmdResetLayout(CommandExecutionContext cec)
        {
            // Reloads the full layout for the current configuration. LayoutChanged is set to true
            // so that the reloaded layout counts as unsaved.
            LoadFullLayout(scope.ConfigurationName);
            LayoutChanged = true;
            cec.Finished();
        }

        [GinaCommand(RootKey = "View", CategoryKey = "Configuration", SubCategoryKey = "Layout")]
        public void cmdSaveLayout(CommandExecutionContext cec)
        {
            //příznak, že layout je zamrożony
            if (Lrs.IsFixed(scope.ConfigurationName))
            {
                // Unfixing comes before saving, and removing the "FixedLayout" message drops the
                // frozen-layout indicator from the scope.
                Lrs.Unfix(scope.ConfigurationName);

                scope.Messages.Remove("FixedLayout");
            }

            // Null as the name argument, unlike the explicit configuration name in
            // cmdSaveDefaultLayout. After saving, LayoutChanged is cleared.
            SaveFullLayout(Cops.Configurations, true, null);
            LayoutChanged = false;
            cec.Finished();
        }

        [GinaCommand(RootKey = "View", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Layout")]
        public void cmdSaveLayoutToFile(CommandExecutionContext cec)
        {
            try
            {
                string moduleName = Scope.ModuleName;
                SaveFileDialog dlg = SELTENIX.Core.Client.Interfaces.DialogOps.CreateSaveFileDialog();
                // Suggests a module subfolder plus the configuration name. For example, module
                // "Sales" and configuration "Orders" give "Sales\Orders.Layout.MemoryStream_Xml".
                string sugesteredName = moduleName + "\\" + scope.ConfigurationName + ".Layout.MemoryStream_Xml";

                string layoutPath = Ops.LocalSettings.GetKeyValue("Paths", "LayoutConfigurations");
                // Without the Paths/LayoutConfigurations local setting, the dialog opens in its
                // default directory.
                if (layoutPath != null) dlg.InitialDirectory = layoutPath;
                dlg.FileName = sugesteredName;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // OpenOrCreate followed by SetLength(0) truncates an existing file, so no tail
                    // of a longer old layout remains after the new data.
                    var fs = new FileStream(dlg.FileName, FileMode.OpenOrCreate);
                    fs.SetLength(0);
                    fs.Position = 0;
                    layoutControl.SaveLayoutToStream(fs);
                    fs.Close();
                }
                else
                    cec.CancelIt = true;
                cec.Finished();
            }
            catch (Exception exx)
            {
                // Any exception, including one from the dialog or the file, finishes the command
                // with that exception.
                cec.Finished(exx);
            }

        }

        [GinaCommand(RootKey = "View", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Layout")]
        public void cmdSaveAllLayoutToFile(CommandExecutionContext cec)
        {
            try
            {
                string moduleName = Scope.ModuleName;

                // This command needs the Paths/LayoutConfigurations setting. Without it, a message
                // box is shown and the command is cancelled before anything is written.
                string layoutPath = Ops.LocalSettings.GetKeyValue("Paths", "LayoutConfigurations");
                if (layoutPath == null)
                {
                    new MsgBox { MessageText = "Zdefiniuj ścieżkę docelową w pliku konfiguracji lokalnych.\r\nWęzeł Paths, atrybut LayoutConfigurations" }.Show();
                    cec.CancelIt = true;
                    cec.Finished();
                    return;
                }

                try
                {
                    // Files go to <layoutPath>\<ModuleName>, and the folder is created when
                    // missing.
                    string targetPath = Path.Combine(layoutPath, moduleName);
                    if (!Directory.Exists(targetPath))
                        Directory.CreateDirectory(targetPath);
                    int savedCount = 0;
                    var sb = new StringBuilder();

                    // Each helper sets the fn* field that is appended right after it, so the
                    // listed name always matches the file just written.
                    SaveLayout(targetPath);
                    savedCount++;
                    sb.AppendLine(fnLayout);

                    SaveSizeInfo(targetPath);
                    savedCount++;
                    sb.AppendLine(fnSizeInfo);

                    SaveViewConfig(targetPath);
                    savedCount++;
                    sb.AppendLine(fnViewConfig);

                    // The rectangle file is written and counted only when the scope sits in a
                    // FormPlace, so savedCount is 3 or 4.
                    if (SaveRectangle(targetPath))
                    {
                        savedCount++;
                        sb.AppendLine(fnRectangle);
                    }

                    string info = string.Format("Layouty zostały zapisane w folderze: {0}\r\nLiczba zapisanych plików: {1}\r\nZapisane pliki:\r\n{2}",
                        targetPath, savedCount, sb.ToString());
                    new MsgBox { BoxType = MsgBoxType.Informing, MessageText = info }.Show();
                }
                catch (Exception ex)
                {
                    // Returns after reporting so the outer Finished is not called a second time.
                    cec.Finished(ex);
                    return;
                }

                cec.Finished();
            }
            catch (Exception exx)
            {
                cec.Finished(exx);
            }

        }

        /// <summary>
        /// Writes GetViewConfig's XML to &lt;ConfigurationName&gt;.ViewConfig.Xml in the folder,
        /// truncating any existing file, and records the name in fnViewConfig.
        /// </summary>
        private void SaveViewConfig(string pathToFolder)
        {
            fnViewConfig = Scope.ConfigurationName + ".ViewConfig.Xml";
            var fs = new FileStream(Path.Combine(pathToFolder, fnViewConfig), FileMode.OpenOrCreate);
            fs.SetLength(0);
            fs.Position = 0;
            XmlDocument xd = GetViewConfig();
            xd.Save(fs);
            fs.Close();
        }

        /// <summary>
        /// Saves the layout and then compacts the file text in place. The result is the same layout
        /// XML on one line with single spaces.
        /// </summary>
        private void SaveLayout(string pathToFolder)
        {
            fnLayout = Scope.ConfigurationName + ".Layout.MemoryStream_Xml";
            string fnfn = Path.Combine(pathToFolder, fnLayout);
            var fs = new FileStream(fnfn, FileMode.OpenOrCreate);
            fs.SetLength(0);
            fs.Position = 0;
            layoutControl.SaveLayoutToStream(fs);
            fs.Close();
            var st = File.ReadAllText(fnfn);

            // Every string in removedLines is deleted before whitespace is collapsed.
            foreach (var item in removedLines)
            {
                st = st.Replace(item, "");
            }
            st = st.Replace("\r\n", "");
            // One Replace of double spaces only halves a run, so it repeats until the length stops
            // changing. For example, four spaces become two and then one.
            while (true)
            {
                var lngt = st.Length;
                st = st.Replace("  ", " ");
                if (lngt == st.Length)
                    break;
            }
            // Removes the one space left between a closing "y>" and a following "<p" or "</p" tag.
            st = st.Replace("y> </p", "y></p");
            st = st.Replace("y> <p", "y><p");
            File.WriteAllText(fnfn, st);

        }

        /// <summary>
        /// Same pattern as SaveViewConfig, using GetSizeInfo and the .SizeInfo.Xml suffix.
        /// </summary>
        private void SaveSizeInfo(string pathToFolder)
        {
            fnSizeInfo = Scope.ConfigurationName + ".SizeInfo.Xml";
            var fs = new FileStream(Path.Combine(pathToFolder, fnSizeInfo), FileMode.OpenOrCreate);
            fs.SetLength(0);
            fs.Position = 0;
            XmlDocument xd = GetSizeInfo();
            xd.Save(fs);
            fs.Close();

        }

        private bool SaveRectangle(string pathToFolder)
        {
            // The form position is known only when the scope's container is a StackPlace inside a
            // FormPlace. Otherwise nothing is written and false is returned.
            var vhsp = ((scope.ContainerPlace as StackPlace).ContainerPlace as FormPlace);
            if (vhsp == null)
                return false;
            // Named after RootConfigurationName rather than ConfigurationName, unlike the other
            // three files.
            fnRectangle = Scope.RootConfigurationName + ".FormRectangle.Rectangle_Xml";
            var fs = new FileStream(Path.Combine(pathToFolder, fnRectangle), FileMode.OpenOrCreate);
            fs.SetLength(0);
            fs.Position = 0;
            // Stores the form's left/top corner and size as an XmlSerializer-serialized Rectangle.
            var rect = new Rectangle(new Point(vhsp.Form.Left, vhsp.Form.Top), vhsp.Form.Size);
            XmlSerializer xmlSerial = new XmlSerializer(typeof(Rectangle));
            xmlSerial.Serialize(fs, rect);
            fs.Close();
            return true;
        }

        [GinaCommand(RootKey = "View", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Layout")]
        public void cmdSaveSizeInfoToFile(CommandExecutionContext cec)
        {
            // Shows two save dialogs in turn, first for the size info and then for the form
            // rectangle, reusing one dialog object. Cancelling either sets CancelIt, but the
            // second dialog is still shown.
            try
            {
                string moduleName = Scope.ModuleName;
                SaveFileDialog dlg = SELTENIX.Core.Client.Interfaces.DialogOps.CreateSaveFileDialog();
                string sugesteredName = moduleName + "\\" + scope.ConfigurationName + ".SizeInfo.Xml";
                string sugesteredName2 = moduleName + "\\" + scope.ConfigurationName + ".FormRectangle.Rectangle_Xml";
                string layoutPath = Ops.LocalSettings.GetKeyValue("Paths", "LayoutConfigurations");
                if (layoutPath != null) dlg.InitialDirectory = layoutPath;
                dlg.FileName = sugesteredName;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var fs = new FileStream(dlg.FileName, FileMode.OpenOrCreate);
                    fs.SetLength(0);
                    fs.Position = 0;
                    XmlDocument xd = GetSizeInfo();
                    xd.Save(fs);
                    fs.Close();
                }
                else
                    cec.CancelIt = true;
                if (layoutPath != null) dlg.InitialDirectory = layoutPath;
                dlg.FileName = sugesteredName2;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    var fs = new FileStream(dlg.FileName, FileMode.OpenOrCreate);
                    fs.SetLength(0);
                    fs.Position = 0;
                    // When there is no FormPlace, the chosen file is still created and truncated
                    // but left empty.
                    var vhsp = ((scope.ContainerPlace as StackPlace).ContainerPlace as FormPlace);
                    if (vhsp != null)
                    {

                        var rect = new Rectangle(new Point(vhsp.Form.Left, vhsp.Form.Top), vhsp.Form.Size);
                        XmlSerializer xmlSerial = new XmlSerializer(typeof(Rectangle));
                        xmlSerial.Serialize(fs, rect);
                    }
                    fs.Close();
                }

                else
                    cec.CancelIt = true;
                cec.Finished();
            }
            catch (Exception exx)
            {
                cec.Finished(exx);
            }

        }

        [GinaCommand(RootKey = "View", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Layout")]
        public void cmdGoToDesignMode(CommandExecutionContext cec)
        {
            // Shows every functionality group first. Customization opens in a callback delayed by
            // 50 through Sync.SynchronizeDelayed, and the command finishes there, with or without
            // an exception.
            ShowAllFunctionalityGroups();

            Sync.SynchronizeDelayed(50, () =>
            {
                try
                {
                    layoutControl.Designer.ShowCustomization();
                    APReportVisibilty(true);
                    // Displays the designer host's ToString in a message box after customization
                    // opens.
                    MessageBox.Show(layoutControl.Designer.Surface.DesignerHost.ToString());
                }
                catch (Exception ex)
                {
                    cec.Finished(ex);
                    return;
                }
                cec.Finished();
            });
        }


        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Layout")]
        public void cmdSaveDefaultLayout(CommandExecutionContext cec)
        {
            // Passes the configuration name explicitly. Unlike cmdSaveLayout, this does not unfix
            // a fixed layout or clear LayoutChanged.
            string configurationName = scope.ConfigurationName;
            SaveFullLayout(Cops.Configurations, true, configurationName);
            cec.Finished();

        }
        
        /// <summary>
        /// Appends one line describing the control (type, name, text, tab index) followed by a "
        /// parent: " line, then recurses into the parent while depth is above zero. For example,
        /// depth 2 gives three entries: the control, its parent and its grandparent.
        /// </summary>
        private void MakeControlInfo(StringBuilder sb, Control ctrl, int depth)
        {
            sb.AppendLine(ctrl.GetType().FullName + " " + ctrl.Name + " " + ctrl.Text + " " + ctrl.TabIndex.ToString());
            sb.AppendLine(" parent: ");
            if (depth > 0)
                if (ctrl.Parent != null)
                {
                    MakeControlInfo(sb, ctrl.Parent, depth - 1);
                }
        }
        public void cmdShowQuickCommands(CommandExecutionContext cec)
        {
            // Breaks into an attached debugger only when the "ShowQuickCommands" debug flag is
            // set.
            if (Debugger.IsAttached && Cops.Debug.IsSet("ShowQuickCommands"))
                Debugger.Break();
            #region Collect available commands

            List<CommandObject> availableCommands = new List<CommandObject>();
            List<string> possibleCommands = new List<string>
                                                     {
                                                         "Close", "Update", "Add", "Delete", "Next", "Previous","Save"
                                                     };

            // Adds history entries after the seven fixed names and skips duplicates, so each name
            // is checked once in first-seen order.
            foreach (var item in scope.CommandHistory)
            {
                if (!possibleCommands.Contains(item))
                    possibleCommands.Add(item);
            }
            CommandObject cots = null;
            int availableCommandsCount = 0;
            foreach (var item in possibleCommands)
            {
                // Skips this command itself so it cannot list itself.
                if (item == "ShowQuickCommands")
                    continue;
                cots = null;
                // TryGetValue leaves cots null for unknown names, and those names are skipped.
                scope.Commands.TryGetValue(item, out cots);
                if (cots == null)
                    continue;
                var cs = cots.Status;
                // Keeps only commands whose status is Available and that are shown in the UI.
                if (cots != null && cs == GinaCommandStatus.Available && cots.ShowInUi)
                {
                    availableCommands.Add(cots);
                    availableCommandsCount++;
                }
            }
            #endregion
            CommandObject selectedCommand = null;
            if (selectedCommand != null)
            {
                selectedCommand.Execute();
            }
        }
        public void Init(ViewScope scope)
        {
            HookMessages(scope.Messages.MessagesList);
            // These serialization options apply to later layout loads. Item spacing and
            // customization-form texts are restored, item caption appearance is not, and
            // DiscardOldItems is set.
            layoutControl.OptionsSerialization.RestoreLayoutItemSpacing = true;
            layoutControl.OptionsSerialization.RestoreAppearanceItemCaption = false;
            layoutControl.OptionsSerialization.RestoreLayoutItemCustomizationFormText = true;
            layoutControl.OptionsSerialization.DiscardOldItems = true;
            layoutControl.Images = images;

            // Moves btn outside the visible area and removes it from tab navigation.
            btn.Left = -500;
            btn.TabStop = false;
            // Stores the scope before registering handlers and commands, because the command
            // methods read it through scope and Scope.
            this.scope = scope;
            // Hooks scope closing to BeforeClose and the "SaveConfigBeforeClose" event to
            // SaveConfigs.
            scope.AddHandler("Closing", (o, e) => BeforeClose());
            scope.AddHandler("SaveConfigBeforeClose", (o, e) => SaveConfigs());
            gestureController.Scope = scope;
            infoPanelControl.Visible = false;
            scope.AddInputCommand(cmdSeltenixCommander);
            scope.AddInputCommand(cmdSetMaxMinSize);
            scope.AddInputCommand(cmdResetLayout);
            scope.AddInputCommand(cmdSaveLayout);
            scope.AddInputCommand(cmdSaveLayoutToFile);
            scope.AddInputCommand(cmdSaveSizeInfoToFile);
            scope.AddInputCommand(cmdSaveAllLayoutToFile);
            scope.AddInputCommand(cmdGoToDesignMode);
            scope.AddInputCommand(cmdSaveDefaultLayout);
            scope.AddInputCommand(cmdRefreshLayoutControl);
            scope.AddInputCommand(cmdPrintLayout);
            // cmdEditSystemElement is registered only when editSysElements is set.
            if(editSysElements.Value)
                scope.AddInputCommand(cmdEditSystemElement);
            scope.AddInputCommand(cmdBringAPToFront);
            scope.AddInputCommand(cmdBringLCToFront);
            scope.AddInputCommand(cmdSelectControlWithText);
            // The font and toolbar customization commands are registered only for the FormScope
            // named "Main".
            if (scope is FormScope && (scope as FormScope).Name == "Main")
            {
                scope.AddInputCommand(cmdMakeBiggerFont);
                scope.AddInputCommand(cmdMakeSmallerFont);
                scope.AddInputCommand(cmdStartToolbarCustomization);
            }
            scope.AddInputCommand(cmdSetWindowSize);
        }

        private void MakeMessagesControl(BindingList<IGinaMessage> bindingList)
        {
            // Creates the messages control once; later calls leave the existing control unchanged.
            if (messagesControl == null)
            {
                NewMessagesControl tmt = null;
                tmt = new NewMessagesControl();
                // The control is docked at the bottom when editSysElements is set and at the top
                // otherwise.
                if(editSysElements.Value)
                    tmt.Dock = DockStyle.Bottom;
                else
                    tmt.Dock = DockStyle.Top;
                tmt.Width = 0;
                tmt.Parent = this;
                // Parenting comes before Init, so the control is already inside this form when it
                // binds to the message list and scope.
                tmt.Init(bindingList, "Message", scope);
                tmt.TabStop = false;
                messagesControl = tmt;
                // In developer mode, moving the mouse over the messages area with the middle
                // button held repaints the layout control.
                if(Cops.Core.IsDeveloperMode && layoutControl != null)
                    messagesControl.MouseMove += (o1, e1) =>
                        {
                            if(e1.Button == System.Windows.Forms.MouseButtons.Middle)
                                layoutControl.Refresh();
                        };
            }
        }
    }
}
