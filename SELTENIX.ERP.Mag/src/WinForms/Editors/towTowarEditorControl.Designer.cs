using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    public partial class towTowarEditorControl : UserControl,
        SELTENIX.Core.Client.Interfaces.ITransferrableView,
        SELTENIX.Core.Client.Interfaces.IView,
        SELTENIX.Core.Client.Interfaces.IBindingSourceContainer,
        SELTENIX.Core.Controls.FixedProps.IFixedPropertiesProvider,
        SELTENIX.Core.Client.Interfaces.IErrorProviderContainer
    {
        private System.ComponentModel.IContainer components = null;

        private int frozenCount = 0;



        public towTowarEditorControl()
        {          
            InitializeComponent();

            EcOpisHtml.Document.SyntaxFile = "LocalRepository\\Syntax\\XML.syn";
            _presenter = new towTowarEditorPresenter(this);

            CenaKoduControl.Visible = false;
            InitFormats();
            InitLinksToConfiguration();

            SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(0,
                colWysokosc, colSzerokosc, colGlebokosc,
                colWagaNetto, colWagaBrutto,
                colCenaNetto, colCenaBrutto,
                colCenaNetto1, colCenaBrutto1,
                colIlosc);
            SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinMaxValue(0m, 1000m, CzasRealizacjiDostawyControl);
            SELTENIX.Core.Controls.Helpers.ValueLimitHelper.ApplyMinValue(-100, colNarzut, colNarzut1);

            gridView3.CustomDrawCell += (o, e) =>
                SELTENIX.ERP.Mag.WinForms.Views.KalkulatorCenViewControl.GridViewCustomDrawCellForCenyTowaru(gridView3, o, e);
            gridView3.OnRequestHint += (o, e) =>
                SELTENIX.ERP.Mag.WinForms.Views.KalkulatorCenViewControl.GridViewOnRequestHint(gridView3, o, e);

            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(colCzyJednostkaPodstawowa, 16, (column, ob) =>
            {
                if (CanEditJednostki())
                {
                    bool? wartosc = Extenders.GetPropertyValueAccessor(ob).GetNullableValue<bool>(colCzyJednostkaPodstawowa.FieldName);
                    Extenders.SetPropertyValue(ob, colCzyJednostkaPodstawowa.FieldName, !(wartosc ?? false));
                    (ob as Csla.Core.BusinessBase).ApplyEdit();
                    Sync.SyncDelayed = () => OdswiezJednostke(column, ob);
                }
            }, false);

            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(colCzyJednostkaSprzedazy, 16, (column, ob) =>
            {
                if (CanEditJednostki())
                {
                    bool? wartosc = Extenders.GetPropertyValueAccessor(ob).GetNullableValue<bool>(colCzyJednostkaSprzedazy.FieldName);
                    Extenders.SetPropertyValue(ob, colCzyJednostkaSprzedazy.FieldName, !(wartosc ?? false));
                    (ob as Csla.Core.BusinessBase).ApplyEdit();
                    Sync.SyncDelayed = () => OdswiezJednostke(column, ob);
                }
            }, false);

            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(colCzyJednostkaZakupu, 16, (column, ob) =>
            {
                if (CanEditJednostki())
                {
                    bool? wartosc = Extenders.GetPropertyValueAccessor(ob).GetNullableValue<bool>(colCzyJednostkaZakupu.FieldName);
                    Extenders.SetPropertyValue(ob, colCzyJednostkaZakupu.FieldName, !(wartosc ?? false));
                    (ob as Csla.Core.BusinessBase).ApplyEdit();
                    Sync.SyncDelayed = () => OdswiezJednostke(column, ob);
                }
            }, false);

            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(colCzyPodzielna, 16, (column, ob) =>
            {
                if (CanEditJednostki())
                {
                    bool? wartosc = Extenders.GetPropertyValueAccessor(ob).GetNullableValue<bool>(colCzyPodzielna.FieldName);
                    Extenders.SetPropertyValue(ob, colCzyPodzielna.FieldName, !(wartosc ?? false));
                }
            }, false);

            MakeCenaBazowaLC();

            KodyKreskowe.CurrentChanged += new EventHandler(KodyKreskowe_CurrentChanged);
        }

        void KodyKreskowe_CurrentChanged(object sender, EventArgs e)
        {
            if (KodyKreskowe.Current == null) return;

            UstawParametryPartii(KodyKreskowe.Current);
            PobierzCenyKodu(KodyKreskowe.Current);
            UstawCenaKoduPanel(KodyKreskowe.Current);
        }



        private void PobierzCenyKodu(BO.towKodKreskowy kod)
        {
            if (kod.CzyCenaIndywidualna)
            {
                if (kod.towCenaKoduKreskowegos == null)
                {
                    var criteria = new BO.towCenaKoduKreskowegos.towKodKreskowyCriteria(kod.IdKodu);
                    BO.towCenaKoduKreskowegos.BeginGetChild(criteria, (sender, result) =>
                    {

                        towCenaKoduKreskowegosBindingSource.DataSource = result.Object;
                        Client.Cops.Ui.Unfreeze(Client.Cops.lkTrwaPobieranieDanych);
                    });

                   Client.Cops.Ui.Freeze(Client.Cops.lkTrwaPobieranieDanych);
                }
                else
                {
                    //jesli podrzedne juz pobrane
                    towCenaKoduKreskowegosBindingSource.DataSource = kod.towCenaKoduKreskowegos;
                }
            }
        }




        private bool CanEditJednostki()
        {
            if (!SELTENIX.Core.Client.Business.Scopes.ScopeExtensions.AsSingleBusinessViewScope(
                    (SELTENIX.Core.Client.Interfaces.Scope)_presenter.Scope).IsDataSetEditable())
                return false;

            AccessResult result = Client.Cops.Permissions.CanAccessObjectProperty(
                typeof(BO.towTowar).FullName,
                "Update", 
                "Write",
                "JednostkiMiary",
                 ((SELTENIX.Core.Client.Interfaces.Scope)_presenter.Scope).DataSet.Current,
                ((SELTENIX.Core.Client.Interfaces.Scope)_presenter.Scope).DataSet.CurrentPermissionInfo);

            if (result.Can) return true;

            return false;
        }







        /// <summary>
        /// Tworzy <see cref="LatencyController"/> <see cref="cenaBazowaLC"/>,
        /// ustawiający z opóźnieniem cenę bazową towaru na wartość z <see cref="CenaBazowaControl"/>.
        /// Podpina się na zmiany wartości w <see cref="CenaBazowaControl"/>
        /// </summary>
        private void MakeCenaBazowaLC()
        {
            if (cenaBazowaLC == null)
            {
                cenaBazowaLC = new SELTENIX.Core.Interfaces.LatencyController
                {
                    Latency = (int)SELTENIX.Core.Interfaces.Ops.Configurations["Towary.OpoznienieWyliczaniaPoZmianieCenyBazowej"],
                    ToExecute = () =>
                    {
                        if (IsDisposed || _presenter == null || _presenter.Scope == null || _presenter.Scope.IsDisposing) return;

                        if (_presenter.Scope.DataSet.Current != cenaBazowaLC.ContextObject) return;

                        towTowarCurrent.CenaBazowa = CenaBazowaControl.Value;
                    }
                };
            }

            CenaBazowaControl.EditValueChanged += (o, e) =>
            {
                if (CenaBazowaControl.Focused || CenaBazowaControl.ContainsFocus)
                {
                    cenaBazowaLC.ContextObject = _presenter.Scope.DataSet.Current;
                    cenaBazowaLC.Schedule();
                }
            };
        }
       





        private void InitLinksToConfiguration()
        {
            SELTENIX.Core.Controls.Helpers.ConfigurationLinkHelper.LinkToConfiguration(TypTowaruControl, "Towary.Nowy.Typ");
            SELTENIX.Core.Controls.Helpers.ConfigurationLinkHelper.LinkToConfiguration(GrupaTowaruControl, "Towary.Nowy.Grupa");
            SELTENIX.Core.Controls.Helpers.ConfigurationLinkHelper.LinkToConfiguration(StawkaVatSprzedazyControl, "Towary.Nowy.StawkaVatSprzedazy");
            SELTENIX.Core.Controls.Helpers.ConfigurationLinkHelper.LinkToConfiguration(StawkaVatZakupuControl, "Towary.Nowy.StawkaVatZakupu");
            SELTENIX.Core.Controls.Helpers.ConfigurationLinkHelper.LinkToConfiguration(CzasRealizacjiDostawyControl, "Towary.Nowy.CzasRealizacjiDostawy");
         
            SELTENIX.Core.Controls.Helpers.ConfigurationLinkHelper.LinkToConfiguration(IndeksControl, "Towary.NumeracjaIndeksu");
        }

        private void InitFormats()
        {
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2",
                colCenaNetto, colCenaBrutto,
                colNarzut1, colMarza1, colZysk,
                CenaBazowaControl,
                colMarzaNetto, colMarzaVAT, colMarzaBrutto,
                colCenaNetto1, colCenaBrutto1
                );

            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n3",
                colWagaNetto
                , colWagaBrutto
                , colWysokosc
                , colSzerokosc
                , colGlebokosc
                
                , StanMinimalnyControl
                , StanMaksymalnyControl
                , colPrzelicznik
                , colKodKreskowyIlosc
                );

            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n3",
                colPozycjaRecepturyIlosc
                , colIlosc
                );

            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2",
                colPozycjaRecepturyCenaZakupuNetto);

            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n6",
                colPozycjaRecepturyWartoscZakupuNetto);

            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n0",
                CzasRealizacjiDostawyControl);

            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n4",
                colKursWaluty
                );

        }


        private void InitClearButtons()
        {
        }




        private void InitLookups()
        {
            _presenter.InitLookupStawkaVatSprzedazyRepositoryItem(StawkaVatSprzedazyControl.Properties);
            _presenter.InitLookupStawkaVatZakupuRepositoryItem(StawkaVatZakupuControl.Properties);

            var ri = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupJednostkaMiaryDodatkowa(ri);
            JednostkiDodatkoweControl.RepositoryItems.Add(ri);
            colNazwaJednostki.ColumnEdit = ri;

            _presenter.InitLookupProducentRepositoryItem(ProducentControl.Properties, _presenter.Scope);

            _presenter.InitLookupDostawcaRepositoryItem(DostawcaPodstawowyControl.Properties);

            _presenter.InitLookupGrupaTowaruRepositoryItem(GrupaTowaruControl.Properties);
            _presenter.InitLookupRodzajTowaruRepositoryItem(RodzajControl.Properties);
            _presenter.InitLookupTypTowaru(TypTowaruControl.Properties);
            _presenter.InitLookupMetodaWydawaniaTowaru(metodaWydawaniaTowaruControl.Properties);


            _presenter.InitLookupFunduszPromocji(FunduszPromocjiControl.Properties);

            var riKK = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupJednostkaKK(riKK);
            KodyKreskoweControl.RepositoryItems.Add(riKK);
            colKodKreskowyNazwaJednostki.ColumnEdit = riKK;

            var riTeC = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupTabelaCenRepositoryItem(riTeC);
            PozycjaTabeliCenControl.RepositoryItems.Add(riTeC);
            colTabelaNazwa.ColumnEdit = riTeC;


            var riTP = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupTowarRepositoryItem(riTP);
            towRecepturaPozycjaGridControl.RepositoryItems.Add(riTP);
            colPozycjaRecepturyNazwaTowaru.ColumnEdit = riTP;

            var riMag = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupMagazynRepositoryItem(riMag);
            towRecepturaPozycjaGridControl.RepositoryItems.Add(riMag);
            colPozycjaRecepturySymbolMagazynu.ColumnEdit = riMag;

            towRecepturaBindingSource.AddingNew += (o, e) =>
                {
                    e.NewObject = (_presenter.Scope.DataSet.Current as BO.towTowar).towRecepturas.AddNew();
                    var tr = e.NewObject as BO.towReceptura;
                    if (tr != null)
                    {
                        tr.CheckRules();
                    }
                };

            towRecepturaPozycjaBindingSource.AddingNew += (o, e) =>
                {
                    e.NewObject = CurrentReceptura.towRecepturaPozycjas.AddNew();
                    var pozycja = e.NewObject as BO.towRecepturaPozycja;
                    if (pozycja != null)
                    {
                        pozycja.CheckRules();
                    }
                };

            var riJMPozRec = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupJednostkaMiaryPozycjaReceptury(riJMPozRec);
            towRecepturaPozycjaGridControl.RepositoryItems.Add(riJMPozRec);
            colPozycjaRecepturyNazwaJednostkiMiary.ColumnEdit = riJMPozRec;


            var riOp = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupOpakowaniaRepositoryItem(riOp);
            OpakowanieControl.RepositoryItems.Add(riOp);
            colNazwaOpakowania.ColumnEdit = riOp;

        }




        public IList<Control> TransferrableControls
        {
            get
            {
                var controls = new List<Control>();
                var notTransferrable = new[] { RodzajControl.Name, }.ToList();
                var notTransferrablePoz = new[] { TypTowaruControl.Name, 
                    StanMinimalnyControl.Name, StanMaksymalnyControl.Name,
                    DostawcaPodstawowyControl.Name, WwwDostawcyControl.Name, IndeksDostawcyControl.Name, 
                    KodyKreskoweControl.Name, 
                    metodaWydawaniaTowaruControl.Name,
                    PozycjaTabeliCenControl.Name,
                    StawkaVatZakupuControl.Name
                    
                }.ToList();
                var notTransferrableBI = new string[] { PozycjaTabeliCenControl.Name }.ToList();
                var notTransferrableFK = new string[] { czyVATMarzaControl.Name }.ToList();

                if ((SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == ApplicationEnum.Faktura)
                    && (SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Start))
                {
                    JednostkiDodatkoweGridView.Columns.Remove(colCzyJednostkaSprzedazy);
                    JednostkiDodatkoweGridView.Columns.Remove(colCzyJednostkaZakupu);
                }

                if (SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == ApplicationEnum.Faktura)
                {
                    JednostkiDodatkoweGridView.Columns.Remove(colWagaNetto);
                    JednostkiDodatkoweGridView.Columns.Remove(colWagaBrutto);
                    JednostkiDodatkoweGridView.Columns.Remove(colWysokosc);
                    JednostkiDodatkoweGridView.Columns.Remove(colSzerokosc);
                    JednostkiDodatkoweGridView.Columns.Remove(colGlebokosc);
                }

                if (SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Start)
                {
                    gridView3.Columns.Remove(colMarzaVAT);
                    gridView3.Columns.Remove(colMarzaNetto);
                    gridView3.Columns.Remove(colMarzaBrutto);
                }


                foreach (var c in Controls)
                {
                    if (c is Label)
                        continue;

                    if (notTransferrable.Contains((c as Control).Name))
                        continue;

                    if (notTransferrablePoz.Contains((c as Control).Name)
                        && SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == ApplicationEnum.Faktura)
                        continue;

                    if (notTransferrableBI.Contains((c as Control).Name)
                        && (SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == ApplicationEnum.Biznes)
                        && (SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Start))
                        continue;

                    if (notTransferrableFK.Contains((c as Control).Name)
                        && (SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Start))
                        continue;

                    controls.Add(c as Control);
                }

                return controls;
            }
        }

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        private void pKWiUTextEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void glebokoscSpinEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void towTowarEditorControl_Load(object sender, EventArgs e)
        {

        }

        private void RodzajControl_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void JednostkiDodatkoweControl_Click(object sender, EventArgs e)
        {

        }

        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
          
        }




        public ICollection<SELTENIX.Core.Controls.FixedProps.FixedProperties> GetFixedProperties()
        {
            return new List<SELTENIX.Core.Controls.FixedProps.FixedProperties>
            {
                SELTENIX.Core.Controls.FixedProps.FixedGridProperties.CreateStd(CenyControl)
                    .Manipulate(ps =>
                        {
                            ps.FixAllowDelete = true;
                            ps.AllowDelete = false;
                        }),
                SELTENIX.Core.Controls.FixedProps.FixedGridProperties.CreateStd(towRecepturaGridControl),
                SELTENIX.Core.Controls.FixedProps.FixedGridProperties.CreateStd(towRecepturaPozycjaGridControl),
                SELTENIX.Core.Controls.FixedProps.FixedGridProperties.CreateStd(JednostkiDodatkoweControl),
                SELTENIX.Core.Controls.FixedProps.FixedGridProperties.CreateStd(KodyKreskoweControl),
                SELTENIX.Core.Controls.FixedProps.FixedGridProperties.CreateStd(PozycjaTabeliCenControl),
            };
        }




        internal void FocusGridKodoKreskowych()
        {
            _presenter.Scope.ViewForm.BeginFocusControl(KodyKreskoweControl, (o, e) =>
            {
                towKodKreskowysBindingSource.Position = towKodKreskowysBindingSource.Count - 1;
            });
               
        }
    }
}
