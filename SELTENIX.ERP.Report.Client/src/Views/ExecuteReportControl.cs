/*
 * Hosts a report-run view with a tab control: a printer page holding the saved value-set list plus
 * an optional extra control, and a parameters page. An ExecuteReportPresenter is created in the
 * constructor and supplies the Scope whose commands and form the view uses. The presenter feeds
 * data in through the internal methods: SetParametersTree2 fills the parameter editor,
 * SetExtraParamsControl fills or drops the printer page, and BeginInitListyWartosci wires toolbar
 * commands and loads value-set headers asynchronously. When the current value set changes, its
 * values are loaded through the manager and command states are recomputed from CanForCurrent.
 * InitForReport and Closed read and write one per-report configuration flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Params;
using SELTENIX.ERP.Report.Client.Editors;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.Scripting;
using System.Drawing;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.ERP.Report.Client.Views
{
    [FormControl(
  Name = "ExecuteReport",
  Description = "FormDescription",
  Presenter = typeof(ExecuteReportPresenter),
  InputElements = "Report - object implementing IReport interface to be shown")]
    public partial class ExecuteReportControl : DevExpress.XtraEditors.XtraUserControl, ITransferrableView
    {

        #region Private variables
        public System.Windows.Forms.BindingSource BindingSource;      
        private ExecuteReportPresenter _presenter = null;
        #endregion

        #region Localization keys and patterns
        /// <summary>
        /// Localization keys with Polish default text; the constructor applies the first two to the
        /// tab captions.
        /// </summary>
        public static LocalizationKey lkParametry = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "Parametry", PL = "Parametry" };
        public static LocalizationKey lkDrukarka = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Field, Key = "Drukarka", PL = "Drukarka" };
        public static LocalizationKey lkDrukujPoUtworzeniuDokumentu = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "DrukujPoUtworzeniuDokumentu", PL = "Drukuj po utworzeniu dokumentu" };
        #endregion

        #region Construction of Control

        /// <summary>
        /// InitializeComponent must run first because the following lines set text on pages it
        /// creates; the presenter is given this view.
        /// </summary>
        public ExecuteReportControl()
        {
            InitializeComponent();

            _presenter = new ExecuteReportPresenter(this);
            pageParametry.Text = lkParametry.Localize();
            pagePodstawowe.Text = lkDrukarka.Localize();
            // The checkbox stays hidden, but InitForReport and Closed still set and read its
            // Checked state.
            cbPrintAfterCreation.Visible = false;
        }


        #endregion

        #region Presenter properties

        /// <summary>
        /// Returns null rather than a list of controls.
        /// </summary>
        public IList<System.Windows.Forms.Control> TransferrableControls
        {
            get { return null; }
        }
        #endregion

        #region Implementation of the IView interface

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        /// <summary>
        /// Sets the configuration key, then the structure; an empty structure removes the
        /// Parameters tab altogether.
        /// </summary>
        internal void SetParametersTree2(List<IParamElement> paramsStructure, string configurationKey)
        {
            paramsControlA.ConfigurationKey = configurationKey;
            paramsControlA.SetSourceStructured(paramsStructure);
            if (paramsStructure.Count == 0) paramsControl.TabPages.Remove(pageParametry);
        }

        internal void SetImage(System.Drawing.Image image)
        {
            this.pictureBox.Image = image;
        }

        /// <summary>
        /// A null control removes the printer tab. Otherwise the control is docked to the top and
        /// sent to the back of the z-order; WinForms docks controls in reverse z-order, so it
        /// claims the top edge before pan2 fills the remaining space.
        /// </summary>
        internal void SetExtraParamsControl(Control control)
        {
            if (control == null)
            {
                paramsControl.TabPages.Remove(pagePodstawowe);
            }
            else
            {
                control.Dock = DockStyle.Top;
                pagePodstawowe.Controls.Add(control);
                control.SendToBack();
            }
        }

        /// <summary>
        /// Refreshes the parameter editor every time the Parameters tab becomes the selected page.
        /// </summary>
        private void paramsControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == pageParametry) paramsControlA.RefreshData();
        }

        #region List of value stuff

        /// <summary>
        /// Created lazily over the grid view and cached, so every access, including the
        /// CurrentChanged subscription below, shares one helper.
        /// </summary>
        public ICurrencyProvider<ParamValueHeaderWrapper> ListaWartosci
        {
            get
            {
                if (_ListaWartosci == null) _ListaWartosci = new CurrentChildGridHelper<ParamValueHeaderWrapper>(listaWartosciGridView);
                return _ListaWartosci;
            }
        }
        
      
        ICurrencyProvider<ParamValueHeaderWrapper> _ListaWartosci;

    
        /// <summary>
        /// Requires _presenter.Scope with a ViewForm and the six named commands. Loads the saved
        /// grid layout now and saves it after the Close command executes. finished is raised once:
        /// either when the header load fails or at the end of the delayed default-selection step.
        /// </summary>
        internal void BeginInitListyWartosci(IParamValueCollectionManager pvManager, EventHandler finished)
        {
            _presenter.Scope.ViewForm.LoadControlConfiguration(listyWartosciControl, null);
            _presenter.Scope.AddCommandHandler(ExecutionStage.AfterExecute, "Close", delegate
            {
                _presenter.Scope.ViewForm.SaveControlConfiguration(listyWartosciControl, null);
            });

            linkBarLista.ApplyToolbarElements(_presenter.Scope, new List<ToolbarElement>
            {
                new CommandElement{ Name="SetCurrentAsDefault"},
                new CommandElement{ Name="UpdateCurrentHeader"},
                new CommandElement{ Name="RemoveCurrent"}
            });

            linkBarParametry.ApplyToolbarElements(_presenter.Scope, new List<ToolbarElement>
            {
                new CommandElement{ Name="RestoreInitialValues"},
                new CommandElement{ Name="ShowSaveNewValueSet"},
                new CommandElement{ Name="SaveToCurrent"}
            });

            // On each change of current set: the SaveToCurrent caption shows the set name, the
            // set's values are loaded asynchronously, and on success the presenter is told values
            // are unmodified; errors are shown instead.
            ListaWartosci.CurrentChanged += delegate
            {
                if (ListaWartosci.Current != null)
                {
                    string name = ListaWartosci.Current.Name;
                    _presenter.Scope.Commands["SaveToCurrent"].Text = lkZapiszDoZestawu.Localize(name);
                    pvManager.BeginLoadValues(ListaWartosci.Current.RealObject, delegate(Object o2, AsyncArgs e2)
                    {
                        if (e2.Error != null) e2.Error.ShowIt();
                        else
                        {
                            _presenter.ValuesModified(false);
                        }
                    });
                }
                else
                {
                    _presenter.Scope.Commands["SaveToCurrent"].Text = _presenter.Scope.Commands["SaveToCurrent"].DisplayName;
                }
                // All four commands use the "NeedsDataSetCurrent" condition; SaveToCurrent is
                // shown or hidden rather than disabled.
                _presenter.Scope.Commands["UpdateCurrentHeader"].SetEnabled("NeedsDataSetCurrent", CanForCurrent());
                _presenter.Scope.Commands["RemoveCurrent"].SetEnabled("NeedsDataSetCurrent", CanForCurrent());
                _presenter.Scope.Commands["SetCurrentAsDefault"].SetEnabled("NeedsDataSetCurrent", CanForCurrent());
                _presenter.Scope.Commands["SaveToCurrent"].SetStatus("NeedsDataSetCurrent", CanForCurrent() ? GinaCommandStatus.Visible : GinaCommandStatus.Hidden);

            };
            // Applies the same states immediately, so commands match the selection before any
            // CurrentChanged fires.
            _presenter.Scope.Commands["UpdateCurrentHeader"].SetEnabled("NeedsDataSetCurrent", CanForCurrent());
            _presenter.Scope.Commands["RemoveCurrent"].SetEnabled("NeedsDataSetCurrent", CanForCurrent());
            _presenter.Scope.Commands["SetCurrentAsDefault"].SetEnabled("NeedsDataSetCurrent", CanForCurrent());
            _presenter.Scope.Commands["SaveToCurrent"].SetStatus("NeedsDataSetCurrent", CanForCurrent() ? GinaCommandStatus.Visible : GinaCommandStatus.Hidden);
            // Later header changes reload through ph, which rebinds the list but neither reselects
            // a set nor raises finished.
            pvManager.HeadersChanged += delegate
            {
                pvManager.BeginLoadListHeaders(ph);
            };
            pvManager.BeginLoadListHeaders(delegate(object o, AsyncArgs<List<IParamValueHeader>> e)
            {
                if (e.Error != null)
                {
                    Cops.Ui.MsgException(e.Error);
                    finished(this, EventArgs.Empty);
                    return;
                }
                // Sorted so "Ostatnie" comes first, then the rest by name.
                e.Key.Sort(new IPVHComparer());
                List<ParamValueHeaderWrapper> list = MakeList(e.Key);
                bindingSource1.DataSource = list;
                // Selection is deferred through Sync.SyncDelayed. Priority: a default set that is
                // not ForAll, then a default ForAll set, then the one named "Ostatnie". Example:
                // [Ostatnie, A (default, ForAll), B (default, not ForAll)] selects B; without B,
                // A; without both, Ostatnie.
                Sync.SyncDelayed = delegate()
                {
                    ParamValueHeaderWrapper toSelect = null;
                    if (toSelect == null)
                    {
                        foreach (ParamValueHeaderWrapper ip in list)
                        {
                            if (ip.RealObject.Default && !ip.ForAll)
                            {
                                toSelect = ip;
                                break;
                            }
                        }
                    }
                    if (toSelect == null)
                    {
                        foreach (ParamValueHeaderWrapper ip in list)
                        {
                            if (ip.RealObject.Default && ip.ForAll)
                            {
                                toSelect = ip;
                                break;
                            }
                        }
                    }
                    if (toSelect == null)
                    {
                        foreach (ParamValueHeaderWrapper ip in list)
                        {
                            if (ip.Name == "Ostatnie")
                            {
                                toSelect = ip;
                                break;
                            }
                        }
                    }
                    // Selection is asynchronous and its result callback does nothing.
                    if (toSelect != null)
                    {
                        (ListaWartosci as IAsyncCurrencyProvider<ParamValueHeaderWrapper>).BeginSetCurrent(delegate(ParamValueHeaderWrapper ip)
                        {
                            return ip == toSelect;
                        }, delegate(Object o2, AsyncArgs<Boolean> e2)
                        {
                        });
                    }
                    // finished is raised right after selection starts, not after it completes.
                    finished(this, EventArgs.Empty);
                };
            });
        }

        /// <summary>
        /// Handler for reloads after HeadersChanged; same sort and rebinding as the first load.
        /// </summary>
        private void ph(object o2, AsyncArgs<List<IParamValueHeader>> e2)
        {
            if (e2.Error != null)
            {
                Cops.Ui.MsgException(e2.Error);
                return;
            }
            e2.Key.Sort(new IPVHComparer());
            List<ParamValueHeaderWrapper> list = MakeList(e2.Key);
            bindingSource1.DataSource = list;
        }

        /// <summary>
        /// ToString returns the header name, so Header must be set before it is displayed.
        /// </summary>
        public class ItemContainer
        {
            public IParamValueHeader Header;
            public override string ToString()
            {
                return Header.Name;
            }
        }
        /// <summary>
        /// Puts "Ostatnie" before every other name; other pairs fall back to String.Compare on the
        /// names.
        /// </summary>
        class IPVHComparer : IComparer<IParamValueHeader>
        {
            public int Compare(IParamValueHeader x, IParamValueHeader y)
            {
                if (x.Name == "Ostatnie" && y.Name == "Ostatnie") return 0;
                else if (x.Name == "Ostatnie") return -1;
                else if (y.Name == "Ostatnie") return 1;
                else if (x.Name == null) return -1;
                else return String.Compare(x.Name, y.Name);
            }
        }

        /// <summary>
        /// Row object for the grid: Name, ForAll and Default are the bound columns, all read from
        /// RealObject unless Default is overridden.
        /// </summary>
        public class ParamValueHeaderWrapper
        {
            public IParamValueHeader RealObject;
            public string Name
            {
                get
                {
                    return RealObject.Name;
                }
            }

            /// <summary>
            /// Returns CustomDefault when CustomDefaultSet is true, which may be null, otherwise
            /// the header's own Default.
            /// </summary>
            public Boolean? Default
            {
                get
                {
                    if (CustomDefaultSet) return CustomDefault;
                    else return RealObject.Default;
                }
            }

            public bool CustomDefaultSet;
            public Boolean? CustomDefault;

            public Boolean ForAll
            {
                get
                {
                    return RealObject.ForAll;
                }
            }
        }

        private static Comparison<IParamValueHeader> IPVHComparison = delegate(IParamValueHeader a, IParamValueHeader b)
        {
            if (a.Name == "Ostatnie" && b.Name != a.Name)
            {
                return -1;
            }
            else if (b.Name == "Ostatnie" && b.Name != a.Name)
            {
                return 1;
            }
            else
            {
                return a.Name.CompareTo(b.Name);
            }
        };

        /// <summary>
        /// First pass checks whether any header is a default that is not ForAll. If so, the second
        /// pass overrides Default to null on every header that is both default and ForAll. Example:
        /// [A (ForAll, default), B (personal, default)] gives A Default null and B true; with only
        /// A, A keeps true.
        /// </summary>
        List<ParamValueHeaderWrapper> MakeList(List<IParamValueHeader> list)
        {
            List<ParamValueHeaderWrapper> retList = new List<ParamValueHeaderWrapper>();
            Boolean d2f = false;
            foreach (IParamValueHeader pvh in list)
            {
                IParamValueHeader header = pvh;
                if (!header.ForAll && header.Default)
                {
                    d2f = true;
                    break;
                }
            }
            foreach (IParamValueHeader pvh in list)
            {
                IParamValueHeader header = pvh;
                ParamValueHeaderWrapper wrapper = new ParamValueHeaderWrapper { RealObject = header };
                if (d2f && header.Default && header.ForAll)
                {
                    wrapper.CustomDefault = null;
                    wrapper.CustomDefaultSet = true;
                }
                retList.Add(wrapper);
            }
            return retList;
        }

        /// <summary>
        /// No current set yields false; a set that is not ForAll yields true; a ForAll set depends
        /// on the ConfigureParamValuesForAll permission in the rapRaport context.
        /// </summary>
        private bool CanForCurrent()
        {
            if (ListaWartosci.Current != null)
            {
                if (ListaWartosci.Current.ForAll)
                {
                    AccessResult access = Cops.Permissions.CanAccessContext("SELTENIX.ERP.Report.BO.rapRaport", "ConfigureParamValuesForAll");
                    return access.Can;
                }
                else
                {
                    return true;
                }
            }
            else return false;
        }

        internal IParamValueHeader GetCurrentValueSet()
        {
            return null;
        }


        /// <summary>
        /// Pattern filled with the current set's name for the SaveToCurrent caption.
        /// </summary>
        public static LocalizationPattern1 lkZapiszDoZestawu = new LocalizationPattern1("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Command, Pattern = "ZapiszDoZestawu.{0}", PL = "Zapisz do zestawu: [{0}]" };

        public static LocalizationKey lkParamValuesHeaders = new LocalizationKey("SELTENIX.ERP.Report") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "ParamValuesHeaders", PL = "Listy wartości:" };
        #endregion

        #region Close

        /// <summary>
        /// Only document reports in developer mode. The flag is read by report name and unboxed as
        /// bool, so the configuration entry must hold a bool.
        /// </summary>
        internal void InitForReport(IReport CurrentReport)
        {
            if (CurrentReport.IsDocument && Cops.Core.IsDeveloperMode)
            {
                Boolean printDocumentAfterInsert = (bool)Cops.Configurations["ReportsData.PrintDocumentAfterInsert." + CurrentReport.Name];
                cbPrintAfterCreation.Checked = printDocumentAfterInsert;
                cbPrintAfterCreation.Text = lkDrukujPoUtworzeniuDokumentu.Localize("ExecuteReport");
            }
        }

        /// <summary>
        /// Writes the checkbox state back under the same key and condition used by InitForReport.
        /// </summary>
        internal void Closed(IReport CurrentReport)
        {
            if (CurrentReport.IsDocument && Cops.Core.IsDeveloperMode)
                Cops.Configurations["ReportsData.PrintDocumentAfterInsert." + CurrentReport.Name] = cbPrintAfterCreation.Checked;
        }
        #endregion

        /// <summary>
        /// Sets the label above the list from lkParamValuesHeaders, passing the scope's
        /// configuration name.
        /// </summary>
        internal void AfterShow()
        {
            labelNaglowkiInfo.Text = lkParamValuesHeaders.Localize(_presenter.Scope.ConfigurationName);
        }

        /// <summary>
        /// For the Default column, a row that is an IParamValueHeader marked both default and
        /// ForAll has its cell drawing marked handled, so the default drawing is skipped.
        /// </summary>
        private void listaWartosciGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colDefault)
            {
                var row = listaWartosciGridView.GetRow(e.RowHandle) as IParamValueHeader;
                if (row != null && row.Default && row.ForAll)
                {
                    e.Handled = true;
                }
            }
        }

       
    }
}
