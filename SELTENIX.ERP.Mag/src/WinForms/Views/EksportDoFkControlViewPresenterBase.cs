using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Wspólna część widoków eksportu do systemów FK (EksportDo...ControlView): wybór danych z
    /// elementu "DS" (albo nowy, gdy eksport uruchomiono bez zaznaczonych dokumentów), wybór
    /// dokumentów do eksportu dla każdej grupy, wybór pliku i eksport (EksportDokumentowDoFkCommand)
    /// z zapisem pliku.
    /// </summary>
    public abstract class EksportDoFkControlViewPresenterBase : IPresenter, IDisposable, IBreakPlaceContainer
    {
        protected const string Handlowe = "Handlowe";
        protected const string Magazynowe = "Magazynowe";
        protected const string Finansowe = "Finansowe";

        ViewScope _Scope;
        public ViewScope Scope
        {
            get { return _Scope; }
            set { _Scope = value; }
        }

        public abstract IView View { get; set; }

        /// <summary>Nazwa systemu FK w pliku eksportu.</summary>
        protected abstract string NazwaSystemu { get; }
        protected abstract BindingSource BindingSource { get; }
        protected abstract object NowyWybor();
        protected abstract string WyborPliku(string sciezka);

        /// <summary>Nazwy właściwości wyboru z identyfikatorami dokumentów danej grupy (ta sama para nazw w wyborach
        /// WF-Fakira, Ramzesa i Symfonii).</summary>
        protected virtual string[] WlasciwosciGrupy(string grupa)
        {
            switch (grupa)
            {
                case Handlowe: return new[] { "IdWybranychDokumentowHandlowych" };
                case Magazynowe: return new string[] { "IdWybranychDokumentowMagazynowych" };
                default: return new string[] { "IdWybranychDokumentowFinansowych" };
            }
        }

        public void Created() { }

        public virtual void BeforeShow()
        {
            BindingSource.DataSource = Scope.Elements.GetOrDefault("DS") ?? NowyWybor();
        }

        public void AfterShow() { }

        public void Dispose() { }

        public void BreakPlace() { }

        protected object Wybor
        {
            get { return BindingSource.DataSource; }
        }

        public void InitLinkBar(Scope scope, LinkBar linkBar, params string[] komendy)
        {
            linkBar.ApplyToolbarElements(scope, komendy.Select(k => (ToolbarElement)new CommandElement { Name = k }).ToList());
        }

        protected object Wartosc(string nazwa)
        {
            var p = Wybor.GetType().GetProperty(nazwa);
            return p == null ? null : p.GetValue(Wybor, null);
        }

        protected void Ustaw(string nazwa, object wartosc)
        {
            var p = Wybor.GetType().GetProperty(nazwa);
            if (p != null)
                p.SetValue(Wybor, wartosc, null);
        }

        /// <summary>Ustawia wybrane dokumenty grupy (null: grupa nie jest eksportowana).</summary>
        protected void UstawWybrane(string grupa, Dictionary<long, int> wybrane)
        {
            foreach (var nazwa in WlasciwosciGrupy(grupa))
            {
                var p = Wybor.GetType().GetProperty(nazwa);
                if (p == null) continue;
                if (wybrane == null)
                    p.SetValue(Wybor, null, null);
                else if (p.PropertyType == typeof(Dictionary<long, int>))
                    p.SetValue(Wybor, wybrane, null);
                else
                    p.SetValue(Wybor, wybrane.Keys.ToList(), null);
            }
            BindingSource.ResetBindings(false);
        }

        /// <summary>Identyfikatory wszystkich wybranych dokumentów.</summary>
        protected List<long> WybraneDokumenty()
        {
            var ids = new List<long>();
            foreach (var grupa in new[] { Handlowe, Magazynowe, Finansowe })
            {
                var nazwy = WlasciwosciGrupy(grupa);
                if (nazwy.Length == 0) continue;
                var wartosc = Wartosc(nazwy[0]);
                if (wartosc is Dictionary<long, int>)
                    ids.AddRange(((Dictionary<long, int>)wartosc).Keys);
                else if (wartosc is List<long>)
                    ids.AddRange((List<long>)wartosc);
            }
            return ids.Distinct().ToList();
        }

        void WybierzDokumenty(CommandExecutionContext cec, string grupa, Type typ)
        {
            var wybrane = new Dictionary<long, int>();
            var selectScope = new SelectScope(Scope);
            selectScope.ScopedType = typ;
            selectScope.SelectMode = SelectModeEnum.Multiple;
            selectScope.UiTarget = ModalTarget.Main;
            selectScope.AddCommandHandler(ExecutionStage.After, "Select", (o, e) =>
            {
                foreach (PropertyAccessor p in selectScope.DataSet.ObjectsInFocus.PropertyAccessors)
                    wybrane[(long)p["IdDokumentu"]] = Convert.ToInt32(p["IdTypuDokumentu"]);
            });
            selectScope.AddCommandHandler(ExecutionStage.After, "Close", (o, e) =>
            {
                if (wybrane.Count > 0)
                    UstawWybrane(grupa, wybrane);
            });
            selectScope.BeginRun(cec.FinishedAsyncHandler);
        }

        [GinaCommand]
        public void cmdWybierzDokumentyHandlowe(CommandExecutionContext cec)
        {
            WybierzDokumenty(cec, Handlowe, typeof(hanDokumentHandlowy));
        }

        [GinaCommand]
        public void cmdWybierzDokumentyMagazynowe(CommandExecutionContext cec)
        {
            WybierzDokumenty(cec, Magazynowe, typeof(magDokumentMagazynowy));
        }

        [GinaCommand]
        public void cmdWybierzDokumentyFinansowe(CommandExecutionContext cec)
        {
            WybierzDokumenty(cec, Finansowe, typeof(hanDokumentFinansowy));
        }

        [GinaCommand]
        public void cmdNieEksportujDokumentowHandlowych(CommandExecutionContext cec)
        {
            UstawWybrane(Handlowe, null);
            cec.Finished();
        }

        [GinaCommand]
        public void cmdNieEksportujDokumentowMagazynowych(CommandExecutionContext cec)
        {
            UstawWybrane(Magazynowe, null);
            cec.Finished();
        }

        [GinaCommand]
        public void cmdNieEksportujDokumentowFinansowych(CommandExecutionContext cec)
        {
            UstawWybrane(Finansowe, null);
            cec.Finished();
        }

        [GinaCommand]
        public void cmdWybierzPlik(CommandExecutionContext cec)
        {
            var sciezka = WyborPliku(Wartosc("SciezkaDoPliku") as string ?? "");
            if (sciezka != null)
            {
                Ustaw("SciezkaDoPliku", sciezka);
                BindingSource.ResetBindings(false);
            }
            cec.Finished();
        }

        /// <summary>
        /// Eksportuje wybrane dokumenty do pliku SciezkaDoPliku (gdy pusta, pyta o plik) i zamyka
        /// widok.
        /// </summary>
        [GinaCommand]
        public void cmdEksportujDokumenty(CommandExecutionContext cec)
        {
            BindingSource.EndEdit();
            var ids = WybraneDokumenty();
            if (ids.Count == 0)
            {
                new MsgBox { LocalizationKey = lkNieWybranoDokumentowDoEksportu }.Show();
                cec.Finished();
                return;
            }
            var sciezka = Wartosc("SciezkaDoPliku") as string;
            if (string.IsNullOrEmpty(sciezka))
            {
                sciezka = WyborPliku("");
                if (sciezka == null)
                {
                    cec.Finished();
                    return;
                }
                Ustaw("SciezkaDoPliku", sciezka);
            }
            var eksport = new EksportDokumentowDoFkCommand
            {
                System = NazwaSystemu,
                Ids = ids,
                PominJuzWyeksportowane = (Wartosc("PominJuzWyeksportowane") as bool?) ?? false,
                DataTransakcji = Wartosc("DataTransakcji") as DateTime?,
                OpisTransakcji = Wartosc("OpisTransakcji") as string,
                WersjaPliku = Wartosc("WersjaPliku") as string,
            };
            eksport.BeginExecute((o, e) =>
            {
                if (e.Error != null)
                {
                    cec.Finished(e.Error);
                    return;
                }
                try
                {
                    System.IO.File.WriteAllText(sciezka, e.Object.Xml, System.Text.Encoding.UTF8);
                }
                catch (Exception ex)
                {
                    cec.Finished(ex);
                    return;
                }
                cec.FinishAndCloseScope();
            });
        }

        public static LocalizationKey lkNieWybranoDokumentowDoEksportu = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Komunikat,
            Key = "NieWybranoDokumentowDoEksportu",
            PL = "Nie wybrano dokumentów do eksportu."
        };
    }
}
