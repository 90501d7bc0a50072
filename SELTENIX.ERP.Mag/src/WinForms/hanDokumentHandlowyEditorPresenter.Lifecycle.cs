#define Sprzedaz

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.IO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.Client.Commands;
using SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.WinForms
{

      partial class hanDokumentHandlowyEditorPresenter : 
                        IDataCollInsertDocument,
                        IPresenter,
                        IDisposable,
                        ISubScopesProvider,
                        ICurrentChangedSubscriber,
                        IBreakPlaceContainer,
                        IWybierzTowaryPresenter, 
                        IExecuteAfterReadEanProvider,
                        IZaznaczonePresenter,
                        IPozycjaDokumentuCurrent,
                        IWstawPozycjeZPliku,
                        ISetNazwaFocus,
                        IOpisPozycjiDokumentuProvider
    {
        public void BeforeShow()
        {
            if (Ops.ServerType == Core.Interfaces.ServerTypeEnum.Presentation && (int)Cops.Configurations["Handel.KontrolaSprzedazyPonizejKosztow"] > 0)
            {
                Scope.AddAsyncEventHandler("Before.SaveAndClose", (o1, e1, f1) =>
                {
                    if (DokumentHandlowyCurrent.IdTypuDokumentu % 2 != 1)
                    {
                        ObliczKoszty.ObliczKosztyDokumentu(DokumentHandlowyCurrent, null, (s, e) =>
                        {
                            if (e.HasValue && e.Value.RealizacjaPonizejCen.Count > 0)
                            {
                                StringBuilder text = new StringBuilder();
                                foreach (var p in e.Value.RealizacjaPonizejCen)
                                {
                                    text.Append(p.Lp);
                                    text.AppendLine();
                                }
                                HZAlert.ShowDialog("Sprzedaż poniżej cen zakupu?:", text.ToString(), null, () => f1(false, AsyncArgs.Empty), null, () => f1(true, AsyncArgs.Empty), false, "Sprzedaż poniżej cen zakupu", null, "Anuluj", "", "OK", null, false);
                            }
                            else
                                f1(false, AsyncArgs.Empty);
                        });
                    }
                    else
                    {
                        f1(this, AsyncArgs.Empty);
                    }
                });
            }

            int t = (int)Cops.Configurations["Handel.OknoZatwierdzaniaPlatnosci"];

            if (t == 2 || (t == 1 && Scope is UpdateScope))
            {
                Scope.AddAsyncEventHandler("Before.SaveAndClose", (o1, e1, f1) =>
                {
                    if (!DokumentHandlowyCurrent.IsDirty)
                    {
                        f1(this, AsyncArgs.Empty);
                        return;
                    }
                    // Nie operujemy paragonami
                    if (DokumentHandlowyCurrent.IdTypuDokumentu == 34)
                    {
                        f1(this, AsyncArgs.Empty);
                        return;
                    }
                    bool doPotwierdzenia = false;

                    foreach (var f in DokumentHandlowyCurrent.BrokenRulesCollection)
                    {
                        if (f.Property != "Karta" && f.Property != "Gotowka" && f.Property != "Pozostalo" && f.Severity == Csla.Validation.RuleSeverity.Error)
                            doPotwierdzenia = true;
                    }
                    if (doPotwierdzenia)
                    {
                        f1(this, AsyncArgs.Empty);
                        return;
                    }

                    FormScope formScope = new FormScope(Scope as Scope, "ZatwierdzPlatnosciDlaDokumentu");
                    if (Scope is UpdateScope)
                        formScope.DistinctName = "Aktualizacja";
                    else
                        formScope.DistinctName = "Tworzenie";
                    formScope.Elements["Dokument"] = DokumentHandlowyCurrent;
                    bool isSaved = false;
                    formScope.AddHandler("After.SaveAndClose", (oo, ee) => isSaved = true);
                    formScope.AddHandler("After.Close", (oo, ee) =>
                    {
                        if (isSaved == false)
                        {
                            f1(true, AsyncArgs.Empty);
                        }
                        else
                            f1(this, AsyncArgs.Empty);
                    });

                    formScope.BeginRun();
                });
            }
#if Sprzedaz
            
            Scope.Commands["Save"].ShowInUi = false;

            _view.BeforeShow();
            BeforeShowSlot();

            Scope.Commands[cmdWybierzDokumentyMagazynoweKontrahenta].SetStatus("BrakDokumentowMagazynowych", GinaCommandStatus.Disabled);
            Scope.Commands[cmdWybierzZamowieniaKontrahenta].SetStatus("BrakZamowien", GinaCommandStatus.Disabled);
            Scope.Commands[cmdWybierzParagonyKontrahenta].SetStatus("BrakParagonow", GinaCommandStatus.Disabled);

            Scope.AddCommandHandler(ExecutionStage.Before, "Save", (o, e) =>
            {
                if (DokumentHandlowyCurrent.IdTypuDokumentu.Value % 2 == 0)
                {
                    bool save = false;
                    if (!String.IsNullOrEmpty(DokumentHandlowyCurrent.Wystawil) && String.IsNullOrEmpty((string)Ops.Configurations["Domyslny.Wystawil"]))
                    {
                        save = true;
                        Ops.Configurations["Domyslny.Wystawil"] = DokumentHandlowyCurrent.Wystawil;
                    }

                    if (save)
                    {
                        Cops.AsyncCS.BeginFlush(AsyncArgs.EmptyHandler);
                    }
                }
            });

            Scope.AddCommandHandler(ExecutionStage.Before, "Close", (o, e) =>
            {
                if (Scope.DataSet.Current == null) return;

                _view.BindPlatnosciRemove();
                RemoveSemaforyRozrachunkow();
                
                UsunSemforyDokumentowPowiazanych();
            });
            Scope.AddCommandHandler(ExecutionStage.After, "Next", (o, e) =>
            {
                _view.BindPlatnosciRemove();
                RemoveSemaforyRozrachunkow();
                
                UsunSemforyDokumentowPowiazanych();
            });
            Scope.AddCommandHandler(ExecutionStage.After, "Previous", (o, e) =>
            {
                _view.BindPlatnosciRemove();
                RemoveSemaforyRozrachunkow();
                
                UsunSemforyDokumentowPowiazanych();
            });

            FunctionalityStatus stat = fser.Reference.GetFunctionalityState("RozliczenieHandlowcow").Effective;
            if (stat == FunctionalityStatus.Inactive)
            {
                _view.UstawRozliczenieHandlowcow(false);
            }
#endif

            
        }

        private void UsunSemforyDokumentowPowiazanych() 
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
            {
                hanPozycjaDokumentuHandlowego p1 = item;
                if (p1.IdPozycjiDokumentuMagazynowego == null) continue;
                if (sb.Length > 0) sb.Append(",");
                sb.Append(p1.IdPozycjiDokumentuMagazynowego.Value.ToString());
            }
            string query = "";
            if (sb.Length > 0)
            {                
                query = string.Format(@"
	update d set d.UIDSesjiZakladaSemafor=null,d.DataZakladaniaSemafor=null
	from wspDokument d
	where d.IdDokumentu in (select distinct(IdDokumentuMagazynowego) from magPozycjaDokumentuMagazynowego where IdPozycji In (select Data from dbo.utlFnStringSplit('{0}',','))) and d.UIDSesjiZakladaSemafor = '{1}'
                ", sb.ToString(), Ops.CurrentSession.SessionId.ToString());
            }

            sb = new StringBuilder();
            foreach (var item in DokumentHandlowyCurrent.hanPozycjaDokumentuHandlowegos)
            {
                hanPozycjaDokumentuHandlowego p1 = item;
                if (p1.IdParagonu == null) continue;
                if (sb.Length > 0) sb.Append(",");
                sb.Append(p1.IdParagonu.Value.ToString());
            }
            if (sb.Length > 0)
            {
                query += string.Format(@"
	update d set d.UIDSesjiZakladaSemafor=null,d.DataZakladaniaSemafor=null
	from wspDokument d
	where d.IdDokumentu in (select Data from dbo.utlFnStringSplit('{0}',',')) and d.UIDSesjiZakladaSemafor = '{1}'
                ", sb.ToString(), Ops.CurrentSession.SessionId.ToString());
            }
            if (query == "") return;
            BO.StoredProcedures.BeginExecuteSqlQuery(query, (os, es) =>
            {
                if (es.Error != null)
                {
                    es.Error.ShowIt();
                }
            });
        }

        void RemoveSemaforyRozrachunkow()
        {
            RemoveSemaforyRozrachunkow(DokumentHandlowyCurrent);
        }

        public static void RemoveSemaforyRozrachunkow(hanDokumentHandlowy dok)
        {
            if (!dok.IsEditable) return;
            StringBuilder ids = new StringBuilder();
            if (dok.hanPrzedplataDokumentuHandlowegos != null)
            {
                foreach (hanPrzedplataDokumentuHandlowego item in dok.hanPrzedplataDokumentuHandlowegos)
                {
                    hanPrzedplataDokumentuHandlowego p1 = item;
                    if (ids.Length > 0) ids.Append(",");
                    ids.Append(p1.IdRozrachunku.ToString());
                }
                foreach (hanPrzedplataDokumentuHandlowego item in dok.hanPrzedplataDokumentuHandlowegos.DeletedList)
                {
                    hanPrzedplataDokumentuHandlowego p1 = item;
                    if (ids.Length > 0) ids.Append(",");
                    ids.Append(p1.IdRozrachunku.ToString());
                }
            }
            if(dok.IdRozrachunkowSemaforowanych!=null)
                foreach (var item in dok.IdRozrachunkowSemaforowanych)
                {
                    if (ids.Length > 0) ids.Append(",");
                    ids.Append(item.ToString());
                }


            if (ids.Length > 0)
                BO.StoredProcedures.BeginExecuteSqlQuery(String.Format(@"exec hanPrRemoveSemaforRozrachunki {0},'{1}','{2}'", 
                                                    dok.IdPlatnika, 
                                                    Ops.CurrentSession.SessionId.ToString(), ids.ToString()), (os, es) =>
                {
                    if (es.Error != null)
                    {
                        es.Error.ShowIt();
                    }
                });

        }

        public void AfterShow()
        {
            _view.AfterShow();
            UstawPunktSprzedazy();

            IEditorDataSet ie = Scope.DataSet as IEditorDataSet;
            ie.EditedObjectPropertyChanged += new PropertyChangedEventHandler(hanDokumentHandlowyEditorPresenter_PropertyChanged);
        }

        void UstawPunktSprzedazy()
        {
            _view.UstawWidocznoscPunktSprzedazy(
                Ops.VersionInfo.ApplicationVariant != AppVariantEnum.Przedszkole
                && Ops.VersionInfo.ApplicationVariant != AppVariantEnum.GabinetLekarski
                && Konfig.IloscLokalizacji > 1);
        }

        void _WybierzParagony_IloscWybranychZmieniona(object sender, EventArgs<Client.Editors.Point> e)
        {
            string txt = string.Format("{2} ({0}/{1})", e.Key.X, e.Key.Y, wybraneParagonyMsg);
            Scope.Commands[cmdWybierzParagonyKontrahenta].Text = txt;
        }

        void UstawKorektyLabel()
        {
            Scope.Commands[cmdPokazOstatniaKorekte]
                .SetStatus("MaKorekte", DokumentHandlowyCurrent.IdOstatniejKorekty != 0 ? GinaCommandStatus.Active : GinaCommandStatus.Disabled);
        }

        void hanDokumentHandlowyEditorPresenter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        void ZapisDokumentDoPlikuTymczasowego()
        {
            if (Scope == null || Scope.IsDisposing) return;

            String path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SELTENIX.ERP.Mag");
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            if (trwazapisywanie)
                return;
            // Nie mogę używać asynchronicznego thread pool, poniewż
            // za duże będzie obciążenie i robienie dokumentu
            // bez wrażenia lagowania nie będzie możliwe
            Sync.ExecUnsafe = () =>
            {
                trwazapisywanie = true;

                trwazapisywanie = false;
            };
        }

        public void Dispose()
        {
            Scope = null;
            _view = null;
        }

        string GetNazwaTypu()
        {
            Dictionary<int, wspTypDokumentu> dict = (Dictionary<int, wspTypDokumentu>)Cops.Registry.Cache["TypyDokumentu"];
            if (Scope.DataSet.Current == null)
                return "Dokument Handlowy";
            else
                return dict[DokumentHandlowyCurrent.IdTypuDokumentu.Value].Nazwa;
        }

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        public hanDokumentHandlowy DokumentHandlowyCurrent
        {
            get
            {
                return (hanDokumentHandlowy)Scope.DataSet.Current;
            }
        }
    }
}
