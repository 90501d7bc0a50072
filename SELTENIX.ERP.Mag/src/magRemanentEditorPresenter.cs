using System;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.WinForms.Views;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using MUK = SELTENIX.Core.Interfaces.Ops.Localizator;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using System.Data;
using SELTENIX.ERP.Mag.Client.Lookups;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Linq;
using Csla;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using System.Diagnostics;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.CslaExtensions;

using StoredProcedures = SELTENIX.ERP.Mag.BO.StoredProcedures;
namespace SELTENIX.ERP.Mag
{
    /// <summary>
    /// Serves the editor framework through IPresenter, current-change, validation and async-init
    /// callbacks, and also acts as the target document for a data collector through
    /// IDataCollInsertDocument, whose members near the end all read the current document.
    /// </summary>
    public class magRemanentEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IAsyncInit, SELTENIX.ERP.PDC.Interfaces.Custom.IDataCollInsertDocument
    {
        #region Dane

        /// <summary>
        /// Typed view used for grid access, focus and binding sources; commands and callbacks
        /// dereference it directly, so it has to be assigned before Created and any command run.
        /// </summary>
        private magRemanentEditorControl _view;
        #region Lokalizacje
        /// <summary>
        /// Its Key is passed as the reason argument of SetStatus in EvaluatePozycjeCommands, so the
        /// same reason disables or enables the four position commands together when the grid has no
        /// current position.
        /// </summary>
        public static LocalizationKey lkBrakPozycjiDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.NonShared,
            Key = "BrakPozycjiDokumentu",
            PL = "Brak pozycji dokumentu"
        };
        /// <summary>
        /// Its Key is the reason used in CurrentChanged to enable, disable or hide the suspend and
        /// approve commands depending on the document's status and editability.
        /// </summary>
        public static LocalizationKey lkStatusRemanentu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.NonShared,
            Key = "StatusRemanentu",
            PL = "Niedostępne w aktualnym stanie remanentu"
        };
        public static LocalizationKey lkTrwaPobieranieOstatniaCeneZakupu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ForCustomer,
            Key = "TrwaPobieranieOstatniaCeneZakupu",
            PL = "Trwa pobieranie ostatnią cenę zakupu dla towaru."
        };
        /// <summary>
        /// Format template with five placeholders: {0} location id, {1} a flag where 1 takes every
        /// goods item and any other value restricts to the list, {2} a comma-separated id list, {3}
        /// price type id and {4} a trailing WHERE fragment. Stock is summed per goods item over
        /// positive quantities only, and goods without stock still appear with Ilosc 0 through the
        /// left join and isnull.
        /// </summary>
        private static string QureyTowaryZStanami = @"
select tow.IdTowaru,tow.Nazwa NazwaTowaru,tow.Indeks IndeksTowaru
,tow.IdStawkiVatZakupu IdStawkiVat, vatzakupu.Wartosc WartoscVatZakupu
,tow.IdJednostkiPodstawowej IdJednostkiMiary
,grupa.Nazwa NazwaGrupyTowaru,jed.Nazwa NazwaJednostkiMiary,jed.Przelicznik
,isnull(stan.Ilosc,0) Ilosc
,tow.IdMetodyWydawaniaTowaru
from towTowar tow
left join 
 ( select s.IdTowaru,SUM(s.Ilosc) Ilosc
from magStanMagazynu s
where s.Ilosc>0 and s.Idlokalizacji={0} and ({1} = 1 or s.IdTowaru in ({2}))
group by s.IdTowaru
) as stan on stan.IdTowaru = tow.IdTowaru
left join sloStawkaVat vatzakupu on tow.IdStawkiVatZakupu = vatzakupu.IdStawkiVat
left join sloStawkaVat vatsprzedazy on tow.IdStawkiVatZakupu = vatsprzedazy.IdStawkiVat
left join towCenaTowaru cena on cena.IdTypuCeny={3} and cena.IdTowaru=tow.IdTowaru  
left join towGrupaTowaru grupa on grupa.IdGrupy=tow.IdGrupy
left join towVwJednostkaMiary jed on jed.IdJednostkiMiary=tow.IdJednostkiPodstawowej
where tow.Rodzaj = 1 and ({1} = 1 or tow.IdTowaru in ({2})) {4}
";
        /// <summary>
        /// Template returning one row per positive-stock batch with its purchase prices, source
        /// warehouse document, batch number, expiry date and variant name; a goods item without
        /// stock gives a single row whose batch columns are null because of the left join.
        /// UstawPozycje formats it with the location in {0}, 0 in {1}, one goods id in {2} and 1 in
        /// {3}, so for location 7 and goods 42 the filter becomes (0 = 1 or s.IdTowaru in (42)) and
        /// only that item's batches come back.
        /// </summary>
        private static string QueryTowarow = @"
 select tow.IdTowaru,tow.Nazwa NazwaTowaru,tow.Indeks IndeksTowaru
,tow.IdStawkiVatZakupu IdStawkiVat, vatzakupu.Wartosc WartoscVatZakupu
,tow.IdJednostkiPodstawowej IdJednostkiMiary
,grupa.Nazwa NazwaGrupyTowaru,jed.Nazwa NazwaJednostkiMiary,jed.Przelicznik
,stan.Ilosc,stan.IdPartii,stan.IloscStwierdzona IloscStwierdzona
,stan.CenaNetto,stan.CenaBrutto
,stan.DataWystawienia DataWystawienia,stan.Numer NumerDokumentu,stan.NazwaKontrahenta NazwaKontrahenta,stan.IdPozycjiRemanentu,stan.IdPozycjiPartiiRemanentu,stan.IloscWedlugSystemu
,stan.NumerPartii,stan.DataWaznosci
,tow.IdMetodyWydawaniaTowaru
,tow.CzyWariantWymagany,stan.Wariant
from towTowar tow
left join 
 ( select s.IdTowaru,s.IdPartii,s.Ilosc,null IloscStwierdzona,part.CenaNettoZakupu CenaNetto,part.CenaBruttoZakupu CenaBrutto
,dokmag.DataWystawienia,dokmag.Numer,dokmag.NazwaKontrahenta
,null IdPozycjiRemanentu,null IdPozycjiPartiiRemanentu,null IloscWedlugSystemu
,part.NumerPartii,part.DataWaznosci,kod.Nazwa Wariant
 from magStanMagazynu s
 left join magPartia part on part.IdPartii=s.IdPartii
 left join towKodKreskowy kod on part.IdKodu=kod.IdKodu
 left join magPozycjaDokumentuMagazynowego pozmag on pozmag.IdPozycji=part.IdPozycjiDokumentuMagazynowego
 left join magDokumentMagazynowy dokmag on dokmag.IdDokumentu=pozmag.IdDokumentuMagazynowego
 left join magRemanent dokrem on dokrem.IdDokumentu=dokmag.IdDokumentuHandlowego
 where s.Ilosc>0 and s.Idlokalizacji={0} and ({1} = 1 or s.IdTowaru in ({2}))
) as stan on stan.IdTowaru = tow.IdTowaru
left join sloStawkaVat vatzakupu on tow.IdStawkiVatZakupu = vatzakupu.IdStawkiVat
left join sloStawkaVat vatsprzedazy on tow.IdStawkiVatZakupu = vatsprzedazy.IdStawkiVat
left join towCenaTowaru cena on cena.IdTypuCeny={3} and cena.IdTowaru=tow.IdTowaru
left join towGrupaTowaru grupa on grupa.IdGrupy=tow.IdGrupy
left join towVwJednostkaMiary jed on jed.IdJednostkiMiary=tow.IdJednostkiPodstawowej
where tow.Rodzaj = 1 and ({1} = 1 or tow.IdTowaru in ({2}))
";
        /// <summary>
        /// Message shown by every Ui.Freeze in this presenter while an asynchronous query or
        /// business-object load is running.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanych = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ForCustomer,
            Key = "TrwaPobieranieDanych",
            PL = "Trwa pobieranie danych."
        };
        /// <summary>
        /// Shown by the goods lookup validation when the chosen goods item already has another
        /// position on this document.
        /// </summary>
        public static LocalizationKey lkTowarJestNaDokumencie = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ForCustomer,
            Key = "TowarJestNaDokumencie",
            PL = "Towar już jest na dokumencie."
        };
        /// <summary>
        /// Shown by the goods lookup validation when the found object's Rodzaj is not 1, the only
        /// kind the lookup query and selection dialog accept.
        /// </summary>
        public static LocalizationKey lkWybranyElementNieJestTowarem = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ForCustomer,
            Key = "WybranyElementNieJestTowarem",
            PL = "Wybrany element nie jest towarem."
        };
        /// <summary>
        /// Shown by the goods lookup validation when the editor holds text but no found object.
        /// </summary>
        public static LocalizationKey lkProszeWybracTowar = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ForCustomer,
            Key = "ProszeWybracTowar",
            PL = "Proszę wybrać towar."
        };
        /// <summary>
        /// Confirmation for cmdUsunWszystkiePozycje; only a Yes answer clears the positions.
        /// </summary>
        public static LocalizationKey lkCzyUsunacWszystkiePozycje = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.ForCustomer,
            Key = "CzyUsunacWszystkiePozycje",
            PL = "Czy na pewno chcesz usunąć wszystkie pozycje ?"
        };
        public static LocalizationPattern lpTrwaDodawaniePozycjeDoDokumentu = new LocalizationPattern("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.NonLocalized,
            Pattern = "TrwaDodawaniePozycjeDoDokumentu{0}/{1}",
            PL = "Trwa dodawania pozycji do dokumentu {0}/{1}"
        };
        /// <summary>
        /// Question asked by BeginInsertDataCollectorBuffer, at most once per buffer, when a buffer
        /// line hits a position whose found quantity is already filled; the three labels below
        /// replace the Cancel, No and Yes buttons.
        /// </summary>
        public static LocalizationKey lkWykrytoWpisanePozycjeRemanentu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.NonLocalized,
            Key = "WykrytoWpisanePozycjeRemanentu",
            PL = "Wykryto pozycje z wpisaną ilością. Jak akcję wykonać dla powtórzonych pozycji?"
        };
        /// <summary>
        /// Label for the Cancel button, mapped to AkcjaPrzyDodawaniu.Pomin.
        /// </summary>
        public static LocalizationKey lkPomin = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.NonLocalized,
            Key = "Pomin",
            PL = "Pomiń"
        };
        /// <summary>
        /// Label for the No button, mapped to AkcjaPrzyDodawaniu.Zastap.
        /// </summary>
        public static LocalizationKey lkZastap = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.NonLocalized,
            Key = "Zastap",
            PL = "Zastąp"
        };
        /// <summary>
        /// Label for the Yes button, mapped to AkcjaPrzyDodawaniu.Zsumuj.
        /// </summary>
        public static LocalizationKey lkZsumujIlosc = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.NonLocalized,
            Key = "ZsumujIlosc",
            PL = "Sumuj ilość"
        };
        
        /// <summary>
        /// First argument of parKategoria.IdRekorduCriteria when the category is looked up by goods
        /// id in both PobierzKategorie overloads.
        /// </summary>
        public static int IDTABELI = 2;
        #endregion

        /// <summary>
        /// How a buffer line treats a position that already has a found quantity: Pomin leaves it
        /// and the line untouched, Zastap overwrites it and Zsumuj adds to it. Pomin is also the
        /// value kept when the dialog returns any other result.
        /// </summary>
        enum AkcjaPrzyDodawaniu
        {
            Pomin = 0
            , Zastap = 1
            , Zsumuj = 2
        }
        #endregion

        #region Konstruktor
        public magRemanentEditorPresenter(IView view)
        {
            // Cast here and in the View setter, so a view of any other type throws
            // InvalidCastException at construction or assignment.
            _view = (magRemanentEditorControl)view;
        }
        #endregion

        #region IPresenter Members

        public Core.Client.Interfaces.IView View
        {
            get { return _view; }
            set { _view = (magRemanentEditorControl)value; }
        }
        /// <summary>
        /// Source of Commands and DataSet for every command and of the current document read by
        /// magRemanentCurrent.
        /// </summary>
        ViewScope _scope;

        public Core.Client.Interfaces.ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        /// <summary>
        /// Sets the four position commands from the grid's current row and its index in the
        /// document's list. With no current position all four are disabled; otherwise all are
        /// enabled under one reason and then the move commands get a second reason, for example
        /// with three positions and the second one current both moves stay enabled, with the first
        /// current only down is enabled, and with a single position both moves are disabled.
        /// </summary>
        void EvaluatePozycjeCommands()
        {
            var pozycja = _view.PozycjeDokumentu.Current as magPozycjaRemanentu;
            if (pozycja == null)
            {
                Scope.Commands[this.cmdUsunPozycjeDokumentu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[this.cmdUsunWszystkiePozycje].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[this.cmdPozycjaDoGory].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
                Scope.Commands[this.cmdPozycjaDoDolu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Disabled);
            }
            else
            {
                Scope.Commands[this.cmdUsunPozycjeDokumentu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[this.cmdUsunWszystkiePozycje].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[this.cmdPozycjaDoGory].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);
                Scope.Commands[this.cmdPozycjaDoDolu].SetStatus(lkBrakPozycjiDokumentu.Key, GinaCommandStatus.Enabled);

                // The index comes from the list order, not from LP, so the move buttons follow the
                // order the grid shows after MovePos.
                int index = this.magRemanentCurrent.magPozycjaRemanentus.IndexOf(pozycja);

                if (index == 0)
                {
                    Scope.Commands[this.cmdPozycjaDoGory].SetStatus("PierwszaPozycja", GinaCommandStatus.Disabled);
                }
                else
                {
                    Scope.Commands[this.cmdPozycjaDoGory].SetStatus("PierwszaPozycja", GinaCommandStatus.Enabled);
                }

                if (index == this.magRemanentCurrent.magPozycjaRemanentus.Count - 1)
                {
                    Scope.Commands[this.cmdPozycjaDoDolu].SetStatus("OstatniaPozycja", GinaCommandStatus.Disabled);
                }
                else
                {
                    Scope.Commands[this.cmdPozycjaDoDolu].SetStatus("OstatniaPozycja", GinaCommandStatus.Enabled);
                }
            }
        }
        
        /// <summary>
        /// The view is prepared first; the View scope event then subscribes the re-evaluation to
        /// the grid's CurrentChanged and evaluates once at once, so the commands are correct before
        /// the user moves the cursor.
        /// </summary>
        public void Created()
        {
            _view.Created();

            Scope.AddHandler(ScopeEvent.View, (o, e) =>
            {
                _view.PozycjeDokumentu.CurrentChanged += (o2, e2) => EvaluatePozycjeCommands();
                EvaluatePozycjeCommands();
            });
        }
        /// <summary>
        /// Save and SaveAndClose are hidden from the UI but still exist, because cmdZawiesRemanent
        /// and cmdZatwierdzRemanent execute SaveAndClose themselves after setting the status.
        /// </summary>
        public void BeforeShow()
        {
            Scope.Commands["Save"].ShowInUi = false;
            Scope.Commands["SaveAndClose"].ShowInUi = false;
        }
        public void AfterShow()
        {

        }
        #endregion

        /// <summary>
        /// Current document of the scope; it is null when the data set has no current object, so
        /// members used outside CurrentChanged rely on a document being loaded.
        /// </summary>
        public magRemanent magRemanentCurrent
        {
            get { return (magRemanent)Scope.DataSet.Current; }
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        /// <summary>
        /// The editor has no sub-scopes and returns null.
        /// </summary>
        public List<Core.Client.Interfaces.ViewScope> GetSubScopes()
        {
            return null;
        }


        #endregion

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// Runs only when a document is current. A new document can only be suspended; a suspended
        /// one can also be approved unless it is not editable, which disables both; any other
        /// status renames approve to the localized SaveAndClose caption and hides suspend, again
        /// disabling both when not editable. The dictionary rebuild at the end must happen before
        /// duplicate checks in the insert commands, lookup validation and buffer insertion use
        /// pozycjeRemanentu.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {
            if (this.Scope.DataSet.Current != null)
            {
                _view.SetInitialFocus();
                _view.ConfigureLinkHelpers();
                _view.SetNumerNullText();
                if (magRemanentCurrent.IsNew)
                {
                    //pusty dokument
                    Scope.Commands[this.cmdZawiesRemanent].SetStatus(lkStatusRemanentu.Key, GinaCommandStatus.Enabled);
                }
                else if (magRemanentCurrent.IdStatusu == (int)StatusRemanentuEnum.Zawieszony)
                {
                    //zawieszony remanent
                    Scope.Commands[this.cmdZatwierdzRemanent].SetStatus(lkStatusRemanentu.Key, GinaCommandStatus.Enabled);
                    if (!magRemanentCurrent.IsEditable)
                    {
                        Scope.Commands[this.cmdZatwierdzRemanent].SetStatus(lkStatusRemanentu.Key, GinaCommandStatus.Disabled);
                        Scope.Commands[this.cmdZawiesRemanent].SetStatus(lkStatusRemanentu.Key, GinaCommandStatus.Disabled);
                    }
                }
                else
                {
                    // The caption comes from the shared SaveAndClose display name, so in this
                    // state approving appears to the user as ordinary saving and closing.
                    Scope.Commands[this.cmdZatwierdzRemanent].Text = MUK.LocalizeString("CommandDisplayName", "", "SaveAndClose");
                    Scope.Commands[this.cmdZawiesRemanent].SetStatus(lkStatusRemanentu.Key, GinaCommandStatus.Hidden);
                    if (!magRemanentCurrent.IsEditable)
                    {
                        Scope.Commands[this.cmdZatwierdzRemanent].SetStatus(lkStatusRemanentu.Key, GinaCommandStatus.Disabled);
                        Scope.Commands[this.cmdZawiesRemanent].SetStatus(lkStatusRemanentu.Key, GinaCommandStatus.Disabled);
                    }
                }
                //przelicz pozyce na slownik w buziorze
                magRemanentCurrent.UstawPozycjeDic();
            }
        }

        #endregion

        #region IValidatableView Members

        /// <summary>
        /// Both status commands share the IsNotValid reason, so an invalid view blocks suspending
        /// and approving equally while other commands stay as they are.
        /// </summary>
        public void Validate(bool valid)
        {
            GinaCommandStatus status = valid ? GinaCommandStatus.Enabled : GinaCommandStatus.Disabled;
            Scope.Commands[this.cmdZawiesRemanent].SetStatus("IsNotValid", status);
            Scope.Commands[this.cmdZatwierdzRemanent].SetStatus("IsNotValid", status);
        }

        #endregion

        #region Inicjalizacja
        /// <summary>
        /// Applies the standard issue-method lookup configuration to the grid's repository item.
        /// </summary>
        internal void InitLookupMetodaWydawaniaTowaru(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            SELTENIX.ERP.Mag.Client.Lookups.MetodaWydawaniaTowaruConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }
        /// <summary>
        /// Applies the standard purchase-price retrieval lookup configuration to the given
        /// repository item.
        /// </summary>
        internal void InitLookupSposobPobieraniaCeneZakupu(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            SposobPobieraniaCeneZakupuLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
        }
        #endregion

        #region Commands
        /// <summary>
        /// A document with no positions finishes the command without changing status or saving.
        /// Otherwise totals are recalculated before the status changes so the saved values match
        /// the positions, the command is finished and only then SaveAndClose is executed.
        /// </summary>
        [GinaCommand(IsDsEditable = true)]
        public void cmdZawiesRemanent(CommandExecutionContext cec)
        {
            if (magRemanentCurrent.IloscPozycji() == 0)
            {
                cec.Finished();
                return;
            }
            magRemanentCurrent.PrzeliczWartoscDokumentu();
            magRemanentCurrent.IdStatusu = (int)StatusRemanentuEnum.Zawieszony;
            cec.Finished();
            Scope.Commands["SaveAndClose"].Execute();
        }
        /// <summary>
        /// Unlike suspending, approving has no empty-document check and always recalculates, sets
        /// the approved status and triggers SaveAndClose.
        /// </summary>
        [GinaCommand(IsDsEditable = true)]
        public void cmdZatwierdzRemanent(CommandExecutionContext cec)
        {
            magRemanentCurrent.PrzeliczWartoscDokumentu();
            magRemanentCurrent.IdStatusu = (int)StatusRemanentuEnum.Zatwierdzony;
            cec.Finished();
            Scope.Commands["SaveAndClose"].Execute();
        }
        /// <summary>
        /// Developer command that writes the whole current document with BinaryFormatter into a
        /// DokumentyTymczasowe folder under the temp path, creating the folder when absent.
        /// </summary>
        [GinaCommand(IsDeveloper = true)]
        public void cmdZapisDoPliku(CommandExecutionContext cec)
        {
            var currentDM = magRemanentCurrent;
            var temppath = Ops.GetTempPath() + @"\DokumentyTymczasowe";
            if (!System.IO.Directory.Exists(temppath))
                System.IO.Directory.CreateDirectory(temppath);
            // File name is SessionId.GUID.IdTypuDokumentu, and FileMode.Create overwrites an
            // earlier dump of the same document in the same session.
            temppath = temppath + @"\" + Ops.CurrentSession.SessionId.ToString() + "." + currentDM.GUID.ToString() + "." + currentDM.IdTypuDokumentu.ToString();
            using (System.IO.FileStream fs = new System.IO.FileStream(temppath, System.IO.FileMode.Create))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formater = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formater.Serialize(fs, currentDM);
                fs.Close();
            }
            cec.Finished();
        }
        
        #endregion

        #region Pozycje
        /// <summary>
        /// Removal itself is done by the view on its current row; the command only finishes
        /// afterwards.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdUsunPozycjeDokumentu(CommandExecutionContext cec)
        {
            _view.UsunBiezacaPozycje();
            cec.Finished();
        }
        /// <summary>
        /// Moves the current position one place up in the document's list; it expects a current
        /// position, which EvaluatePozycjeCommands enforces by disabling the command when there is
        /// none.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdPozycjaDoGory(CommandExecutionContext cec)
        {
            var pozycja = _view.PozycjeDokumentu.Current as magPozycjaRemanentu;
            //sprawdz czy pierwsza
            int? LP = pozycja.LP;
            // A position with LP 1 is treated as first: the command is cancelled and finished
            // without touching the list.
            if ((int?)LP == 1)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            // BeginDataUpdate and EndDataUpdate wrap the move so the grid redraws once, and
            // MakeRowVisible then scrolls to the new index, for example from index 3 to 2.
            _view.pozycjaRemanentuGridView.BeginDataUpdate();

            //zmiany w procedurze zapisu uniemozliwiaja edycje numeru LP z poziomu intefejsu uzytkownika 
            //proponuje by zamiast zmieniac nr LP na pozycji trzymac pozycje na dokumencie w odpowiedniej kolejnosci
            //wiec najpierw zmiana nr LP na pozycjach
            LP = LP - 1;
            int id = magRemanentCurrent.magPozycjaRemanentus.IndexOf(pozycja);
            magRemanentCurrent.magPozycjaRemanentus.MovePos(id, id - 1);
            _view.pozycjaRemanentuGridView.EndDataUpdate();
            _view.pozycjaRemanentuGridView.MakeRowVisible(id - 1);
            cec.Finished();
            // Re-evaluated after the move because the position may now be first, which disables
            // moving it further up.
            EvaluatePozycjeCommands();
        }
        /// <summary>
        /// Moves the current position one place down; mirrors cmdPozycjaDoGory with index plus one.
        /// </summary>
        [GinaCommand(RootKey = "PozycjeDokumentu", IsDsEditable = true)]
        public void cmdPozycjaDoDolu(CommandExecutionContext cec)
        {
            var pozycja = _view.PozycjeDokumentu.Current as magPozycjaRemanentu;
            //sprawdz czy ostatnie
            int? LP = pozycja.LP;
            // A position whose LP equals the position count is treated as last, and the command is
            // cancelled.
            if (LP == magRemanentCurrent.magPozycjaRemanentus.Count)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            _view.pozycjaRemanentuGridView.BeginDataUpdate();
            LP = LP + 1;
            int id = magRemanentCurrent.magPozycjaRemanentus.IndexOf(pozycja);
            magRemanentCurrent.magPozycjaRemanentus.MovePos(id, id + 1);
            _view.pozycjaRemanentuGridView.EndDataUpdate();
            _view.pozycjaRemanentuGridView.MakeRowVisible(id + 1);
            cec.Finished();
            EvaluatePozycjeCommands();
        }
        /// <summary>
        /// Asks for confirmation and only on Yes removes every position. A new document gets a
        /// fresh empty child list and dictionary; a saved one clears its existing list with events
        /// suppressed and ForceRemove switched on just for the Clear call, then refreshes the grid
        /// binding once. Both branches recalculate totals and reset the stored position count to 0.
        /// </summary>
        [GinaCommand(RootKey = "Pozycje", IsDsEditable = true)]
        public void cmdUsunWszystkiePozycje(CommandExecutionContext cec)
        {
            var msgResult = new MsgBox()
            {
                LocalizationKey = lkCzyUsunacWszystkiePozycje,
                BoxType = MsgBoxType.InformationYesNoCancel,
                Buttons = MsgBoxButtons.No
            }.Show();
            if (msgResult == MsgBoxResult.Yes)
            {
                if (magRemanentCurrent.IsNew)
                {
                    magRemanentCurrent.magPozycjaRemanentus = magPozycjaRemanentus.NewChild();
                    magRemanentCurrent.pozycjeRemanentu = new Dictionary<long, magPozycjaRemanentu>();
                    magRemanentCurrent.PrzeliczWartoscDokumentu();
                }
                else
                {
                    magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = false;
                    magRemanentCurrent.magPozycjaRemanentus.ForceRemove = true;
                    magRemanentCurrent.magPozycjaRemanentus.Clear();
                    magRemanentCurrent.pozycjeRemanentu.Clear();
                    magRemanentCurrent.magPozycjaRemanentus.ForceRemove = false;
                    magRemanentCurrent.PrzeliczWartoscDokumentu();
                    magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = true;
                    _view.magPozycjaRemanentusBindingSource.ResetBindings(false);
                }
                magRemanentCurrent.IloscPozycjiDokumentu = 0;
            }
            cec.Finished();
        }


        /// <summary>
        /// Opens a modal multi-row goods picker limited to Rodzaj 1. The Select handler collects
        /// chosen ids into the shared list string, for example 12,45,78, and the Close handler,
        /// which runs afterwards, loads positions for exactly those ids at the document's location
        /// through WstawPozycjeSerwer without a command context; the command itself finishes when
        /// the picker run ends.
        /// </summary>
        [GinaCommand(RootKey = "Pozycje", IsDsEditable = true)]
        public void cmdDodajPozycje(CommandExecutionContext cec)
        {
            var wybierzTowary = new SelectScope(Scope);
            wybierzTowary.ScopedType = typeof(towTowar);
            wybierzTowary.SelectMode = SelectModeEnum.MultipleRows;
            wybierzTowary.UiTarget = Core.Client.UiTargets.ModalTarget.Main;
            wybierzTowary.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = "towTowar.Rodzaj = 1" };
            string list = "";
            wybierzTowary.AddCommandHandler(ExecutionStage.After, "Select", (o, e) =>
            {
                Dictionary<long, System.Data.DataRow> scDisc = new Dictionary<long, System.Data.DataRow>();
                StringBuilder sb = new StringBuilder();
                int index = 0;
                foreach (var x in wybierzTowary.DataSet.ObjectsInFocus.Objects)
                {
                    PropertyAccessor paX = x.GetPropertyValueAccessor();
                    // Rodzaj is unboxed as byte, so the picker's objects must carry it with that
                    // type; items of any other kind are left out of the list.
                    if ((byte)paX["Rodzaj"] == 1)
                    {
                        if (index > 0) sb.Append(",");
                        long idtw = (long)paX["IdTowaru"];
                        sb.Append(idtw);
                        index++;
                        scDisc.Add(idtw, null);
                    }
                }
                // When nothing qualifies the list stays empty and the Close handler loads nothing.
                if (index > 0)
                    list = sb.ToString();
            });
            wybierzTowary.AddCommandHandler(ExecutionStage.After, "Close", (o, e) =>
            {
                //wyjdź jeśli anulowanowalo
                if (Scope.DataSet.Current == null)
                    return;
                // Passing no command context makes WstawPozycjeSerwer show load errors itself
                // instead of finishing a command with them.
                if (!string.IsNullOrEmpty(list))
                {
                    magPozycjaRemanentus.LokalizacjaCriteria crit = new magPozycjaRemanentus.LokalizacjaCriteria(this.magRemanentCurrent.IdLokalizacji.Value);
                    crit.IdTowaruList = list;
                    WstawPozycjeSerwer(crit, null, null);
                }
            });
            wybierzTowary.BeginRun(cec.FinishedAsyncHandler);
        }
        #endregion
        #region Pozycje Partie
        [GinaCommand(RootKey = "PartiePozycji", IsDsEditable = true)]
        public void cmdUsunPartiePozycji(CommandExecutionContext cec)
        {
            _view.UsunBiezacaPartie();
            cec.Finished();
        }
        #endregion
         
        #region WstawPozycjeSerwer
        /// <summary>
        /// Runs a SQL query and merges its rows into the document. Rows whose goods item already
        /// has a position with batches are skipped. When disc is given, each row is stored under
        /// its goods id, so a later row for the same id replaces an earlier one, and positions are
        /// built from disc values instead of the filtered rows; for example two batch rows for
        /// goods 5 yield only the second batch. Without disc every kept row adds a batch, so both
        /// would be added under one position.
        /// </summary>
        void WstawPozycje(CommandExecutionContext cec, string query, Dictionary<long, DataRow> disc)
        {
            StoredProcedures.BeginExecuteDataSetQuery(
                query,
                (o, e) =>
                {
                    Ui.UnFreeze();
                    try
                    {
                        if (e.Error != null)
                        {
                            if (cec != null)
                                cec.Finished(e);
                            else e.Process();
                            return;
                        }
                        magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = false;

                        List<DataRow> rows = new List<DataRow>();
                        foreach (DataRow r in e.Key.DataSet.Tables[0].Rows)
                        {
                            long id = (long)r["IdTowaru"];
                            //tworzenie slownika do sprawdzania czy dokument powininen byc wygenerowany, jesli jakis towar jest z ilościa to sprawdz akcje zachodzaca
                            if (disc != null)
                            {
                                disc[id] = r;
                            }
                            if (magRemanentCurrent.pozycjeRemanentu.ContainsKey(id))
                            {
                                if (
                                    magRemanentCurrent.pozycjeRemanentu[id].magPartiaRemanentus != null
                                    && magRemanentCurrent.pozycjeRemanentu[id].magPartiaRemanentus.Count > 0)
                                    continue; //pozycją w dokumencie sa dodawane dla znanych pozycji
                            }
                            rows.Add(r);
                        }
                        magPozycjaRemanentu poz = null;
                        if (disc != null)
                        {
                            foreach (var dr in disc.Values)
                            {
                                DataRow r = dr;
                                poz = DodajPozycjeDoDokumentu(poz, r);
                            }
                        }
                        else
                        {
                            foreach (DataRow r in rows)
                            {
                                poz = DodajPozycjeDoDokumentu(poz, r);
                            }
                        }
                        magRemanentCurrent.PrzeliczWartoscDokumentu();

                        _view.SetFocus(poz);
                        magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = true;

                        if (cec != null)
                            cec.Finished();
                    }
                    catch (Exception exc)
                    {
                        cec.Finished(exc);
                    }
                }
            );
            // The UI is frozen after the request is started; the callback unfreezes it before
            // anything else, including on error.
            Ui.Freeze(lkTrwaPobieranieDanych);
        }

        /// <summary>
        /// Returns the position for the row's goods item: an existing one from the dictionary, or a
        /// new list entry with an empty batch list and system quantity 0 that DodajPozycje fills
        /// and registers. The passed-in position is not read. The row's batch is appended
        /// afterwards, so repeated rows for one goods item accumulate batches on a single position.
        /// </summary>
        private magPozycjaRemanentu DodajPozycjeDoDokumentu(magPozycjaRemanentu pozycja, DataRow item)
        {
            magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = false;
            pozycja = null;
            if (magRemanentCurrent.pozycjeRemanentu.ContainsKey((long)item["IdTowaru"]))
            {//towar jest juz na dokumencie, dodaj partie
                pozycja = magRemanentCurrent.pozycjeRemanentu[(long)item["IdTowaru"]];
            }
            else
            {//towar jeszcze nie ma pozycji na dokumencie, dodaj pozycje
                pozycja = magRemanentCurrent.magPozycjaRemanentus.AddNew();
                pozycja.magPartiaRemanentus = magPartiaRemanentus.NewChild();
                pozycja.IloscWedlugSystemu = 0;
                DodajPozycje(pozycja, magRemanentCurrent, item);
            }
            DodajPartie(pozycja, item);
            magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = true;
            return pozycja;
        }
        /// <summary>
        /// Loads positions for every goods item at the document's location; the command context is
        /// passed on so the command finishes only when the load completes or fails.
        /// </summary>
        [GinaCommand(RootKey = "Pozycje", IsDsEditable = true)]
        public void cmdWstawWszystkieTowary(CommandExecutionContext cec)
        {
            var crit = new magPozycjaRemanentus.LokalizacjaCriteria(this.magRemanentCurrent.IdLokalizacji.Value);
            WstawPozycjeSerwer(crit, cec, null);
        }
        /// <summary>
        /// Developer command giving each position one new batch with a random found quantity of 1
        /// to 99 and net price of 1 to 999, since Random.Next excludes the upper bound. The batch
        /// values are copied onto the position itself, totals are recalculated and the grid
        /// refreshed.
        /// </summary>
        [GinaCommand(RootKey = "Pozycje", IsDsEditable = true, IsDeveloper = true)]
        public void cmdWstawLosoweDane(CommandExecutionContext cec)
        {
            Random rnd = new Random();
            magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = false;

            foreach (magPozycjaRemanentu poz in magRemanentCurrent.magPozycjaRemanentus)
            {
                poz.magPartiaRemanentus.RaiseListChangedEvents = false;
                magPartiaRemanentu part = poz.magPartiaRemanentus.AddNew();
                magPartiaRemanentu.IloscStwierdzonaProperty.Load(part, (decimal)rnd.Next(1, 100));
                magPartiaRemanentu.CenaNettoProperty.Load(part, (decimal)rnd.Next(1, 1000));
                // VAT is rounded to Konfig.Zaokraglanie decimals away from zero; for net 200 and
                // rate 23 it is 46, giving gross 246.
                decimal cenaVat = Math.Round(part.CenaNetto.Value * (poz.StawkaVat / 100), Konfig.Zaokraglanie, MidpointRounding.AwayFromZero);
                magPartiaRemanentu.CenaBruttoProperty.Load(part, part.CenaNetto.Value + cenaVat);
                magPozycjaRemanentu.IloscStwierdzonaProperty.Load(poz, part.IloscStwierdzona);
                magPozycjaRemanentu.CenaNettoProperty.Load(poz, part.CenaNetto);
                magPozycjaRemanentu.CenaBruttoProperty.Load(poz, part.CenaBrutto);
                poz.magPartiaRemanentus.RaiseListChangedEvents = true;
            }
            magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = true;
            magRemanentCurrent.PrzeliczWartoscDokumentu();
            _view.UpdatePozycje();
            cec.Finished();
        }
        /// <summary>
        /// Gets new positions for the criteria from the server through BeginNewChild and appends
        /// them to the document. On a document that already has positions only goods ids missing
        /// from the dictionary are added; on an empty document every result is added without that
        /// check, so a repeated goods id in the result would make Dictionary.Add throw. Each added
        /// position goes through postprocessFunc, and the last one is validated, focused and used
        /// as the focus target after totals and the stored position count are updated.
        /// </summary>
        public void WstawPozycjeSerwer(magPozycjaRemanentus.LokalizacjaCriteria criteria, CommandExecutionContext cec, Action<magPozycjaRemanentu> postprocessFunc)
        {
            magPozycjaRemanentus.BeginNewChild(
                criteria,
                (o, e) =>
                {
                    Ui.UnFreeze();
                    // With a command context the error finishes the command; without one it is
                    // only shown, leaving the document unchanged.
                    if (e.Error != null)
                    {
                        //pokaż błąd ale kontynyuj wykonywanie
                        if (cec != null)
                            cec.Finished(e);
                        else e.ShowIt();
                        return;
                    }
                    var wynik = e.Object;
                    magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = false;
                    magPozycjaRemanentu spNew = null;
                    if (magRemanentCurrent.magPozycjaRemanentus.Count > 0)
                    {
                        foreach (magPozycjaRemanentu poz in wynik)
                        {
                            magPozycjaRemanentu current = poz;
                            // The dictionary lookup keeps a goods item from getting a second
                            // position when an insert command runs on a document that already
                            // contains it.
                            if (!magRemanentCurrent.pozycjeRemanentu.ContainsKey(current.IdTowaru.Value))
                            {
                                magRemanentCurrent.magPozycjaRemanentus.Add(current);
                                // dodajemy do słownika dla szybkości przeszukiwania
                                magRemanentCurrent.pozycjeRemanentu.Add(current.IdTowaru.Value, current);
                                if (postprocessFunc != null) postprocessFunc.Invoke(current);
                                spNew = current;
                            }
                        }
                    }
                    else
                    {
                        foreach (magPozycjaRemanentu poz in wynik)
                        {
                            magPozycjaRemanentu current = poz;
                            magRemanentCurrent.magPozycjaRemanentus.Add(current);
                            // dodajemy do słownika dla szybkości przeszukiwania
                            magRemanentCurrent.pozycjeRemanentu.Add(current.IdTowaru.Value, current);
                            if (postprocessFunc != null) postprocessFunc.Invoke(current);
                            spNew = current;
                        }
                    }
                    if (spNew != null)
                    {
                        WalidacjaPozycjiDokumentu.Waliduj((IPozycjaDokumentu)spNew, Scope, false);
                        _view.SetFocus(spNew);
                    }
                    _view.UpdatePozycje();
                    magRemanentCurrent.magPozycjaRemanentus.RaiseListChangedEvents = true;
                    magRemanentCurrent.PrzeliczWartoscDokumentu();
                    // The stored count is taken from the list after all additions, so it also
                    // includes positions that were already there.
                    magRemanentCurrent.IloscPozycjiDokumentu = magRemanentCurrent.magPozycjaRemanentus.Count;
                    if (spNew != null)
                    {
                        _view.SetFocus(spNew);
                    }
                    if (cec != null)
                        cec.Finished();
                }
            );
            Ui.Freeze(lkTrwaPobieranieDanych);
        }
        /// <summary>
        /// Same as inserting all goods, but TylkoZStanem limits the server result to goods with
        /// stock at the location.
        /// </summary>
        [GinaCommand(RootKey = "Pozycje", IsDsEditable = true)]
        public void cmdWstawWszystkieTowaryNiezerowe(CommandExecutionContext cec)
        {
            var crit = new magPozycjaRemanentus.LokalizacjaCriteria(this.magRemanentCurrent.IdLokalizacji.Value);
            crit.TylkoZStanem = true;
            WstawPozycjeSerwer(crit, cec, null);
        }

        /// <summary>
        /// Recalculates the document totals on demand without changing positions.
        /// </summary>
        [GinaCommand(RootKey = "Pozycje", IsDsEditable = true)]
        public void cmdPrzeliczWartoscDokumentu(CommandExecutionContext cec)
        {
            magRemanentCurrent.PrzeliczWartoscDokumentu();
            cec.Finished();
        }
        /// <summary>
        /// Loads the issue methods for the grid's binding source before the editor is used; on
        /// error the error arguments are passed to finished. The NowaPartia method is removed from
        /// the bound copy with Single, which throws if that method is missing or listed twice, so
        /// it cannot be picked on a position.
        /// </summary>
        public void BeginInit(EventHandler finished)
        {
            towMetodaWydawaniaTowarus.BeginGet(
                (o, e) =>
                {
                    if (e.Error != null) finished(this, e);
                    else
                    {
                        var del = new List<towMetodaWydawaniaTowaru>(e.Object);
                        del.Remove(del.Single(x => x.IdMetodyWydawaniaTowaru == (int)MetodaWydawaniaTowaruEnum.NowaPartia));
                        _view.towMetodaWydawaniaTowaruBindingSource.DataSource = del;
                        finished(this, EventArgs.Empty);
                    }
                });
        }
        #endregion
        #region Lookup Towar
        /// <summary>
        /// Copies exclusion flags from the goods item's category parameters onto the batch's
        /// category parameters. It returns at once unless both the batch and the current position's
        /// goods item have a category; otherwise the goods parameters, inherited first and then
        /// own, are gathered into a dictionary keyed by parameter id by the shared helper and
        /// applied to both parameter lists of the batch.
        /// </summary>
        internal void WykluczParametrowTowaru(magPartiaRemanentu sp)
        {
            //Schemat działania lookupa: jeżeli imput nie jest tym samym obiektem co output,
            //to do inputa e.SelectedObject wynik zostaje przypisany za pomocą refleksji.
            //
            //Jakoże tutaj sa dwa systemy klas dla tego samego elementu ;)
            //trzeba jeszcze zadbać o zaimportowanie Parametrów z kategori.
            if (sp.parKategoria == null
                || PozycjaCurrent.TowarSimple == null
                || PozycjaCurrent.TowarSimple.parKategoria == null) return;
            var slowkategoria = new Dictionary<long, parParametr>();
            var kategoria = PozycjaCurrent.TowarSimple.parKategoria;
            magPozycjaDokumentuMagazynowegoEditorPresenter.SprawdzParametry(kategoria.ParametryDziedziczone, slowkategoria);
            magPozycjaDokumentuMagazynowegoEditorPresenter.SprawdzParametry(kategoria.parParametrs, slowkategoria);
            // sprawdza czy majątek ma przypisane te parametry z kategorii. Te ustawia na wykluczone
            WykluczParametrowTowaru(sp.parKategoria.ParametryDziedziczone, slowkategoria);
            WykluczParametrowTowaru(sp.parKategoria.parParametrs, slowkategoria);

        }
        /// <summary>
        /// Only sets Wyklucz to true; parameters missing from the dictionary, or present with
        /// Wyklucz false, keep their current value.
        /// </summary>
        private void WykluczParametrowTowaru(parParametrs parametry
            , Dictionary<long, parParametr> parametryDict
            )
        {
            foreach (parParametr param in parametry)
            {
                if (parametryDict.ContainsKey(param.IdParametru) && parametryDict[param.IdParametru].Wyklucz)
                    parParametr.WykluczProperty.Load(param, true);
            }
        }
        #endregion

        #region Descent to presenter
        #region Drogi
        /// <summary>
        /// Binds the goods lookup to the current document and to the grid's current position row.
        /// </summary>
        internal void InitLookupTowarRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            InitLookupTowar(lookupItem, () => magRemanentCurrent, () => _view.magPozycjaRemanentusBindingSource.Current as magPozycjaRemanentu);
        }

        /// <summary>
        /// Configures the goods lookup for stock at the document's location, adds the extra
        /// actions, replaces the lookup query, applies a selection through UstawPozycje and rejects
        /// invalid or duplicate choices. GetDokument and GetPozycja are read lazily on every query,
        /// apply and validation, so they always see the row being edited at that moment.
        /// </summary>
        public void InitLookupTowar(AutoCompleteRepositoryItem lookupItem, 
            Func<magRemanent> GetDokument,
            Func<magPozycjaRemanentu> GetPozycja)
        {
            TowarLookupConfiguration.MakeRemanentStanConfiguration(lookupItem, this.Scope);
            //#41242 XX magazyny zewnętrzne - dla REMANENTÓW
            if (SELTENIX.Core.Interfaces.Ops.VersionInfo.Application != ApplicationEnum.Standard)
                lookupItem.ExtraActionsOperator.Add(new SELTENIX.ERP.Mag.Client.Lookups.TowarLookupConfiguration.UstawKonfiguracjeStanuTowaru());
            lookupItem.ExtraActionsOperator.Add(new TowarLookupConfiguration.StanTowarowPlusUslugi()
            {
                ParentScope = Scope,
                GetId = () =>
                {
                    // Composite id computed as IdTowaru times 100000 plus the location id, for
                    // example goods 42 at location 3 gives 4200003; it is null when there is no
                    // current row or the row has no goods id, because nullable arithmetic returns
                    // null.
                    var current = GetPozycja();
                    if (current == null) return null;
                    else return (current.IdTowaru * 100000) + (magRemanentCurrent.IdLokalizacji ?? 0);
                },
                GetIdCeny = () => null,
                GetIdLokalizacji = () => magRemanentCurrent.IdLokalizacji,
                GetIdTypuDokumentu = () => GetDokument().IdTypuDokumentu,
                GetSymbolMagazynu = () => magRemanentCurrent.NazwaMagazynu
            });
            // Rebuilt before each query so the stock subquery always uses the current document's
            // location and the filter keeps only Rodzaj 1.
            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
            {
                magRemanent dok = GetDokument();
                magPozycjaRemanentu poz = GetPozycja();
                FreeQueryEngine qEngine = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                SqlQueryStringMaker qStringMaker = qEngine.QueryStringMaker as SqlQueryStringMaker;
                StringBuilder sb = new StringBuilder();
                int index = 0;
                string warunek = "tow.Rodzaj=1";
                if (index > 0)
                    warunek = string.Format("{0} and tow.IdTowaru not in ({1})", warunek, sb.ToString());
                // Only {0} appears in the template, so the location id is the one value
                // substituted; stock is summed per goods item without the positive-quantity filter
                // used by the batch query.
                qStringMaker.Settings.MainSelectString = string.Format(@"
 select tow.IdTowaru,tow.Nazwa ,tow.Indeks,tow.IdJednostkiPodstawowej IdJednostkiMiary,jed.Nazwa NazwaJednostkiMiary,tow.Rodzaj
,stan.Ilosc,tow.IdMetodyWydawaniaTowaru
from towTowar tow
left join 
 (select s.IdTowaru,sum(s.Ilosc) Ilosc
 from magStanMagazynu s
 where s.Idlokalizacji={0}
 group by s.IdTowaru) as stan on stan.IdTowaru = tow.IdTowaru
left join towVwJednostkaMiary jed on jed.IdJednostkiMiary=tow.IdJednostkiPodstawowej
LEFT JOIN tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=2 and tagInterHoryzontalny.Id=tow.IdTowaru
", dok.IdLokalizacji.Value, 1);
                qStringMaker.Settings.StaticWhere = warunek;
                return;
            };
            // Both selection paths end in UstawPozycje: an object selection passes its goods id or
            // null when cleared, a data row passes its IdTowaru and returns false.
            var currentApplier = new CurrentApplier<magPozycjaRemanentu,
                towTowar>()
            {
                GetCurrent = () => GetPozycja(),
                ApplyObject = (current, selected) =>
                {
                    long? id = null;
                    if(selected!=null)
                        id = selected.IdTowaru;
                    UstawPozycje(current, id);
                },
                ApplyDataRow = (poz, dr) =>
                {
                    long id = (long)dr["IdTowaru"];
                    UstawPozycje(poz, id);
                    return false;
                }
            };
            currentApplier.MakeOnApplyHandler(lookupItem.BusinessBindingOperator);
            // Cancels validation with a message and a scaled error icon in three cases: nothing
            // found, the found object is not Rodzaj 1, or it is a different goods item that
            // already has a position. Keeping the row's own goods is allowed, so with goods 42 on
            // this row re-choosing 42 passes while choosing 17, present on another row, is
            // rejected.
            lookupItem.Validating += (sender, e) =>
            {
                int s = UiHelper.ScaleImage(12);
                magPozycjaRemanentu poz = GetPozycja();
                magRemanent dok = GetDokument();
                AutoCompleteTextEditor tb = sender as AutoCompleteTextEditor;
                if (tb.FoundObject == null)
                {
                    tb.Properties.CancelCause = lkProszeWybracTowar.Localize();
                    tb.ErrorIcon = Ui.GetSizedImage("error", s);
                    e.Cancel = true;
                }
                else
                {
                    //contains blad
                    if (((byte)tb.FoundObject.GetPropertyValue("Rodzaj")) != 1)
                    {
                        tb.Properties.CancelCause = lkWybranyElementNieJestTowarem.Localize();
                        tb.ErrorIcon = Ui.GetSizedImage("error", s);
                        e.Cancel = true;
                    }
                    else
                    {
                        long idTowaru = (long)tb.FoundObject.GetPropertyValue("IdTowaru");
                        if (idTowaru != poz.IdTowaru && dok.pozycjeRemanentu.ContainsKey(idTowaru))
                        {
                            tb.Properties.CancelCause = lkTowarJestNaDokumencie.Localize();
                            tb.ErrorIcon = Ui.GetSizedImage("error", s);
                            e.Cancel = true;
                        }
                    }
                }
            };
            // The uid comes from the found object when there is one and otherwise from the current
            // position, both read through their IdTowaru.
            lookupItem.BusinessBindingOperator.OnGetUid = (fo, uid) => {
                magPozycjaRemanentu poz = GetPozycja();
                return UnifiedValuesHelper.Get(fo ?? poz, "IdTowaru"); 
            };
        }


        /// <summary>
        /// Fills a position for a goods item, or clears it when the id is null. Clearing removes
        /// the previous goods id from the dictionary and resets the position's goods, unit,
        /// quantity, price and VAT fields. Otherwise the new id is set at once and the goods item's
        /// batches are queried; on error the id is set back to null, on success the header and
        /// batch list are rebuilt from the rows.
        /// </summary>
        private static void UstawPozycje(magPozycjaRemanentu pozycja, long? idTowaru)
        {
            magRemanent dok = pozycja.GetParentmagRemanent();
            if (idTowaru == null)
            {
                dok.pozycjeRemanentu.Remove(pozycja.IdTowaruPoprzedniego);

                pozycja.IdTowaru = null;
                pozycja.NazwaTowaru = "";
                pozycja.NazwaJednostkiMiary = "";
                pozycja.IdJednostkiMiary = null;
                pozycja.IloscWedlugSystemu = null;
                pozycja.IloscStwierdzona = null;
                pozycja.CenaNetto = null;
                pozycja.CenaBrutto = null;
                pozycja.IdStawkiVat = null;
                pozycja.NazwaGrupyTowaru = "";
                pozycja.StawkaVat = 0;
            }
            else
            {
                //update lookupa
                pozycja.IdTowaru = idTowaru.Value;
                // The cast needs the document to have a location; a null IdLokalizacji throws
                // here.
                long idlokalizacji = (long) dok.IdLokalizacji;
                string qury = string.Format(QueryTowarow,
                    idlokalizacji, 0, idTowaru, 1);
                StoredProcedures.BeginExecuteDataSetQuery(qury,
                    (o, e) =>
                    {
                        Ui.UnFreeze();
                        if (e.WhenErrorThenShow())
                        { 
                            pozycja.IdTowaru = null;
                            return;
                        }
                        // The old key is removed before DodajPozycje adds the new one, so
                        // re-choosing the same goods item does not make Dictionary.Add throw.
                        if (dok.pozycjeRemanentu.ContainsKey(pozycja.IdTowaruPoprzedniego))
                            dok.pozycjeRemanentu.Remove(pozycja.IdTowaruPoprzedniego);
                        if (pozycja.magPartiaRemanentus != null)
                        {
                            // Existing batches are dropped so the list only holds batches of the
                            // newly chosen goods item, and a missing list is created first.
                            pozycja.magPartiaRemanentus.SetClearing(true);
                            pozycja.magPartiaRemanentus.Clear();
                            pozycja.magPartiaRemanentus.SetClearing(false);
                        }
                        else
                            pozycja.magPartiaRemanentus = magPartiaRemanentus.NewChild();
                        int index = 0;
                        // Reset to 0 because DodajPartie adds each batch quantity to it; for
                        // batches of 5 and 3 it ends at 8.
                        pozycja.IloscWedlugSystemu = 0;

                        pozycja.magPartiaRemanentus.RaiseListChangedEvents = false;
                        foreach (DataRow item in e.Key.DataSet.Tables[0].Rows)
                        {
                            // Every row repeats the goods columns, so only the first one fills the
                            // position header and registers it in the dictionary. When the query
                            // returns no rows the header stays unfilled and the goods id is not
                            // registered.
                            if (index == 0)
                            {
                                DodajPozycje(pozycja, dok, item);
                            }
                            index++;
                            DodajPartie(pozycja, item);
                        }
                        pozycja.magPartiaRemanentus.RaiseListChangedEvents = true; ;
                    }
                );
                Ui.Freeze(lkTrwaPobieranieDanych);
            }
        }

        /// <summary>
        /// Copies goods data from a query row onto the position and registers it in the dictionary
        /// under its goods id. Name, index, unit name, unit id, VAT id and VAT value are cast
        /// without DBNull checks, so those columns must be filled; a missing unit conversion
        /// becomes 1. Dictionary.Add throws if the id is already registered, which is why callers
        /// check or remove the key first.
        /// </summary>
        private static void DodajPozycje(magPozycjaRemanentu pozycja, magRemanent dok, DataRow item)
        {
            pozycja.IdTowaru = (long)item["IdTowaru"];
            // Remembered so a later goods change or clearing can remove this id from the
            // dictionary.
            pozycja.IdTowaruPoprzedniego = pozycja.IdTowaru.Value;
            pozycja.NazwaTowaru = (string)item["NazwaTowaru"];
            pozycja.IndeksTowaru = (string)item["IndeksTowaru"];
            pozycja.NazwaJednostkiMiary = (string)item["NazwaJednostkiMiary"];
            pozycja.IdJednostkiMiary = (int)item["IdJednostkiMiary"];
            pozycja.IdStawkiVat = (int)item["IdStawkiVat"];
            pozycja.NazwaGrupyTowaru = item["NazwaGrupyTowaru"] is DBNull ? null : (string)item["NazwaGrupyTowaru"];
            pozycja.IdMetodyWydawaniaTowaru = (int?)dok.IdMetodyWydawaniaTowaru;
            pozycja.IloscStwierdzona = null;
            pozycja.StawkaVat = (decimal)item["WartoscVatZakupu"];
            // Items without a conversion factor get 1, for example a row with Przelicznik null
            // yields 1 while 0.5 is kept.
            if (item["Przelicznik"] == System.DBNull.Value)
                pozycja.Przelicznik = 1;
            else pozycja.Przelicznik = (decimal)item["Przelicznik"];
            //ustawienie domyślnej metody wydawania towaru
            if (item["IdMetodyWydawaniaTowaru"] == System.DBNull.Value
                || (int)item["IdMetodyWydawaniaTowaru"] == (int)MetodaWydawaniaTowaruEnum.FifoOparta
                || (int)item["IdMetodyWydawaniaTowaru"] == (int)MetodaWydawaniaTowaruEnum.LifoOparta
                )
            {//jako default ustaw Metode z dokumentu nie taką z towaru
                pozycja.IdMetodyWydawaniaTowaru = (int)dok.IdMetodyWydawaniaTowaru;
            }
            else if (item["IdMetodyWydawaniaTowaru"] != System.DBNull.Value)
            {//o ile jest ustawiona 
                pozycja.IdMetodyWydawaniaTowaru = (int)item["IdMetodyWydawaniaTowaru"];
            }
            dok.pozycjeRemanentu.Add(pozycja.IdTowaru.Value, pozycja);
            // A fresh TowarSimple replaces any earlier one, so its category is empty again and
            // PobierzKategorie loads it on demand.
            pozycja.TowarSimple = new TowarSimple();
            if (item["CzyWariantWymagany"] != System.DBNull.Value)
                pozycja.TowarSimple.CzyWariantWymagany = (bool)item["CzyWariantWymagany"];
        }

        /// <summary>
        /// Adds one batch built from a query row and adds its quantity to the position's system
        /// quantity. Rows without IdPartii, which represent goods with no stock, add nothing, so
        /// such a position keeps an empty batch list and system quantity 0. Optional columns are
        /// loaded only when not DBNull, and a missing quantity becomes 0.
        /// </summary>
        private static void DodajPartie(magPozycjaRemanentu pozycja, DataRow item)
        {
            if (item["IdPartii"] != System.DBNull.Value)
            {
                magPartiaRemanentu spNew = magPartiaRemanentu.NewChild();
                magPartiaRemanentu.IdPartiiProperty.Load(spNew, (long)item["IdPartii"]);
                if (item["Ilosc"] != System.DBNull.Value)
                {
                    pozycja.IloscWedlugSystemu += (decimal)item["Ilosc"];
                    magPartiaRemanentu.IloscWedlugSystemuProperty.Load(spNew, (decimal)item["Ilosc"]);
                }
                else
                {
                    magPartiaRemanentu.IloscWedlugSystemuProperty.Load(spNew, 0);
                }
                if (item["DataWystawienia"] != System.DBNull.Value)
                    magPartiaRemanentu.DataWystawieniaProperty.Load(spNew, (DateTime)item["DataWystawienia"]);
                if (item["NumerDokumentu"] != System.DBNull.Value)
                    magPartiaRemanentu.NumerDokumentuProperty.Load(spNew, (string)item["NumerDokumentu"]);
                if (item["NazwaKontrahenta"] != System.DBNull.Value)
                    magPartiaRemanentu.NazwaKontrahentaProperty.Load(spNew, (string)item["NazwaKontrahenta"]);
                if (item["CenaNetto"] != System.DBNull.Value)
                    magPartiaRemanentu.CenaNettoProperty.Load(spNew, (decimal)item["CenaNetto"]);
                if (item["CenaBrutto"] != System.DBNull.Value)
                    magPartiaRemanentu.CenaBruttoProperty.Load(spNew, (decimal)item["CenaBrutto"]);
                if (item["DataWaznosci"] != System.DBNull.Value)
                    magPartiaRemanentu.DataWaznosciProperty.Load(spNew, (DateTime)item["DataWaznosci"]);
                if (item["NumerPartii"] != System.DBNull.Value)
                    magPartiaRemanentu.NumerPartiiProperty.Load(spNew, (string)item["NumerPartii"]);
                if (item["Wariant"] != System.DBNull.Value)
                    magPartiaRemanentu.WariantProperty.Load(spNew, (string)item["Wariant"]);
                // Marks the batch as taken from stock; PobierzKategorie then loads its category by
                // batch id instead of copying the goods category.
                spNew.IdPartiiZapisany = spNew.IdPartii;
                spNew.Validate();
                if (pozycja.magPartiaRemanentus == null)
                    pozycja.magPartiaRemanentus = magPartiaRemanentus.NewChild();
                pozycja.magPartiaRemanentus.Add(spNew);
            }
        }
        #endregion
        #region Postów magazynowych

        /// <summary>
        /// Loads the goods category of a position only when it has none yet and a goods id is set.
        /// A result with IdKategorii greater than 0 is used; anything else is replaced by a clone
        /// of the first category in the cached list, so that cache must hold at least one entry.
        /// </summary>
        internal void PobierzKategorie(magPozycjaRemanentu poz)
        {
            //pobieramy Kategorie dla towaru wyciągnięte
            if (poz.TowarSimple == null || poz.TowarSimple.parKategoria == null)
            {
                if (poz.IdTowaru.HasValue)
                {
                    parKategoria.IdRekorduCriteria crit = new parKategoria.IdRekorduCriteria(IDTABELI, poz.IdTowaru.Value);
                    parKategoria.BeginGet(crit, (o, e) =>
                    {
                        Ui.UnFreeze();
                        if (e.Error != null)
                        {
                            e.Error.ShowIt();
                        }
                        else
                        {
                            parKategoria kat = null;
                            if (e.Object.IdKategorii > 0)
                            {
                                kat = e.Object;
                            }
                            else kat = parKategorias[0].Clone();
                            if (poz.TowarSimple == null)
                                poz.TowarSimple = new TowarSimple();
                            poz.TowarSimple.parKategoria = kat;
                        }
                    });
                    Ui.Freeze(lkTrwaPobieranieDanych);
                }
            }
        }

        /// <summary>
        /// Gives a batch a category once, returning early for a null batch or one that already has
        /// it. The goods category of the grid's current position is loaded when missing. A batch
        /// not taken from stock gets a clone of the goods category, either now if already known or
        /// when the load finishes; a stock batch loads its own category by batch id, falls back to
        /// a goods category clone when none exists, and otherwise also loads its parameters.
        /// </summary>
        internal void PobierzKategorie(magPartiaRemanentu magPartiaRemanentu)
        {
            if (magPartiaRemanentu == null || magPartiaRemanentu.parKategoria != null) return;
            //Sytuacje na obiekt pozycji dokumentu:
            if ((PozycjaCurrent.TowarSimple == null || PozycjaCurrent.TowarSimple.parKategoria == null)
                && PozycjaCurrent.IdTowaru > 0)
            {
                if (PozycjaCurrent.TowarSimple == null || PozycjaCurrent.TowarSimple.parKategoria == null)
                {//Jeżeli mamy Towar Simple, ale bez kategorii to wczytujemy kategorie ponownie
                    //bo nie wiemy czy to ocząteko czy wielokrotnie zmieniany towar w pozycji ;)
                    parKategoria.IdRekorduCriteria crit = new parKategoria.IdRekorduCriteria(IDTABELI, PozycjaCurrent.IdTowaru.Value);
                    parKategoria.BeginGet(crit, (o, e) =>
                    {
                        Ui.UnFreeze();
                        if (e.Error != null)
                        {
                            e.Error.ShowIt();
                        }
                        else
                        {
                            long IdRodzica = (long)Scope.DataSet.CurrentId;
                            parKategoria kat = null;
                            if (e.Object.IdKategorii > 0)
                            {
                                kat = e.Object;
                            }
                            else kat = parKategorias[0].Clone();
                            if (PozycjaCurrent.TowarSimple == null)
                                PozycjaCurrent.TowarSimple = new TowarSimple();
                            PozycjaCurrent.TowarSimple.parKategoria = kat;
                            //Przypisanie do klasy majątku nowego obiektu ze słownika parametrów
                            if (!magPartiaRemanentu.IdPartiiZapisany.HasValue)
                                magPartiaRemanentu.parKategoriaProperty.Load(magPartiaRemanentu, kat);
                        }
                    });
                    Ui.Freeze(lkTrwaPobieranieDanych);
                }
            }
            // Both this branch and the load callback above can assign the category of a batch not
            // taken from stock, depending on whether the goods category was already present when
            // the method ran.
            if (!magPartiaRemanentu.IdPartiiZapisany.HasValue)
            {//wycultane z magDuzy
                if (PozycjaCurrent.TowarSimple != null && PozycjaCurrent.TowarSimple.parKategoria != null)
                {
                    parKategoria clonedK = PozycjaCurrent.TowarSimple.parKategoria.Clone();
                    magPartiaRemanentu.parKategoriaProperty.Load(magPartiaRemanentu, clonedK);
                }
            }
            else
            {
                parKategoria.IdRekorduCriteria crit = new parKategoria.IdRekorduCriteria(47, magPartiaRemanentu.IdPartiiZapisany.Value);
                //HACK id tabeli jako magparRemanentu po utworzeniu w backu klasy poz magazynowej
                parKategoria.BeginGet(crit, (o, e) =>
                {
                    Ui.UnFreeze();
                    if (e.Error != null)
                    {
                        e.Error.ShowIt();
                    }
                    else if (e.Object.IdKategorii == 0)
                    {
                        if (PozycjaCurrent.TowarSimple != null && PozycjaCurrent.TowarSimple.parKategoria != null)
                        {
                            parKategoria clonedK = PozycjaCurrent.TowarSimple.parKategoria.Clone();
                            magPartiaRemanentu.parKategoriaProperty.Load(magPartiaRemanentu, clonedK);
                        }
                    }
                    else
                    {
                        magPartiaRemanentu.parKategoriaProperty.Load(magPartiaRemanentu, e.Object);
                        magPartiaRemanentu.ParametryProperty.Load(magPartiaRemanentu, e.Object.PobierzParametry());
                    }
                });
                Ui.Freeze(lkTrwaPobieranieDanych);
            }
        }

        /// <summary>
        /// Configures the variant lookup for the grid's current position, limiting codes to its
        /// goods id and unit. Applying a choice sets the code on the current batch, or clears the
        /// code when nothing is found, and then loads the variant's details to set the variant
        /// name, category, parameters and a batch number.
        /// </summary>
        internal void InitLookupWariantRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            var settings = new KodKreskowyQuery();
            SELTENIX.ERP.Mag.Client.Lookups.towKodKreskowyLookupConfiguration.MakeStandardConfiguration(
                lookupItem,
                settings
            );
            lookupItem.QueryOperator.QueryEngine.OnBeforeQueryStarted += (o, e) =>
            {
                magPozycjaRemanentu poz = _view.PozycjeDokumentu.Current as magPozycjaRemanentu;
                FreeQueryEngine qEngine = lookupItem.QueryOperator.QueryEngine as FreeQueryEngine;
                SqlQueryStringMaker qStringMaker = qEngine.QueryStringMaker as SqlQueryStringMaker;
                // The current position must exist and have a goods id, because the filter values
                // come straight from it.
                settings.FwIdProduktu.SetValuesAndUse(poz.IdTowaru);
                settings.StaticWhere = string.Format(
                    "tk.IdJednostki={0}", 
                    poz.IdJednostkiMiary);
            };
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                if (e.FoundObject == null)
                {
                    _view.Partie.Current.IdKodu = null;
                    _view.Partie.Current.KodKreskowy = null;
                }
                else
                {
                    long id = (long)e.FoundObject.GetPropertyValue("IdKodu");
                    magPartiaRemanentu sp = _view.Partie.Current as magPartiaRemanentu;
                    sp.IdKodu = id;
                    sp.KodKreskowy = (string)e.FoundObject.GetPropertyValue("KodKreskowy");
                    sp.Wariant = (string)e.FoundObject.GetPropertyValue("NazwaLookup");

                    // The empty code with ScopeType, IdWariantu and IdTypuDokumentu makes the
                    // criteria select the variant by its id.
                    towKodKreskowy.KodKreskowyCriteria crit = new towKodKreskowy.KodKreskowyCriteria("");
                    //zeby był kryterium tylko wyszukujący Id
                    crit.ScopeType = typeof(magDokumentMagazynowy).ToString();
                    crit.IdWariantu = id;
                    crit.IdTypuDokumentu = (int)DokumentMagazynowyEnum.DokumentMagazynowy;
                    towKodKreskowy.BeginGet(crit,
                        (o2, e2) =>
                        {
                            Ui.UnFreeze();
                            if (e2.Error != null)
                            {
                                Ui.MsgException(e2.Error);
                            }
                            else
                            {
                                if (e2.Object == null)
                                    return;
                                sp.Wariant = towKodKreskowy.GetNazwaWariantu(e2.Object);
                                var wSource = e2.Object.criteria as towKodKreskowy.KodKreskowyCriteria;
                                // The variant's category is assigned to the batch with IdTabeli 47
                                // and its parameters are shown by the view, so the batch's
                                // parameters follow the chosen variant.
                                if (wSource.parKategoria != null)
                                {
                                    sp.parKategoria = wSource.parKategoria;
                                    sp.parKategoria.IdTabeli = 47;
                                    sp.Parametry = wSource.parKategoria.PobierzParametry();
                                    this._view.UstawParametry(sp);
                                }
                                // A batch without a number gets the placeholder <auto>.
                                if (String.IsNullOrEmpty(sp.NumerPartii))
                                    magPartiaRemanentu.NumerPartiiProperty.Load(sp, "<auto>");
                            }

                        }
                    );
                    Ui.FreezeRaw("");
                }

            };

        }
        #endregion

        #region zapis tymczasowy

        internal void ZapisTymczasowy()
        {

        }
        #endregion
        #endregion
        #region IDataCollInsertDocument Members

        /// <summary>
        /// Reloads the position's batches by re-applying its own goods id through UstawPozycje. The
        /// handler is called right after the query starts, so at that point the batch list may
        /// still be the old one.
        /// </summary>
        public void BeginPobierzPartie(magPozycjaRemanentu poz, AsyncHandler handler)
        {
            UstawPozycje(poz, poz.IdTowaru);
            handler(poz, AsyncArgs.Empty);
        }

        /// <summary>
        /// Writes buffer quantities into matching positions; buffer lines whose goods have no
        /// position are ignored. The first line that meets an already filled found quantity asks
        /// once which action to use, and that answer holds for the rest of the buffer. For a filled
        /// value of 4 and a line of 3, Zastap gives 3, Zsumuj gives 7 and Pomin keeps 4. A handled
        /// line has its IloscDoRealizacji set to 0, a skipped one keeps it, and the handler is
        /// called synchronously at the end.
        /// </summary>
        public void BeginInsertDataCollectorBuffer(BuforDokument bufor, AsyncHandler handler)
        {
            List<object> insertedErrors = new List<object>();
            bool disabled = false;
            AkcjaPrzyDodawaniu akcja = AkcjaPrzyDodawaniu.Pomin;
            foreach (BuforPozycja poz in bufor.Pozycje)
            {
                magPozycjaRemanentu pozRem = null;

                if (!(this.magRemanentCurrent.pozycjeRemanentu.ContainsKey(poz.IdTowaru)))
                {//nie dodajemy towaru bo nie ma na dokumencie
                    continue;
                }
                else
                {//dodajemy towar do pozycji
                    
                    pozRem = this.magRemanentCurrent.pozycjeRemanentu[poz.IdTowaru];
                    if (pozRem.IloscStwierdzona != null)
                    {
                        if(!disabled)
                        {
                            disabled = true;
                        switch (new MsgBox()
                        { 
                            BoxType = MsgBoxType.InformationYesNoCancel,
                            Buttons = MsgBoxButtons.Yes,
                            LocalizationKey = lkWykrytoWpisanePozycjeRemanentu,
                            CustomButtons = new List<ButtonCustomization>() { 
                                new ButtonCustomization(){Button = System.Windows.Forms.DialogResult.Cancel, Text = lkPomin.Localize()},
                                new ButtonCustomization(){Button = System.Windows.Forms.DialogResult.No, Text = lkZastap.Localize()},
                                new ButtonCustomization(){Button = System.Windows.Forms.DialogResult.Yes, Text = lkZsumujIlosc.Localize()},
                            }
                        }.Show())
                        {
                                case MsgBoxResult.Cancel:
                                    akcja = AkcjaPrzyDodawaniu.Pomin;
                                    break;
                                case MsgBoxResult.No:
                                    akcja = AkcjaPrzyDodawaniu.Zastap;
                                    break;
                                case MsgBoxResult.Yes:
                                    akcja = AkcjaPrzyDodawaniu.Zsumuj;
                                    break;
                            }
                        }
                    }
                    // A position filled by an earlier line of the same buffer also counts as
                    // filled here, so a second line for the same goods item triggers the question
                    // or the chosen action.
                    if(pozRem.IloscStwierdzona!=null)
                    {
                        switch(akcja)
                        {
                            case AkcjaPrzyDodawaniu.Zastap:
                                pozRem.IloscStwierdzona = poz.IloscNaDokument;
                                poz.IloscDoRealizacji = 0; 
                                break;
                            case AkcjaPrzyDodawaniu.Zsumuj:
                                pozRem.IloscStwierdzona = pozRem.IloscStwierdzona + poz.IloscNaDokument;
                                poz.IloscDoRealizacji = 0;
                                break;
                        }
                    }
                    else
                    {
                        pozRem.IloscStwierdzona = 0;
                        pozRem.IloscStwierdzona = pozRem.IloscStwierdzona + poz.IloscNaDokument;
                        poz.IloscDoRealizacji = 0;
                    }
                    //jeśli skaner dodaje mamy włączona kontroke i mamy ustawine cene w danych wejściowych to zmieniamy cene na podaną
                    if (pozRem.IloscStwierdzona > pozRem.IloscWedlugSystemu)
                    {
                        if (poz.CenaNetto > 0)
                            pozRem.CenaNetto = poz.CenaNetto;
                        else if (poz.CenaBrutto > 0)
                            pozRem.CenaBrutto = poz.CenaBrutto;
                    }
                }
            }
            handler(this, AsyncArgs.Empty);
        }



        /// <summary>
        /// Location of the current document, reported to the data collector as the warehouse; it
        /// throws when the document has no location.
        /// </summary>
        public long IdMagazynu
        {
            get { return this.magRemanentCurrent.IdLokalizacji.Value; }
        }

        /// <summary>
        /// The collector is told not to check stock when adding, to use price type 0 and contractor
        /// 0, and not to fetch the last purchase price.
        /// </summary>
        public bool CzyKontrolaStanowPrzyDodawaniu
        {
            get { return false; }
        }

        int IDataCollInsertDocument.IdTypuCeny
        {
            get { return 0; }
        }

        long IDataCollInsertDocument.IdKontrahenta
        {
            get { return 0; }
        }

        public bool CzyPobieracOstatniaCeneZakupu
        {
            get { return false; }
        }



        #endregion

        /// <summary>
        /// Row that is current in the grid, or null when there is none or it is not a remanent
        /// position; the category methods read it without a null check.
        /// </summary>
        private magPozycjaRemanentu PozycjaCurrent
        {
            get
            {
                return _view.PozycjeDokumentu.Current as magPozycjaRemanentu;
            }
        }

        /// <summary>
        /// Category list from the registry cache under Kategorie; both PobierzKategorie overloads
        /// clone its first entry when a goods item has no category of its own.
        /// </summary>
        public parKategorias parKategorias
        {
            get
            {
                return (parKategorias)SELTENIX.Core.Interfaces.Ops.Registry.Cache["Kategorie"];
            }
        }
    }
}
