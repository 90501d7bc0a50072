/*
 * Builds a quick-access navigator for a scope: a NavigatorControl with an incremental search box,
 * a link bar of layout and design commands, and nav-bar groups that list commands. For a popup
 * container, building is deferred to each Popup event; each time, a handler that hides the popup
 * before commands run is registered, and the recent and most-used command lists are rebuilt. Any
 * other parent gets the navigator at once, with every UI-visible command listed.
 * MakeSearchControl2 joins several query engines into one: commands, layout items of the view form
 * and, in the main scope, the registered search services; the navigator's flags decide per query
 * which engines run. Nav-bar items for the recent and frequent lists are cached in the scope's
 * Elements under "Nbis", so repeated popups reuse them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using Csla;
using DevExpress.XtraEditors.ViewInfo;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    /// <summary>
    /// Klasa pomocnicza. Generuje kontrolkę menu szybkiego dostępu. Klasa NavigatorControl przechowuje wynik wizualny switch+nav.
    /// </summary>
    public static class SystemNavigator
    {
        /// <summary>Metoda do wywoływania z zewnątrz. Jej argumentami są kontrolka na której będzie wisieć wynikowa kontrolka menu szybkiego dostępu; ucięty skop; obiekt pomocniczy CommandsPlacesController, który zawiera słowniki full widoków, toolbarów itd.</summary>
        public static void Make(Control parentControl,Scope scope,  CommandsPlaces.CommandsPlacesController cpc)
        {
            // A popup container takes a separate path that builds its content when it is shown;
            // any other control gets a navigator immediately.
            var ppc = parentControl as PopupControlContainer;
            if (ppc != null) MakeForPopup(ppc, scope, cpc);
            else
            {
                // Docked to fill, the navigator takes the whole client area of the parent.
                var navControl = new NavigatorControl();
                navControl.Dock = DockStyle.Fill;
                parentControl.Controls.Add(navControl);
                var searchEdit = navControl.searchEdit;
                // The navigator is passed both as the parent operator and as the
                // INavigatorControl, so its search flags decide which engines a query reaches.
                MakeSearchControl2(parentControl, scope, searchEdit,navControl,navControl);
                MakePlacedCommands(parentControl, navControl, scope);

                // In this branch the parent gets the full command list; the popup path shows
                // recent and frequent commands instead.
                if (ppc == null) MakeAllCommands(parentControl, navControl, scope);

            }
        }

        public static void HideSth(object ob, EventArgs eva)
        {
            
        }
        /// <summary>
        /// Sizes the popup, then hands all content building to ExecWhenParentShown, which runs on
        /// every Popup event. navControl is captured by that closure, so the navigator is created
        /// on the first popup only, and later popups just refresh the recent and frequent lists.
        /// </summary>
        private static void MakeForPopup(PopupControlContainer parentPopupContainer, Scope scope,  CommandsPlaces.CommandsPlacesController cpc)
        {
            // Width is 500 scaled by UiHelper.GetScale() read as a percentage: at 150 the width is
            // 500 * 150 / 100 = 750. Multiplying before dividing keeps integer rounding to under
            // one pixel.
            var width = 500 * UiHelper.GetScale() / 100;
            // Height is half the primary screen's working area minus 50; a working area 1040
            // pixels high gives 520 - 50 = 470.
            var height = (Screen.PrimaryScreen.WorkingArea.Height / 2) - 50;
            parentPopupContainer.Size = new Size(width, height);
            // This handler is subscribed before the one in ExecWhenParentShown, so on each popup
            // the size and location are set before content is built. Height is recomputed so a
            // changed working area is picked up, while width keeps its first value.
            parentPopupContainer.Popup += (o, e) =>
                {
                    var height1 = (Screen.PrimaryScreen.WorkingArea.Height / 2) - 50;
                    parentPopupContainer.Size = new Size(width, height1);
                    parentPopupContainer.Location = new Point(0, 0);
                };
            // Losing focus or a click outside closes the popup without running anything.
            parentPopupContainer.CloseOnLostFocus = true;
            parentPopupContainer.CloseOnOuterMouseClick = true;
            parentPopupContainer.TabStop = false;
            
            NavigatorControl navControl = null;
            // The action runs on each popup, not once; state that must persist across shows lives
            // in captured variables such as navControl.
            ExecWhenParentShown(parentPopupContainer, () =>
                {
                    // This runs before any command executes and closes the popup, so the popup
                    // does not stay over the command's own UI. The "SeltenixCommander" command is
                    // exempt and leaves the popup open.
                    EventHandler ehdelayed = (o2, e2) =>
                        {
                            // The sender is checked as a CommandExecutionContext; any other
                            // sender, or a null one, falls through and hides the popup.
                            var fcmd = o2 as CommandExecutionContext;
                            if (fcmd != null && fcmd.Command.Name == "SeltenixCommander") return;
                            // Hiding is skipped while the scope is being disposed or once the
                            // container is gone.
                            if (!scope.IsDisposing && !parentPopupContainer.IsDisposed)
                            {
                                parentPopupContainer.HidePopup();
                            }
                        };
                    // A new handler is registered on every popup, so it is removed again when the
                    // popup closes, which keeps handlers from piling up in the scope. The removal
                    // is deferred through Sync.SyncDelayed, and it is skipped if the scope is
                    // already disposing.
                    parentPopupContainer.CloseUp += (o,e)=> Sync.SyncDelayed = () =>
                                                             {
                                                                 if (!scope.IsDisposing) scope.RemoveHandler(ehdelayed);
                                                             };
                    scope.AddHandler("Before.AllCommands", ehdelayed);
                    // BeginInit and SuspendLayout batch the control changes below and are matched
                    // by EndInit and ResumeLayout at the end.
                    parentPopupContainer.BeginInit();
                    parentPopupContainer.SuspendLayout();

                    if (navControl == null)
                    {
                        navControl = new NavigatorControl();
                        navControl.Scope = scope;
                        navControl.Cpc = cpc;
                        // Scope and Cpc are assigned before Init is called.
                        navControl.Init();
                        navControl.Dock = DockStyle.Fill;

                        parentPopupContainer.Controls.Add(navControl);

                        var commandLookup = navControl.searchEdit;
                        MakeSearchControl2(parentPopupContainer, scope, commandLookup,navControl,navControl);

                        MakePlacedCommands(parentPopupContainer, navControl, scope);
                    }

                    // The recent and frequent lists are rebuilt on every show, so commands run
                    // since the last popup appear.
                    MakeLastCommands(parentPopupContainer, navControl, scope);
                    // Selects the first link in the recent group, which is the most recent command
                    // when the history lists newest first.
                    navControl.ostatnieGroup.SelectedLinkIndex = 0;
                    // Focus is set after a 100 ms delay, after the popup has been shown. SelectAll
                    // lets new typing replace the previous query.
                    Sync.SynchronizeDelayed(100, () =>
                        {
                            navControl.searchEdit.Focus();
                            navControl.searchEdit.SelectAll();
                        }
                     );

                    if (parentPopupContainer!=null)
                    {
                        parentPopupContainer.EndInit();
                        parentPopupContainer.ResumeLayout();
                    }
                }
            );
        }

        /// <summary>
        /// A missing command, or one whose attribute has ReportUsage off, is kept out of the recent
        /// list. The frequent list does not apply this filter.
        /// </summary>
        private static bool ExcludeFromHistory(CommandObject fcmd)
        {
            return fcmd == null || !fcmd.Attribute.ReportUsage;
        }

        private static ICommandsConfigurationService CommandsConfigurationService { get { return _configurationService.Reference; } }
        private static StaticServiceRef<ICommandsConfigurationService> _configurationService = new StaticServiceRef<ICommandsConfigurationService>();

        /// <summary>
        /// Rebuilds the nav bar from scratch with one item per UI-visible command. The items go
        /// into ostatnieGroup, which is recaptioned for this use.
        /// </summary>
        private static void MakeAllCommands(Control parent, NavigatorControl navControl, Scope scope)
        {
            DevExpress.XtraNavBar.NavBarItem nbi;
            // Before an item is disposed, its invoker is detached from its command, so the command
            // no longer refers to a disposed item. Items without a CommandObject tag are not
            // disposed, but Clear below still removes them.
            foreach (DevExpress.XtraNavBar.NavBarItem item in navControl.navBarControl.Items)
            {
                nbi = item;
                var cmd = nbi.Tag as CommandObject;
                if (cmd != null)
                {
                    cmd.RemoveInvoker(nbi);
                    nbi.Dispose();
                }
            }
            navControl.navBarControl.Items.Clear();
            navControl.ostatnieGroup.Caption = Cops.Localization.LocalizeString("Column", "SystemNavigator", "Commands");
            foreach (var cmd in scope.Commands.Values)
            {
                // A command is listed only when both ShowInUi and Attribute.InUi are true.
                if (!cmd.ShowInUi || !cmd.Attribute.InUi) continue;
                var fcmd = cmd;
                if (fcmd != null)
                {
                    nbi = new NavBarItem();
                    // Registers the item as an invoker of the command; the LinkClicked handler
                    // added next closes the parent.
                    fcmd.AddInvoker(nbi, "", null, true);
                    nbi.LinkClicked += (o, e) =>
                    {
                        HideParent(parent);
                    };
                    nbi.Tag = fcmd;
                    navControl.navBarControl.Items.Add(nbi);
                    navControl.ostatnieGroup.ItemLinks.Add(nbi);
                    // The first link is re-selected after each addition, so the selection stays on
                    // the first command in the list.
                    if (navControl.ostatnieGroup.SelectedLinkIndex != 0)
                    {
                        navControl.ostatnieGroup.SelectedLinkIndex = 0;
                    }
                }
            }
        }

        /// <summary>Tworzy kontrolki wstawiane na commandPanel2</summary>
        private static void MakePlacedCommands(Control parent, NavigatorControl navControl, Scope scope)
        {

            // In a view scope, the side panel is set to 200 pixels scaled for the display.
            if (scope is ViewScope)
            {
                navControl.commandPanel2.Width = UiHelper.ScaleSize(200);
            }

            var lb = new LinkBar();

            // A non-main scope gets design mode, save layout and restore default layout. The main
            // scope gets toolbar customization in place of restore default layout.
            if (!scope.IsMainScope)
            {
                lb.ApplyToolbarElements(scope, new List<ToolbarElement>{new CommandElement{Name = "GoToDesignMode"},new CommandElement{Name = "SaveLayout"},new CommandElement{Name = "RestoreDefautLayout"}});
            }
            else
            {
                lb.ApplyToolbarElements(scope, new List<ToolbarElement> { new CommandElement { Name = "StartToolbarCustomization" }, new CommandElement { Name = "GoToDesignMode" }, new CommandElement { Name = "SaveLayout" } });                
            }
            // The link bar is added to commandPanel2 and fills it.
            navControl.commandPanel2.Controls.Add(lb);
            lb.Dock = DockStyle.Fill;

        }

        /// <summary>
        /// Adds a top-docked link label that invokes the named command. Its MouseUp handler closes
        /// or hides the parent.
        /// </summary>
        private static void AddButtonInvoker(Control parent, NavigatorControl navControl, Scope scope, string cmdName)
        {
            var linkLabel = new LinkLabel();
            scope.Commands[cmdName].AddInvoker(linkLabel, "Click", null, true);

            linkLabel.MouseUp += (o, e) =>
            {
                HideParent(parent);
            };
            linkLabel.Dock = DockStyle.Top;
            
            navControl.commandPanel2.Controls.Add(linkLabel);
        }
        /// <summary>
        /// Returns the cached nav item for the command's name, or creates one and caches it.
        /// Because the cache lives in the scope's Elements, each command name has one item per
        /// scope, and that one item can be linked into both the recent and the frequent group.
        /// </summary>
        private static DevExpress.XtraNavBar.NavBarItem GetNbi(Control parent, NavigatorControl navControl, ExtendedDictionary<string, DevExpress.XtraNavBar.NavBarItem> nbis, CommandObject cmd)
        {
            var nbi = nbis.GetOrDefault(cmd.Name);
            if (nbi != null) return nbi;

            nbi = new NavBarItem();
            nbi.Caption = cmd.DisplayName;
            // An icon is set only when the command has a configuration with a graphic name; it is
            // sized to 24 pixels scaled.
            if (cmd.Configuration != null)
            {
                var iSize = UiHelper.ScaleImage(24);
                if (cmd.Configuration.GraphicName != null) nbi.SmallImage = Cops.Ui.GetSizedImage(cmd.Configuration.GraphicName, iSize);
            }
            

            var cc = cmd;
            nbi.LinkClicked += (o, e) =>
            {
                HideParent(parent);
            };
            nbi.Tag = cc;
            // The item is registered as the command's invoker once, when it is created; later
            // calls return it without registering again.
            cc.AddInvoker(nbi, "", null, true);
            navControl.navBarControl.Items.Add(nbi);
            nbis[cmd.Name] = nbi;
            return nbi;
        }

        /// <summary>
        /// Precondition: the scope must be a ViewScope whose ViewForm is a DxLayoutScopeForm.
        /// Otherwise the casts throw InvalidCastException.
        /// </summary>
        private static void MakeLastCommands(Control parent, NavigatorControl navControl, Scope scope)
        {
            var viewScope = (ViewScope)scope;
            var replacableForm = (DxLayoutScopeForm)viewScope.ViewForm;
            // The item cache is fetched from the scope, or created and stored there, so later
            // calls for the same scope reuse it.
            var nbis = scope.Elements.GetOrDefault("Nbis") as ExtendedDictionary<string, DevExpress.XtraNavBar.NavBarItem>;
            if (nbis == null)
            {
                nbis = new ExtendedDictionary<string, DevExpress.XtraNavBar.NavBarItem>();
                scope.Elements["Nbis"] = nbis;
            }

            navControl.SuspendLayout();
            // Only the group's links are cleared. The items stay in navBarControl.Items and in the
            // cache.
            navControl.ostatnieGroup.ItemLinks.Clear();

            int ix = 0;
            // The limit is checked after each addition, so a list stops at 21 links: the break
            // comes when ix reaches 21.
            int count = 20;

            // History order is kept. Unknown and excluded names are skipped and do not count
            // toward the limit.
            foreach (var fname in scope.CommandHistory)
            {
                var fcmd = scope.Commands.GetOrDefault(fname);
                if (fcmd == null) continue;
                if (ExcludeFromHistory(fcmd)) continue;
                if (fcmd != null)
                {
                    var nbi = GetNbi(parent, navControl, nbis, fcmd);
                    var nbic = navControl.ostatnieGroup.ItemLinks.Add(nbi);
                    ix++;

                    if (ix > count)
                    {
                        break;
                    }
                }
            }

            navControl.najczestszeGroup.ItemLinks.Clear();
            // Usage pairs are sorted ascending by count and then reversed, giving most-used first.
            // For example, counts A:3, B:7, C:1 become B, A, C. List.Sort is not stable, so ties
            // have no fixed order.
            var ssort = scope.CommandUsage.ToList();
            ssort.Sort((a, b) =>
            {
                if (a.Value > b.Value) return 1;
                if (a.Value < b.Value) return -1;
                return 0;
            });
            ssort.Reverse();
            ix = 0;
            foreach (var pair in ssort)
            {
                // Names with no matching command are skipped. ExcludeFromHistory is not applied in
                // this list.
                var fcmd = scope.Commands.GetOrDefault(pair.Key);
                if (fcmd != null)
                {
                    var nbi = GetNbi(parent, navControl, nbis, fcmd);

                    navControl.najczestszeGroup.ItemLinks.Add(nbi);
                    ix++;
                    if (ix > count) break;

                }
            }
            // Ends the layout suspension begun before the lists were cleared.
            navControl.ResumeLayout();
        }

        private static SELTENIX.Core.Client.Interfaces.CommandInvokerConfiguration StandardCIC = new CommandInvokerConfiguration { SyncGraphic = true, SyncText = true };

        /// <summary>
        /// Returns the comma-separated synonyms that contain any space-separated word of the query,
        /// joined with ", ". A null synonyms string gives null, and no match gives an empty string.
        /// For example, synonyms "invoice,bill,receipt" with the query "bi rec" give "bill,
        /// receipt". Synonyms are lowercased before the test but query words are not, and each
        /// synonym is appended as written, including any spaces around it.
        /// </summary>
        private static string GetSyns(string synonyms, string ss)
        {
            if (synonyms == null) return null;
            var ssTab = ss.Split(' ');
            var sb = new StringBuilder();
            foreach (var synonym in synonyms.Split(','))
            {
                var match = false;
                foreach (var synonym1 in ssTab)
                {
                    var synonym2 = synonym1.Trim();
                    if (synonym1.IsNullOrEmpty()) continue;
                    if (synonym.ToLower().Contains(synonym2))
                    {
                        match = true;
                        break;
                    }
                }
                if (match)
                {
                    if (sb.Length > 0) sb.Append(", ");
                    sb.Append(synonym);
                }
            }

            return sb.ToString();
        }


        class SearchContainer
        {
            public string[] SearchStrings { get; set; }
        }

        /// <summary>
        /// A command without a configuration, or with a null graphic name, gives no image.
        /// </summary>
        private static Image GetCmdImage(CommandObject cmd)
        {
            // The icon is looked up by graphic name at 24 pixels scaled for the display.
            string imageName = cmd.Configuration != null ? cmd.Configuration.GraphicName : null;

            var iSize = UiHelper.ScaleImage(24);

            if (imageName != null) return Cops.Ui.GetSizedImage(imageName, iSize);
            else return null;
        }

        private static string GetRtfUnicodeEscapedString(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s)
            {
                if (c <= 0x7f)
                    sb.Append(c);
                else
                    sb.Append("\\u" + Convert.ToUInt32(c) + "?");
            }
            return sb.ToString();
        }
        /// <summary>
        /// Characters up to 0x7F pass unchanged. Any other character becomes a decimal HTML entity,
        /// so 'ł' becomes &amp;#322;. Each UTF-16 unit is escaped on its own.
        /// </summary>
        private static string GetHtmUnicodeEscapedString(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s)
            {
                if (c <= 0x7f)
                    sb.Append(c);
                else
                    sb.Append("&#" + Convert.ToUInt32(c) + ";");
            }
            return sb.ToString();
        }
        /// <summary>
        /// HTML markup is plain ASCII, so encoding a finished markup string changes only the
        /// non-ASCII text inside it.
        /// </summary>
        private static string Encode(string str)
        {
            return GetHtmUnicodeEscapedString(str);
        }

        /// <summary>
        /// Builds the search service for the scope's commands. Execute delays the command by 100 ms
        /// through Sync.SynchronizeDelayed, and the accepting handler in MakeSearchControl2 hides
        /// the parent before calling Execute.
        /// </summary>
        private static ISearchService MakeCommandsSearchService(Scope scope)
        {
            var commandsSearchService = new SearchService
            {
                ObjectFamily = QueriedObjectFamily.Commands,
                ObjectNameKey = lkCommand.Localize(),
                QueryEngine = MakeCommandsQueryEngine(scope),
                Execute = (o) =>
                {
                    Sync.SynchronizeDelayed(100, () => ((CommandObject)o).Execute());                
                },
            };
            // The "Opis" label is localized once, when the service is built, and reused for every
            // result.
            var opisStr = lkOpis.Localize();
            // Each result is wrapped with the command family, the localized command name as its
            // group key, a fixed ObjectSortKey that the grouping column sorts on, and the
            // command's icon.
            commandsSearchService.CompositeElementBuilder = (o) =>
                new CompositeQueryResultElement
                    {
                        ObjectFamily = QueriedObjectFamily.Commands,
                        ObjectNameKey = commandsSearchService.ObjectNameKey,
                        ObjectSortKey = "aaa",
                        Image = GetCmdImage((CommandObject)o)
                    };

            // Builds the result markup: the title with matched words tagged, a spacer line, the
            // tip behind the "Opis" label when present, and the synonyms that match the query. The
            // whole string is then passed through Encode.
            commandsSearchService.GetDisplayTextTagged = (o, ss) =>
            {
                var commandObject = (CommandObject)o;
                var s1 = HtmlHelper.DefaultOpenBigTag
                    + HtmlHelper.TagFoundString(commandObject.Text, ss)
                    + "<br/>"
                    + HtmlHelper.DefaultOpenBigTag + "&nbsp;" + HtmlHelper.DefaultCloseBigTag
                    + HtmlHelper.DefaultCloseBigTag
                    + (!commandObject.Tip.IsNullOrEmpty()
                                 ?
                                 HtmlHelper.DefaultOpenPromptTag + opisStr + ": " + HtmlHelper.DefaultClosePromptTag
                                 + HtmlHelper.TagFoundString(commandObject.Tip, ss) + "&nbsp;  "
                                 : ""
                    )
                    + "&nbsp; "
                    + HtmlHelper.TagFoundString(GetSyns(commandObject.Synonyms, ss),
                       ss);
                return Encode(s1);
            };
            return commandsSearchService;
        }

        /// <summary>
        /// Builds the search service for layout items of the current view form. Execute turns on
        /// focus highlighting in the layout control and then reveals and focuses the chosen item
        /// through Select.
        /// </summary>
        private static ISearchService MakeViewSearchService(Scope scope)
        {
            // The group label is localized once, when the service is built.
            var groupStr = Cops.Localization.LocalizeString("Prompt", "Group");
            var viewSearchService = new SearchService
            {
                ObjectFamily = QueriedObjectFamily.View,
                ObjectNameKey = "ViewItem",
                QueryEngine = MakeViewItemsQueryEngine(scope),
                Execute = (o) =>
                {
                    var vsi = o as ViewSearchItem;
                    var dxLayoutScopeForm = scope.AsViewScope().ViewForm as DxLayoutScopeForm;
                    dxLayoutScopeForm.layoutControl.OptionsView.HighlightFocusedItem = true;
                    Select(vsi, null);
                },
            };

            // View results carry no image and no sort key.
            viewSearchService.CompositeElementBuilder = (c) => new CompositeQueryResultElement { ObjectFamily = QueriedObjectFamily.View, ObjectNameKey = "ViewItem"};
            viewSearchService.GetDisplayTextTagged = (o, ss) =>
                {
                    var vsi = (ViewSearchItem)o;

                    // The parent group's text is shown only for items that have a parent. Unlike
                    // command results, this markup is not passed through Encode.
                    string s1 =  HtmlHelper.DefaultOpenBigTag
                           + HtmlHelper.TagFoundString(vsi.Text, ss)
                           + "<br/>"
                           + HtmlHelper.DefaultOpenBigTag + "&nbsp;" + HtmlHelper.DefaultCloseBigTag
                           + HtmlHelper.DefaultCloseBigTag
                           + (vsi.Bli.Parent != null ?
                                HtmlHelper.DefaultOpenPromptTag + groupStr + ": " + HtmlHelper.DefaultClosePromptTag
                                + HtmlHelper.TagFoundString(vsi.Bli.Parent.Text, ss) + "&nbsp;  "
                                : "");
                    return s1;
                };
            return viewSearchService;
        }
        /// <summary>
        /// Reveals a layout item by selecting every enclosing tab page, outermost first, and then
        /// focuses its control. The recursive call comes before this item's own selection. For an
        /// item in page P of tabbed group T: SelectLayoutItem(P, item) sees that P has
        /// ParentTabbedGroup T and calls SelectLayoutItem(T, P), which climbs further and then sets
        /// T.SelectedTabPage = P. Finally the item's control gets focus. Items with no parent are
        /// left alone.
        /// </summary>
        private static void Select(ViewSearchItem vsi, BaseLayoutItem child)
        {
            if (vsi.Bli == null || vsi.Bli.Parent == null) return;
            var layoutControlGroup = vsi.Bli as LayoutControlGroup;
            // A group that is a tab page is reached through its tabbed group, with the page passed
            // as the child, so that tabbed group selects it.
            if (layoutControlGroup != null && layoutControlGroup.ParentTabbedGroup != null)
            {
                SelectLayoutItem(layoutControlGroup.ParentTabbedGroup, layoutControlGroup);
            }
            else SelectLayoutItem(vsi.Bli.Parent, vsi.Bli);

            var tabbedGroup = vsi.Bli as TabbedGroup;
            if (tabbedGroup != null) tabbedGroup.SelectedTabPage = child as LayoutGroup;
            var layoutControlItem = vsi.Bli as LayoutControlItem;
            if (layoutControlItem != null) layoutControlItem.Control.Focus();
        }
        /// <summary>
        /// Does the same climb for an ancestor of the chosen item and stops at the item that has no
        /// parent.
        /// </summary>
        private static void SelectLayoutItem(BaseLayoutItem bli, BaseLayoutItem child)
        {
            if (bli.Parent == null) return;
            var layoutControlGroup = bli as LayoutControlGroup;
            if (layoutControlGroup != null && layoutControlGroup.ParentTabbedGroup != null)
            {
                SelectLayoutItem(layoutControlGroup.ParentTabbedGroup, layoutControlGroup);
            }
            else SelectLayoutItem(bli.Parent, bli);

            var tabbedGroup = bli as TabbedGroup;
            // child is null when it is not a LayoutGroup, and SelectedTabPage is then set to null.
            if (tabbedGroup != null) tabbedGroup.SelectedTabPage = child as LayoutGroup;
            var layoutControlItem = bli as LayoutControlItem;
            if (layoutControlItem != null) layoutControlItem.Control.Focus();
        }

        /// <summary>
        /// Wraps a layout item as a search result. Text gives an explicit text first, then the
        /// layout item's text, then the control's text.
        /// </summary>
        private class ViewSearchItem
        {
            private string text;
            public Control Control;
            public BaseLayoutItem Bli;

            public string Text
            {
                get
                {
                    if (text != null) return text;
                    if (Bli != null) return Bli.Text;
                    if (Control != null) return Control.Text;
                    return null;
                }
                set
                {
                    text = value;
                }
            }
        }

        /// <summary>
        /// Label placed before a command's tip in search results.
        /// </summary>
        public static LocalizationKey lkOpis = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.AppMessage,
            Key = "Opis",
            Group = "CommandsSearchResults",
            PL = "Opis"
        };
        /// <summary>
        /// Object name used as the group key of command results.
        /// </summary>
        public static LocalizationKey lkCommand = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.ObjectName,
            Key = "Command",
            Group = "CommandObect",
            PL = "Polecenie"
        };
        /// <summary>
        /// Caption of the column that groups results by kind.
        /// </summary>
        public static LocalizationKey lkRodzaj = new LocalizationKey("SELTENIX.Core.Client")
        {
            PurposeEnum = LocalizationPurposeEnum.ColumnPurpose,
            Key = "Rodzaj",
            PL = "Rodzaj",
            Group = "SystemNavigatorSearchResults",
        };

        /// <summary>
        /// Precondition: the scope must be a ViewScope, or the cast throws. If its form is not a
        /// DxLayoutScopeForm, the result is null. Otherwise each top-level layout item is walked
        /// recursively.
        /// </summary>
        private static ICollection<ViewSearchItem> FindItems(Scope scope)
        {
            var viewScope = (ViewScope)scope;
            var replacableForm = viewScope.ViewForm as DxLayoutScopeForm;
            if (replacableForm != null)
            {
                var groups = new List<ViewSearchItem>();
                foreach (BaseLayoutItem item in replacableForm.layoutControl.Items) AddItems(groups, item);
                return groups;
            }
            else return null;
        }

        /// <summary>
        /// Adds searchable items under a layout item, depth first. A hidden item is skipped
        /// together with everything inside it. An item whose text is visible is added once, checked
        /// by reference.
        /// </summary>
        private static void AddItems(List<ViewSearchItem> list, BaseLayoutItem layoutControlGroup)
        {
            if (layoutControlGroup.IsHidden) return;
            if (layoutControlGroup.TextVisible)
            {
                var ggf = list.Find(v => v.Bli == layoutControlGroup);
                if (ggf == null) list.Add(new ViewSearchItem { Bli = layoutControlGroup });
            }

            var lcg = layoutControlGroup as LayoutControlGroup;

            if (lcg != null)
            {
                foreach (BaseLayoutItem item in lcg.Items)
                {
                    // Nested groups recurse, so their own text and their contents are both
                    // collected.
                    var lgg = item as LayoutGroup;
                    if (lgg != null)
                    {
                        AddItems(list, lgg);
                        continue;
                    }
                    bool added = false;
                    var found = list.Find(v => v.Bli == item);
                    // An item already in the list is not added again.
                    if (found != null) continue;
                    if (item.Visible && item.TextVisible)
                    {
                        list.Add(new ViewSearchItem { Bli = item });
                        added = true;
                    }
                    if (!added)
                    {
                        var lci = item as LayoutControlItem;
                        if (lci != null)
                        {
                            // A check box whose layout text is hidden is still listed, under the
                            // check box's own text.
                            if (lci.Control is CheckEdit)
                            {
                                list.Add(new ViewSearchItem { Bli = item, Text = lci.Control.Text });
                            }
                        }
                        
                    }
                }
            }
            else 
            {
                var lcg2 = layoutControlGroup as TabbedControlGroup;
                if (lcg2 != null)
                {
                    var tabbedControlGroup = (TabbedControlGroup)lcg2;
                    // A tabbed group contributes the items of each of its tab pages.
                    foreach (LayoutControlGroup lgroup in tabbedControlGroup.TabPages) AddItems(list, lgroup);
                }
            }

        }

        /// <summary>
        /// Builds the query engine for layout items. At each query start, the collection is rebuilt
        /// from the current layout and the lowercased query is split on spaces into queryParts,
        /// which the selector shares. The selector therefore relies on OnBeginQueryStarted having
        /// run for the same query.
        /// </summary>
        private static IAsyncQueryEngine MakeViewItemsQueryEngine(Scope scope)
        {
            var qe = new SimpleAsyncQueryEngine<ViewSearchItem>();
            string[] queryParts = null;
            qe.OnBeginQueryStarted += (o, e) =>
            {
                qe.Collection = FindItems(scope);
                queryParts = ((string)e.QueryObject).ToLower().Split(' ');
                e.Proceed();
            };
            // An item matches when every non-empty query part occurs in its lowercased text or in
            // its parent's text. For example, "city home" matches an item "City" inside the group
            // "Home address". A query made only of spaces leaves zero required parts, so every
            // item matches.
            qe.Selector = (cw, s) =>
            {
                var item = cw;
                if (s == null) return true;
                var ss = ((string)s);
                var itemText = item.Text.ToLower();
                string itemParentText = null;
                if (item.Bli.Parent != null) itemParentText =  item.Bli.Parent.Text.ToLower();
                var matchedLength = 0;
                var length = queryParts.Length;
                foreach (var part in queryParts)
                {
                    // Empty parts from repeated spaces lower the number of parts that must match.
                    if (part == string.Empty || part == " ")
                    {
                        length--;
                        continue;
                    }
                    if (itemText.Contains(part) || (itemParentText != null && itemParentText.Contains(part))) matchedLength++;
                }
                if (matchedLength == length)
                {
                    return true;
                }
                return false;
            };
            return qe;
        }

        /// <summary>
        /// Builds the query engine for commands. At each query start, the collection is reset to
        /// the scope's current commands and queryParts is refreshed for the selector.
        /// </summary>
        private static IAsyncQueryEngine MakeCommandsQueryEngine(Scope scope)
        {
            var qe = new SimpleAsyncQueryEngine<CommandObject>();
            string[] queryParts = null;
            qe.OnBeginQueryStarted += (o, e) =>
            {
                qe.Collection = scope.Commands.Values;
                queryParts = ((string)e.QueryObject).ToLower().Split(' ');
                e.Proceed();
            };
            qe.Selector = (cw, s) =>
            {
                var item = cw;
                // Hidden, non-UI or non-OK commands are rejected before the query is looked at, so
                // even a null query returns only runnable UI commands.
                if (!item.ShowInUi) return false;
                if (!item.Attribute.InUi) return false;
                if (item.Status != GinaCommandStatus.OK) return false;
                if (s == null) return true;
                var ss = ((string)s);

                string rootName = null;
                string categoryName = null;
                var commandText = item.Text.ToLower();
                var commandsSynonyms = item.Synonyms;
                if (commandsSynonyms != null) commandsSynonyms = commandsSynonyms.ToLower();
                var commandTip = item.Tip;
                if (commandTip != null) commandTip = commandTip.ToLower();
                if (item.RootKey != null) rootName = item.RootKey.ToLower();
                if (item.CategoryKey != null) categoryName = item.CategoryKey.ToLower();
                var matchedLength = 0;
                var length = queryParts.Length;
                // Each part counts once, from the first field that contains it: text, then tip,
                // then synonyms, and, only with a debugger attached, the command's internal name.
                // For example, "print inv" matches text "Print invoice" with two of two parts.
                foreach (var part in queryParts)
                {
                    if (part == string.Empty || part == " ")
                    { length--; continue; }
                    if (commandText.ContainsEx(part)) { matchedLength++; continue; }
                    if (commandTip != null && commandTip.ContainsEx(part)) { matchedLength++; continue; }
                    if (commandsSynonyms != null && commandsSynonyms.Contains(part)) { matchedLength++; continue; }
                    if (System.Diagnostics.Debugger.IsAttached && item.Name.ToLower().Contains(part)) { matchedLength++; continue; }
                }

                if (matchedLength == length)
                {
                    return true;
                }
                return false;
            };
            return qe;
        }

        /// <summary>
        /// Wires an autocomplete editor to a composite query engine and a grid of results. The
        /// services list, a copy of the registry with the command and view services inserted at
        /// positions 0 and 1, maps a result's query engine back to its service for display and
        /// execution.
        /// </summary>
        internal static Control MakeSearchControl2(Control parent, Scope scope,
            AutoCompleteTextEditor commandLookup, IParentOperator parentOperator, INavigatorControl navControl)
        {
            var resultsViewOperator = new GridResultsViewOperator
            {
                ParentOperator = parentOperator,
            };
            commandLookup.ResultsViewOperator = resultsViewOperator;

            
            commandLookup.Properties.HideResultsOnLeave = false;
            commandLookup.Properties.AcceptResultsWithTab = false;
            // QueryDelay is set to 300 before querying starts.
            commandLookup.Properties.QueryDelay = 300;

            var queryOperator = new QueryOperator();
            var engine = new CompositeQueryEngine();
            var services = Cops.Registry.SearchServices.Values.ToList();
            var commandsSearchService = MakeCommandsSearchService(scope);
            services.Insert(0, commandsSearchService);

            engine.EngineElements.Add(new CompositeEngineElement
             {
                 Engine = commandsSearchService.QueryEngine,
                 CompositeObjectBuilder = commandsSearchService.CompositeElementBuilder,
                 Tag = commandsSearchService,
             }
            );
            var viewSearchService = MakeViewSearchService(scope);
            services.Insert(1, viewSearchService);
            engine.EngineElements.Add(new CompositeEngineElement
            {
                Engine = viewSearchService.QueryEngine,
                CompositeObjectBuilder = viewSearchService.CompositeElementBuilder,
                Tag = viewSearchService,
            }
           );
            // Only the main scope adds the registered search services as engines. Its flags make
            // commands active, view search unavailable and data search available.
            if (scope.IsMainScope)
            {
                foreach (var ss in Cops.Registry.SearchServices.Values)
                {
                    engine.EngineElements.Add(new CompositeEngineElement
                                               {
                                                   Engine = ss.QueryEngine,
                                                   CompositeObjectBuilder = ss.CompositeElementBuilder,
                                                   Tag = ss,
                                               }
                                              );
                }
                if (navControl != null)
                {
                    navControl.SearchCommandsActive = true;
                    navControl.SearchViewAvailable = false;
                    navControl.SearchDataAvailable = true;
                }
            }
            else
            {
                if (navControl != null)
                {
                    // Outside the main scope, data search is turned off. A view scope makes view
                    // search available; any other scope disables the commands option but keeps
                    // command search active.
                    navControl.SearchDataAvailable = false;
                    if (scope is ViewScope) navControl.SearchViewAvailable = true;
                    else
                    {
                        navControl.SearchCommandsEnabled = false;
                        navControl.SearchCommandsActive = true;
                    }
                }
            }

            // Runs per engine element at query time. Commands depend only on SearchCommandsActive,
            // data and view need both their Available and Enabled flags, UNKNOWN throws, and
            // elements without a SearchService tag always run.
            engine.EngineSelector = (ee) =>
                {
                    var ss = ee.Tag as SearchService;
                    if (ss != null)
                    {
                        switch (ss.ObjectFamily)
                        {
                            case QueriedObjectFamily.Commands:
                                return navControl.SearchCommandsActive;
                            case QueriedObjectFamily.Data:
                                return navControl.SearchDataAvailable && navControl.SearchDataEnabled;
                            case QueriedObjectFamily.View:
                                return navControl.SearchViewAvailable && navControl.SearchViewEnabled;
                            case QueriedObjectFamily.UNKNOWN:
                                throw new Exception("object family decision not specified");
                            default:
                                return true;
                        }
                    }
                    return true;
                };
            queryOperator.QueryEngine = engine;

            // Caches the last engine-to-service match, so rows from the same engine skip the scan.
            // If several services share an engine, the last one in the list wins.
            ISearchService lastSearchService = null;
            IAsyncQueryEngine lastQueryEngine = null;
            // Hints come only from command results; every other result gets null.
            var hsf = new Func<object, HintSettings>((object o) =>
            {
                var g = o as CompositeQueryResultElement;
                if (g != null)
                {
                    var gg = g.ResultObject as CommandObject;
                    if (gg != null)
                    {
                        return gg.HintSettings;
                    }
                }
                return null;
            });
            var gdis = new Func<object, string, string>((o, ss) =>
            {
                var g = o as CompositeQueryResultElement;
                if (g != null)
                {
                    if (lastQueryEngine != g.QueryEngine)
                    {
                        foreach (var service in services)
                        {
                            if (service.QueryEngine == g.QueryEngine)
                            {
                                lastQueryEngine = g.QueryEngine;
                                lastSearchService = service;
                            }
                        }
                    }
                    if (lastQueryEngine == g.QueryEngine)
                    {
                        if (lastSearchService.GetDisplayTextTagged != null)
                            return lastSearchService.GetDisplayTextTagged(g.ResultObject, ss);
                    }
                }
                // An empty string is returned when no service matches or the service has no
                // display function.
                return "";
            });

            // Three columns: a fixed 35-pixel image, a sortable HTML text column that uses the
            // display and hint functions, and a grouping column on ObjectNameKey ordered by
            // ObjectSortKey.
            resultsViewOperator.ColumnSettings = new List<ColumnSettings>
                {
                    new ColumnSettings{Name = "Image",Caption = "",FormatType = "image", Width = 35,FixedWidth=true},
                    new SearchColumnSettings{Name = "",Caption = "",Sort = true, FormatType = "html", GetDisplayTextTagged = gdis, GetHint = hsf},
                    new ColumnSettings{Name = "ObjectNameKey", Caption = lkRodzaj.Localize(),Group = true, LocalizeData = false, SortFieldName = "ObjectSortKey"},
                };
            resultsViewOperator.RowAutoHeight = true;
            resultsViewOperator.ShowHeader = false;
            commandLookup.ResultsViewOperator = resultsViewOperator;

            commandLookup.QueryOperator = queryOperator;
            // Text put back into the editor: the command's text for a command result, an empty
            // string for other composite results, and null for anything else.
            queryOperator.GetStringFromResult = (c) =>
            {
                var fc = c as CompositeQueryResultElement;
                if (fc != null) 
                {
                    var fcmd = fc.ResultObject as CommandObject;
                    if (fcmd != null)
                    {
                        return fcmd.Text;
                    }
                    return "";
                }
                return null;
            };
            // Accepting does nothing when no object was found. Otherwise the owning service is
            // found by engine, the parent is hidden, and only then does the service's Execute run.
            commandLookup.Properties.OnAccepted += (o1, e1) =>
            {
                if (commandLookup.FoundObject != null)
                {
                    var cqre = (CompositeQueryResultElement)commandLookup.FoundObject;
                    ISearchService service = null;
                    foreach (var ss in services)
                    {
                        if (ss.QueryEngine == cqre.QueryEngine)
                        {
                            service = ss;
                        }
                    }
                    HideParent(parent);
                    if (service != null && service.Execute != null)
                    {
                        service.Execute(cqre.ResultObject);
                    }
                }
            };
            return commandLookup;
        }

        private class Cip : IColumnInfoProvider
        {
            public IList<ColumnSettings> ColumnSettings { get; set; }
        }



        /// <summary>Wykonuje akcję przy każdym pokazaniu rodzica (Shown formy lub Popup kontenera).</summary>
        private static void ExecWhenParentShown(Control parent, Action whenshown)
        {
            // Only a Form's Shown event and a PopupControlContainer's Popup event are hooked. For
            // any other control, the action never runs.
            EventHandler eh = null;
            if (parent is Form)
            {
                var form = (Form)parent;
                form.Shown += eh = (o, e) => whenshown();
            }
            if (parent is PopupControlContainer)
                ((PopupControlContainer)parent).Popup += (o, e) => whenshown();
        }

        /// <summary>
        /// Closes a form or hides a popup container; any other control is left unchanged.
        /// </summary>
        private static void HideParent(Control parent)
        {
            if (parent is Form)
            {
                ((Form)parent).Close();
            }
            if (parent is PopupControlContainer)
            {
                ((PopupControlContainer)parent).HidePopup();
            }
        }
    }
}
