/*
 * Builds a welcome screen: a command search box, three link bars (recently run, user-pinned and
 * most used commands), a logo and a background image. The constructor lays out the controls and
 * wires the search box. `AfterShow` then rebuilds the recent and most-used bars after each
 * command, loads the pinned commands from configuration and writes them back when the presenter's
 * scope raises "Closing". `Refresh` stores the scope in `controlledScope`, which drag-and-drop and
 * the pinned-command code both read, so it must run before `LoadUserCommands`. Reveal is staged:
 * painting `gp` schedules showing the search row, which then focuses the search box and shows the
 * bars.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using Ops = SELTENIX.Core.Interfaces.Ops;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Commands;
using SELTENIX.Core.Client.DxGui;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.DxGui.Forms;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.DxGui.Forms
{
    [FormControl(Name = "WelcomeControl", Description = "FormDescription", Presenter = typeof(WelcomeControlPresenter), InputElements = "InputFormElements")]
    public partial class WelcomeControlControl : UserControl, ITransferrableView, INavigatorControl
    {
        /// <summary>
        /// Any stored value other than exactly "No" counts as true. The value is read at most once
        /// per process because the cache is static and shared by every instance.
        /// </summary>
        bool ShowImagesConfigValue
        {
            get
            {
                if (_sm == null)
                {
                    _sm = Ops.LocalSettings.GetKeyValue("ShowImages", "Welcome") != "No";
                }
                return _sm == true;
            }
        }
        /// <summary>
        /// Null means the setting has not been read yet.
        /// </summary>
        static bool? _sm;
        
        WelcomeControlPresenter _presenter;
        Point startScreenPos;
        Point startPosInside;
        Point startButtonPos;
        Scope controlledScope;
        bool isDragged = false;
        /// <summary>
        /// Sentinel meaning "no button is down" for the drag timers in `AssignDragDrop`.
        /// </summary>
        DateTime dtNone = new DateTime(1900, 1, 1);
        /// <summary>
        /// Created on first use by `ExecDelayedLC`, with a 300 ms latency, to rebuild the bars
        /// after commands run.
        /// </summary>
        LatencyController lc;
        /// <summary>
        /// Created on first use by `ScheduleSizeLc` to reveal the search row after painting starts.
        /// </summary>
        LatencyController sizeLc;
        public BindingSource BindingSource;
        bool userCommandsChanged = false;
        /// <summary>
        /// Set in `AfterShow` and read by `Lc` after every command.
        /// </summary>
        ViewScope viewScope;

        ///<summary>
        /// Tworzy GUI
        ///</summary>
        public WelcomeControlControl()
        {
            // Must run first, because the presenter, the configuration and the search setup below
            // all touch designer-created controls.
            InitializeComponent();
            _presenter = new WelcomeControlPresenter(this);

            // Can only make the corner labels visible; without a matching configuration node they
            // keep the hidden state the designer gives them.
            ApplyConfigurations();
            
            // The designer leaves `ResultsViewOperator` null, and the cast below it reads it as a
            // `GridResultsViewOperator`. That property therefore has to be set by this call before
            // `PopupSizeFunc` is assigned.
            SystemNavigator.MakeSearchControl2(null, Cops.Core.MainScope,  lookupControl, null, this);
            ImageList il = new ImageList();

            // With no icon found, neither deferred step below touches the image list, and `pb2`
            // keeps no image.
            Icon icon = Cops.Ui.GetIcon("seltenix_logo");
            
            // Two nested `SyncDelayed` steps: the first sizes the image list to the icon and adds
            // it, the second puts a bitmap of the icon into `pb2`. The `Log.Append` calls only
            // leave progress markers.
            Sync.SyncDelayed = delegate 
            {
                if (icon != null)
                {
                    Cops.Log.Append("wcc5");
                    il.ColorDepth = ColorDepth.Depth24Bit;
                    Cops.Log.Append("wcc5a");
                    il.ImageSize = new Size(icon.Width, icon.Height);
                    il.Images.Add(icon);
                    
                    Sync.SyncDelayed = delegate
                    {
                        Cops.Log.Append("wcc5c");
                        Cops.Log.Append("wcc5d");
                        Image newImage = il.Images[0];
                        Cops.Log.Append("wcc5d2");
                        pb2.Image = icon.ToBitmap();
                        Cops.Log.Append("wcc5e");
                        // Brought to front so the logo draws above the other children of `gp`.
                        pb2.BringToFront();
                    };
                }
            };
            Cops.Log.Append("wcc6");
            // The application name is lowercased into the image key, so a name "Foo" looks up
            // "ekranpowitalny.foo" first.
            string imagePath1 = "ekranpowitalny." + Ops.VersionInfo.ApplicationName.ToLower();
            gp.BackgroundImage = Cops.Ui.GetImage(imagePath1);

            // Falls back to the generic background when no application-specific image exists.
            if (gp.BackgroundImage == null)
                gp.BackgroundImage = Cops.Ui.GetImage("ekranpowitalny");

            // The setting is checked after loading, so "No" clears even a background that was
            // found.
            if (ShowImagesConfigValue == false)
            {
                gp.BackgroundImage = null;
            }     

           (lookupControl.ResultsViewOperator as GridResultsViewOperator).PopupSizeFunc = AdjustPopupSize;

            // Captions come from the static localization keys at the end of the class.
            labelLast.Text = lkLastCommands.Localize();
            labelUser.Text = lkUsersCommands.Localize();
            labelMostFrequent.Text = lkMostUsedCommands.Localize();
            checkPolecenia.Text = lkPolecenia.Localize();
            checkDane.Text = lkDane.Localize();

            // The hint is attached only to the user bar, the one area that accepts drops.
            SuperToolTip superTip = SuperTipHelper.MakeSuperToolTip(new HintSettings { ContentText = lkPrzeciagnijPolecenieByDodac.Localize() });
            toolTipController.SetSuperTip(this.usersLinkBar, superTip);

            StartIncludeWebBrowser();
        }

        /// <summary>
        /// Skipped entirely for the `CommerceOptima` application, or when the local setting
        /// `DisableWelcomeWebBrowser` equals "true" in any letter case. Otherwise the delegate
        /// passed to `Sync.ExecUnsafe` downloads a small file first. If that throws, nothing else
        /// happens. On success, the browser steps are posted through `Sync.SynchronizeDelayed`.
        /// </summary>
        void StartIncludeWebBrowser()
        {
            if (Ops.VersionInfo.Application == ApplicationEnum.CommerceOptima)
                        return;

            IXmlConfiguration cfg = Ops.LocalSettings;
            if (cfg != null)
            {
                string disableString = cfg.GetKeyValue("DisableWelcomeWebBrowser");
                // A missing key leaves `disableString` null, which keeps the browser enabled.
                if (disableString != null && disableString.ToLower() == "true")
                    return;
            }

            Sync.ExecUnsafe = delegate 
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                try
                {
                    byte[] bytes = wc.DownloadData("http://www.vendor.example/zdjecia/pusty.gif");

                    // First delay, 1000 ms, before the UI step that creates the browser.
                    int waitTime = 1000;

                    Sync.SynchronizeDelayed(waitTime, delegate
                    {
                        try
                        {
                            // The control may have been closed during the wait, so nothing is
                            // created on a disposed control.
                            if (_presenter == null || this.IsDisposed)
                                return;

                            if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                            {
                                // A 10×10 `WebBrowser` placed inside the search row's parent
                                // (`lcgp`); it is navigated 3000 ms later if it has not been
                                // disposed by then.
                                WebBrowser wb = new WebBrowser();
                                wb.Height = 10;
                                wb.Width = 10;
                                wb.Parent = lookupControl.Parent;

                                int delayTime = 3000;
                                
                                Sync.SynchronizeDelayed(delayTime, delegate
                                {
                                    if (wb != null && !wb.IsDisposed)
                                    {
                                        try
                                        {
                                            string applicationCode = Ops.VersionInfo.ApplicationCode;
                                            // Lowercased with dots removed, so an application code
                                            // "A.B" becomes "ab" in the page name. Version,
                                            // variant and status go in as query parameters.
                                            string ac = applicationCode.ToLower().Replace(".", "");

                                            string url = "http://www.vendor.example/nowa-wersja/" + ac + ".html" +
                                                "?ver=" + Ops.VersionInfo.ApplicationVersion +
                                                "&var=" + Ops.VersionInfo.ApplicationVariantStr +
                                                "&ed=" + Ops.VersionInfo.ActiveStatus.ToString();

                                            wb.Navigate(url);
                                        }
                                        catch (Exception exc)
                                        {

                                        }
                                    }
                                });
                                
                            }
                        }
                        catch (Exception exc)
                        {

                        }
                    });
                }
                catch (Exception exc)
                {

                }
            };
        }

        /// <summary>
        /// Reads the optional `UiCustomizations`/`WelcomeControl` node from local settings. Each of
        /// the attributes `LeftTopInfoLabelText` and `LeftBottomInfoLabelText` that is present sets
        /// the text of its corner label and makes that label visible.
        /// </summary>
        void ApplyConfigurations()
        {
            XmlNode node = Ops.LocalSettings.GetKeyNode("UiCustomizations", "WelcomeControl");
            if (node != null)
            {
                string tileLeftTop = XmlHelper.GetAttributeValue(node, "LeftTopInfoLabelText", false);
                if (tileLeftTop != null)
                {
                    leftTopInfoLabel.Text = tileLeftTop;
                    leftTopInfoLabel.Visible = true;
                }

                // The variable is reused for the bottom label's attribute.
                tileLeftTop = XmlHelper.GetAttributeValue(node, "LeftBottomInfoLabelText", false);
                if (tileLeftTop != null)
                {
                    leftBottomInfoLabel.Text = tileLeftTop;
                    leftBottomInfoLabel.Visible = true;
                }
            }
        }

        /// <summary>
        /// Halves the width and keeps the aspect ratio. A 400×300 image gives width 200 and height
        /// 300 × 200 / 400 = 150.
        /// </summary>
        Image GetResized(Image image)
        {
            int width = image.Width / 2;
            int height = image.Height * width / image.Width;
            return new Bitmap(image, width, height);
        }

        /// <summary>
        /// Used as the search popup's size function; the argument is not read. The width always
        /// matches the search row `lcgp`.
        /// </summary>
        public Size AdjustPopupSize(Object ob)
        {
            int height = 0;
            Form form = lookupControl.FindForm();
            if (form == null)
                height = 300;
            else
            {
                Point lcLoc = lookupControl.PointToScreen(new Point(0, 0));
                Screen screen = Screen.FromControl(lookupControl);
                Point popupStartLoc = new Point(lcLoc.X, lcLoc.Y + lookupControl.Height);
                Rectangle bounds = screen.Bounds;
                
                // Fills the space from just under the search box down to 20 px above the screen
                // bottom. E.g. bounds 0..1080 with the popup starting at Y 300 gives 1080 -
                // 300 - 20 = 760. Without a form, a fixed 300 is used.
                height = bounds.Bottom - popupStartLoc.Y - 20;
            }

            return new Size(lcgp.Width, height);
        }

        #region ITransferrableView Members

        public void StartAlpha()
        {

        }

        /// <summary>
        /// No controls are offered for transfer.
        /// </summary>
        public IList<Control> TransferrableControls
        {
            get 
            {
                return null;
            }
        }

        /// <summary>
        /// Exposes the presenter created in the constructor.
        /// </summary>
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get 
            {
                return _presenter;
            }
        }
        #endregion

        /// <summary>
        /// While the search row is visible, the bars, labels, logo and row are hidden, re-laid out
        /// in a deferred step, then shown again in a further deferred step. The three bars sit left
        /// to right with 6 px gaps, starting at the centred row's left edge. Example: `gp` width
        /// 858 and row width 705 give mid = 429 − 352 = 77, so the bars start at 77, 77 + 230 + 6 =
        /// 313 and 313 + 230 + 6 = 549.
        /// </summary>
        private void gp_SizeChanged(object sender, EventArgs e)
        {
            if (IsDisposed)
                return;

            List<Control> toHide = null;
            
            // Before the row is first revealed, nothing is hidden; the positions are still
            // updated.
            if (lcgp.Visible)
                toHide = new List<Control> { linkBarLast, linkBarMostFrequent, pb2, lcgp, labelLast, labelUser, labelMostFrequent };
            else
                toHide = new List<Control>();

            toHide.ForEach(c => c.Hide());
            
            Sync.SyncDelayed = delegate
            {
                int mid = gp.Width / 2 - lcgp.Width / 2;
                lcgp.Left = mid;

                TransparentLinkBar linkBar = linkBarLast;
                TransparentLinkBar linkBarMF = linkBarMostFrequent;

                linkBar.Left = mid;

                labelLast.Left = linkBar.Left;
                pb2.Left = lcgp.Left;
                pb2.Width = lcgp.Width;

                int usersLinkBarLeft = linkBar.Left + linkBar.Width + 6;
                
                usersLinkBar.Left = usersLinkBarLeft;
                labelUser.Left = usersLinkBarLeft;

                int rightLinkLeft = usersLinkBar.Left + usersLinkBar.Width + 6;
                
                linkBarMF.Left = rightLinkLeft;
                
                labelMostFrequent.Left = rightLinkLeft;
                
                Sync.SyncDelayed = delegate
                {
                    toHide.ForEach(c => c.Show());
                };
                
            };
            
            // Repainting `gp` also runs `ScheduleSizeLc` through `gp_Paint`.
            gp.Invalidate();
        }

        /// <summary>
        /// Enables or disables the commands checkbox; its checked state is handled separately by
        /// `SearchCommandsActive`.
        /// </summary>
        public bool SearchCommandsEnabled 
        { 
            get { return checkPolecenia.Enabled; } 
            set { checkPolecenia.Enabled = value; }  
        }

        public bool SearchCommandsActive 
        { 
            get { return checkPolecenia.Checked; } 
            set { checkPolecenia.Checked = value; }  
        }

        public bool SearchDataEnabled 
        { 
            get { return checkDane.Checked; } 
            set { checkDane.Checked = value; }  
        }

        /// <summary>
        /// These three properties are plain stored values that no control here reads.
        /// </summary>
        public bool SearchViewEnabled { get; set; }

        public bool SearchDataAvailable { get; set; }

        public bool SearchViewAvailable { get; set; }

        #region Gina

        /// <summary>
        /// Rebuilds the recent and most-used bars from the scope's command history and usage
        /// counts, and records the scope in `controlledScope`. Layout of both bars is suspended
        /// until both are filled.
        /// </summary>
        void Refresh(Scope viewScope)
        {
            this.controlledScope = viewScope;
            
            linkBarLast.SuspendLayout();
            linkBarMostFrequent.SuspendLayout();

            List<ToolbarElement> last = new List<ToolbarElement>();
            int count = 0;

            // History entries other than "ShowWelcomeView" are taken in order. The break is
            // checked after each add, so at most 11 links are added.
            foreach (string key in viewScope.CommandHistory)
            {
                if (key == "ShowWelcomeView")
                    continue;

                last.Add(new CommandElement { Name = key });
                count++;
                if (count > 10) 
                {
                    break;
                }
            }

            linkBarLast.RemoveAllToolbarElements();
            linkBarLast.ApplyToolbarElements(viewScope, last);

            List<ToolbarElement> mostFrequent = new List<ToolbarElement>();

            
            // The usage counts are sorted ascending and then reversed, giving the most-used
            // command first.
            List<KeyValuePair<string, int>> list = viewScope.CommandUsage.ToList<KeyValuePair<string, int>>();
            list.Sort((a, b) =>
            {
                if (a.Value > b.Value)
                    return +1;
                else if (a.Value < b.Value)
                    return -1;
                else
                    return 0;
            });
            list.Reverse();

            int i = 0;
            // Only the first 10 positions are examined, and "ShowWelcomeView" is skipped within
            // them. If it ranks in the top 10, the bar gets 9 links.
            while (i < 10 && i < list.Count)
            {
                if (list[i].Key != "ShowWelcomeView")
                    mostFrequent.Add(new CommandElement { Name = list[i].Key });

                i++;
            }

            linkBarMostFrequent.RemoveAllToolbarElements();
            linkBarMostFrequent.ApplyToolbarElements(viewScope, mostFrequent);

            linkBarLast.ResumeLayout();
            linkBarMostFrequent.ResumeLayout();
            
            // The links are the controls `ApplyToolbarElements` just created, so drag handlers are
            // attached after every rebuild.
            foreach (Control ct in linkBarLast.Controls)
            {
                AssignDragDrop(ct);
            }

            foreach (Control ct in linkBarMostFrequent.Controls)
            {
                AssignDragDrop(ct);
            }

        }

        /// <summary>
        /// Starts a drag only when the button has been held longer than 200 ms and the pointer has
        /// moved more than 15 px on either axis from the press point. The payload is the link
        /// itself, with the Link effect. Each control gets its own captured press time and start
        /// point.
        /// </summary>
        void AssignDragDrop(Control ct)
        {
            Point startLocation = new Point(0, 0);
            DateTime dt = dtNone;
            ct.MouseDown += (o, e) =>
            {
                dt = DateTime.Now;
                startLocation = e.Location;
            };

            ct.MouseUp += (o, e) =>
            {
                dt = dtNone;
            };

            ct.MouseMove += (o, e) =>
            {
                if (dt != dtNone)
                {
                    if (dt.AddMilliseconds(200) < DateTime.Now)
                    {
                        if (Math.Abs(e.Location.X - startLocation.X) > 15 || Math.Abs(e.Location.Y - startLocation.Y) > 15)
                        {
                            // The cast requires every link in these bars to be a `GinaLinkLabel`.
                            GinaLinkLabel lnk = (GinaLinkLabel)ct;
                            ct.DoDragDrop(ct, DragDropEffects.Link);
                        }
                    }
                }
            };
        }

        /// <summary>
        /// The controller is built once and captures the scope from the first call, so later calls
        /// reschedule that same refresh. `Refresh` is skipped if the scope is disposing when the
        /// controller runs.
        /// </summary>
        private void ExecDelayedLC(Scope vs)
        {
            if (lc == null)
            {
                lc = new LatencyController
                {
                    ToExecute = delegate  
                    {
                        if (!vs.IsDisposing)
                            Refresh(vs);
                    },
                    Latency = 300
                };
            }

            lc.Schedule();
        }

        /// <summary>
        /// Called on every paint of `gp` until the search row is visible. Its action shows the row,
        /// then in two deferred steps focuses the search box and shows the link bars. Once the row
        /// is visible, painting schedules nothing more.
        /// </summary>
        private void ScheduleSizeLc()
        {
            if (sizeLc == null)
            {
                sizeLc = new LatencyController
                {
                    Latency = 300,
                    ToExecute = delegate 
                    {
                        if (!lcgp.Visible)
                        {
                            lcgp.Visible = true;
                            Sync.SyncDelayed = delegate
                            {
                                lookupControl.Focus();
                                Sync.SyncDelayed = InitBars;
                            };
                        }
                        
                    }
                };
            }

            if (!lcgp.Visible)
                sizeLc.Schedule();
        }

        #endregion

        /// <summary>
        /// Order matters here: `Refresh` sets `controlledScope`, which `LoadUserCommands` uses to
        /// look up the pinned commands.
        /// </summary>
        internal void AfterShow(ViewScope viewScope)
        {
            SuperTipHelper.MakeToolTipControllerBeforeShow(toolTipController, viewScope);

            this.viewScope = viewScope;
            // Registers `Lc` to run after every command, so each executed command triggers a
            // delayed rebuild of the bars.
            viewScope.AddCommandHandler(ExecutionStage.AfterEx, "AllCommands", Lc);

            Refresh(viewScope);

            LoadUserCommands();
        }

        /// <summary>
        /// The configuration value is a comma-separated list of command names; "A,B" adds links for
        /// A and then B. Names the scope does not know are skipped, as are commands that are not in
        /// the UI or not visible.
        /// </summary>
        void LoadUserCommands()
        {
            object cfg = Cops.Configurations["SELTENIX.Core.Client.WelcomeViewUserCommands"];
            if (cfg != null)
            {
                string cfgString = (string)cfg;
                string[] usersCommandsNames = cfgString.Split(new char[] { ',' });

                for (int i = 0; i < usersCommandsNames.Length; i++)
                {
                    string usersCommandName = usersCommandsNames[i];
                    CommandObject co = controlledScope.Commands.GetOrDefault(usersCommandName);
                    if (co != null && co.Attribute.InUi && co.Visible)
                    {
                        AddUserLink(co);
                    }
                }
            }

            // Saves the pinned list back when the presenter's scope raises "Closing".
            _presenter.Scope.AddHandler("Closing", (Object o, EventArgs e) => { GetUserCommands(); });
            
        }

        /// <summary>
        /// Writes the pinned links' command names back as one comma-separated string, in the order
        /// of `usersLinkBar.Controls`. This is the same format `LoadUserCommands` reads.
        /// </summary>
        internal void GetUserCommands()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Control ct in usersLinkBar.Controls)
            {
                CommandObject co = controlledScope.GetCommandByInvoker(ct);

                if (sb.Length > 0)
                    sb.Append(",");

                sb.Append(co.Name);
            }

            Cops.Configurations["SELTENIX.Core.Client.WelcomeViewUserCommands"] = sb.ToString();
        }

        /// <summary>
        /// Ignores commands that finish while the view scope is being disposed.
        /// </summary>
        private void Lc(Object o, EventArgs e)
        {
            if (viewScope.IsDisposing)
                return;

            ExecDelayedLC(viewScope);
        }

        /// <summary>
        /// The visibility of the most-used bar stands for all three bars, so they are switched on
        /// together only once.
        /// </summary>
        private void InitBars()
        {
            if (!linkBarMostFrequent.Visible)
            {
                linkBarMostFrequent.Visible = true;
                linkBarLast.Visible = true;
                usersLinkBar.Visible = true;
            }
        }

        /// <summary>
        /// Focusing the search box shows the bars without waiting for the delayed reveal.
        /// </summary>
        private void lookupControl_Enter(object sender, EventArgs e)
        {
            InitBars();
        }

        /// <summary>
        /// Only a `GinaLinkLabel` payload is accepted; any other drag keeps the default effect, so
        /// no drop is offered.
        /// </summary>
        private void transparentLinkBar1_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetData(typeof(GinaLinkLabel)) != null)
            {
                e.Effect = DragDropEffects.Link;
            }
        }

        /// <summary>
        /// Pins the dragged link's command to the user bar. A link dragged from within the user bar
        /// is disposed first, so it moves to a new entry instead of appearing twice. `Refresh` then
        /// rebuilds the recent and most-used bars.
        /// </summary>
        private void transparentLinkBar1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetData(typeof(GinaLinkLabel)) != null)
            {
                e.Effect = DragDropEffects.Link;

                GinaLinkLabel ct = (GinaLinkLabel)e.Data.GetData(typeof(GinaLinkLabel));

                CommandObject cmd = controlledScope.GetCommandByInvoker(ct);
                if (cmd != null)
                {
                    if (ct.Parent == usersLinkBar)
                        ct.Dispose();

                    AddUserLink(cmd);

                    Refresh(controlledScope);
                }
            }
        }

        /// <summary>
        /// Creates a pinned link bound to `cmd` and adds it to the user bar. A press held longer
        /// than 200 ms starts a drag, with no distance threshold. Releasing the link outside the
        /// bar cancels the drag and disposes the link, which unpins it.
        /// </summary>
        private void AddUserLink(CommandObject cmd)
        {
            GinaLinkLabel lnk = new GinaLinkLabel();
            lnk.ForeColor = SystemColors.HotTrack;
            lnk.Dock = DockStyle.Top;
            lnk.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lnk.SuperTip = SuperTipHelper.MakeCommandToolTipDummie(cmd);
            lnk.ToolTipController = this.toolTipController;
            // Binding the link as an invoker of the command, with the shared `mcc` settings, is
            // what lets `GetCommandByInvoker` map it back to the command later.
            cmd.AddInvoker(lnk, "", mcc, true);
            usersLinkBar.Controls.Add(lnk);

            Control ct = lnk;
            DateTime dtNone = new DateTime(1900, 1, 1);
            DateTime dt = dtNone;
            ct.MouseDown += (o, e) =>
            {
                dt = DateTime.Now;
            };

            ct.MouseUp += (o, e) =>
            {
                dt = dtNone;
            };

            ct.MouseMove += (o, e) =>
            {
                    if (dt != dtNone)
                    {
                        if (dt.AddMilliseconds(200) < DateTime.Now)
                        {
                            GinaLinkLabel lnk2 = lnk;
                            ct.DoDragDrop(ct, DragDropEffects.Link);
                        }
                    }
            };

            ct.QueryContinueDrag += (o, e) =>
            {
                // The cursor is converted to bar coordinates. Any position outside the bar's
                // client area cancels the drag and removes the link.
                Point pp = usersLinkBar.PointToClient(Cursor.Position);
                if (!usersLinkBar.ClientRectangle.Contains(pp))
                {
                    e.Action = DragAction.Cancel;

                    // Disposal is deferred rather than done inside the drag callback that is still
                    // running for this link.
                    Sync.SyncDelayed = delegate { lnk.Dispose(); };
                } 
            };
            
        }

        /// <summary>
        /// Each paint requests the delayed reveal of the search row.
        /// </summary>
        private void gp_Paint(object sender, PaintEventArgs e)
        {
            ScheduleSizeLc();
        }

        /// <summary>
        /// Replaces the background regardless of the `ShowImages` setting. `Image.FromFile` keeps
        /// the file open while the image is in use.
        /// </summary>
        internal void LoadBackgroundFromPath(String fileName)
        {
            gp.BackgroundImage = Image.FromFile(fileName);  
        }

        /// <summary>
        /// `Key` names the entry in the "SELTENIX.Core.Client" localization set; `PL` holds its
        /// Polish default text.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkPrzeciagnijPolecenieByDodac = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Hint, Key = "PrzeciagnijPolecenieByDodac", PL = "Przeciągnij polecenie na to pole, by dodać\r\n Przeciągnij poza to pole by usunąć" };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkLastCommands = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Caption, Key = "LastCommands", PL = "Ostatnio uruchamiane polecenia" };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkUsersCommands = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Caption, Key = "MyCommands", PL = "Moje polecenia" };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkMostUsedCommands = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Caption, Key = "MostUsedCommands", PL = "Naczęstsze polecenia" };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkPolecenia = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Caption, Key = "Polecenia", PL = "Polecenia" };
        public static SELTENIX.Core.Interfaces.LocalizationKey lkDane = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Caption, Key = "Dane", PL = "Dane" };

        /// <summary>
        /// Shared invoker settings for pinned links: a 16 px image plus full text, with graphics
        /// and text kept in sync with the command.
        /// </summary>
        static CommandInvokerConfiguration mcc = new CommandInvokerConfiguration
        {
            ImageSize = 16,
            ShowMode = ShowModeEnum.ImageAndText,
            SyncGraphic = true,
            SyncText = true,
            UseShortText = false
        };
    }
}
