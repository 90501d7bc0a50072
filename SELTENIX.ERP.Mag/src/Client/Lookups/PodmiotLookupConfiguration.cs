/*
 * Sets up one autocomplete editor that searches three kinds of record at once: kontrahent,
 * pracownik and urząd. It builds one SQL select per kind and joins them with " union ". Each
 * kind's query maker is stored once in a static dictionary keyed by 'k', 'p' and 'u'. The pNames
 * letters pick which kinds are searched and which browse buttons are added. The pracownik kind is
 * dropped whenever PracownicyAvailable returns false. Every result row shows Nazwa, NIP and Typ,
 * and a picked row's Nazwa becomes the editor text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using static SELTENIX.Core.Interfaces.Ops;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms;
using SELTENIX.ERP.Mag.Client;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    internal static class PodmiotLookupConfiguration
    {
        /// <summary>
        /// The three "Wybierz" keys give the content text of each button's super tooltip.
        /// </summary>
        public static LocalizationKey lkWybierzKontrahenta = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.TextLocalization,
            Key = "WybierzKontrahenta",
            PL = "Wybierz kontrahenta",
        };

        public static LocalizationKey lkWybierzPracownika = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.TextLocalization,
            Key = "WybierzPracownika",
            PL = "Wybierz pracownika",
        };

        public static LocalizationKey lkWybierzUrzad = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.TextLocalization,
            Key = "WybierzUrzad",
            PL = "Wybierz urząd",
        };

        /// <summary>
        /// The three "Pokaz" keys use the tooltip purpose and label the browse actions that the
        /// buttons run.
        /// </summary>
        public static LocalizationKey lkPokazListeKontrahentow = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.TooltipLocalization,
            Key = "PokazListeKontrahentow",
            PL = "Pokaż listę kontrahentów",
        };

        public static LocalizationKey lkPokazListePracownikow = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.TooltipLocalization,
            Key = "PokazListePracownikow",
            PL = "Pokaż listę pracowników",
        };

        public static LocalizationKey lkPokazListeUrzedow = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.TooltipLocalization,
            Key = "PokazListeUrzedow",
            PL = "Pokaż listę urzędów",
        };

        

        /// <summary>
        /// All three query classes select the same four columns in the same order (IdPodmiotu,
        /// Nazwa, NIP, Typ), so their selects can be joined with union. The Typ literal carries an
        /// explicit Polish_CI_AS collation, so the unioned column has one collation.
        /// </summary>
        [PermissionsBusiness(BoType = typeof(konKontrahent), ActionEnum = PermissionBusinessActionEnum.Use)]
        public class KontrahentQuery : FullTextQuerySettings
        {
            public KontrahentQuery()
            {
                // top 999 limits each kind's select separately, so a full "kpu" search can return
                // up to 2997 rows.
                base.MainSelectString = "select top 999 IdKontrahenta as IdPodmiotu, Nazwa, NIP, 'Kontrahent' collate Polish_CI_AS Typ from [dbo].[konKontrahent]";
                // The literal type name is in the searched expressions, so the search text is also
                // compared against it, not only against the name and NIP columns.
                base.WhereColumnNames = new string[] { "Nazwa", "NazwaKrotka", "NIP collate Polish_CI_AS","'Kontrahent' collate Polish_CI_AS " };
                // Kontrahent rows with IdKontrahenta 1 never appear in this lookup.
                base.StaticWhere = "IdKontrahenta<>1";
                base.PermissionObjectUidColumnName = "IdKontrahenta";
            }
        }

        [PermissionsBusiness(BoType = typeof(praPracownik), ActionEnum = PermissionBusinessActionEnum.Use)]
        public class PracownikQuery : FullTextQuerySettings
        {
            public PracownikQuery()
            {
                // Nazwa is built as "Imie1 Nazwisko" so this select lines up with the other kinds'
                // single name column.
                base.MainSelectString = "select top 999 IdPracownika as IdPodmiotu, Imie1+' ' collate Polish_CI_AS +Nazwisko as Nazwa, NIP, 'Pracownik' collate Polish_CI_AS Typ from [dbo].[praPracownik]";
                base.WhereColumnNames = new string[] { "Imie1", "Nazwisko", "NIP collate Polish_CI_AS","'Pracownik' collate Polish_CI_AS"};
                base.PermissionObjectUidColumnName = "IdPracownika";
            }
        }

        [PermissionsBusiness(BoType = typeof(sloUrzad), ActionEnum = PermissionBusinessActionEnum.Use)]
        public class UrzadQuery : FullTextQuerySettings
        {
            public UrzadQuery()
            {
                // Urząd has no NIP column, so a null fills that position to keep four columns for
                // the union.
                base.MainSelectString = "select top 999 IdUrzedu as IdPodmiotu, Nazwa, null as NIP, 'Urząd' collate Polish_CI_AS Typ from [dbo].[sloUrzad]";
                base.WhereColumnNames = new string[] { "Nazwa","'Urząd' collate Polish_CI_AS"};
                base.PermissionObjectUidColumnName = "IdUrzedu";
            }
        }

        /// <summary>
        /// Built on the first MakeStandardConfiguration call and then shared by every editor. The
        /// 'p' entry exists only if PracownicyAvailable was true when the dictionary was built.
        /// </summary>
        private static Dictionary<char, SqlQueryStringMaker> podmiotQueryMakers = null;

        /// <summary>
        /// Uses all three kinds, in the order kontrahent, pracownik, urząd.
        /// </summary>
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem podmiotRi)
        {
            MakeStandardConfiguration(podmiotRi, "kpu");
        }

        /// <summary>
        /// Returns false for the Fiskal application and for the Small variant of Ilup. For example,
        /// Ilup with any other variant returns true.
        /// </summary>
        static private bool PracownicyAvailable()
        {
            if (VersionInfo.Application == ApplicationEnum.Fiskal)
                return false;
            else if (VersionInfo.Application == ApplicationEnum.Ilup && VersionInfo.ApplicationVariant == AppVariantEnum.Small)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Initializes podmiotRi with all "standard" configurations, unless paramtere "pNames" is specified.
        /// Then podmiotRi is configured only for names ("k" - kontrahent, "p" - pracownik, "u" - urzad)
        /// </summary>
        /// <param name="podmiotRi"></param>
        /// <param name="pNames"></param>
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem podmiotRi, string pNames)
        {

            QueryOperator queryOperator = new QueryOperator();
            FreeQueryEngine engine = new FreeQueryEngine();
            // The free-query provider comes from the konKontrahent factory, even when the union
            // also covers pracownik and urząd.
            engine.FreeQueryProvider = Cops.Business.Factories[typeof(konKontrahent)] as IFreeQueryProvider;

            if (podmiotQueryMakers == null)
            {
                podmiotQueryMakers = new Dictionary<char, SqlQueryStringMaker>();
                podmiotQueryMakers['k'] = new SqlQueryStringMaker()
                {
                    Settings = new KontrahentQuery()
                };
                if (PracownicyAvailable())
                    podmiotQueryMakers['p'] = new SqlQueryStringMaker()
                    {
                        Settings = new PracownikQuery()
                    };
                podmiotQueryMakers['u'] = new SqlQueryStringMaker()
                {
                    Settings = new UrzadQuery()
                };
            }

            // Called for each search. With pNames "ku", the result is the kontrahent select, then
            // " union ", then the urząd select. A 'p' is skipped while pracownicy are unavailable,
            // so the missing 'p' key is never read. Any letter other than k, p or u has no entry,
            // and the dictionary indexer throws KeyNotFoundException. A repeated letter adds the
            // same select twice.
            engine.MakeQueryString = o =>
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in pNames)
                {
                    if ((c != 'p') || (c == 'p' && PracownicyAvailable()))
                    {
                        // The separator is written only before the second and later parts, so no
                        // leading " union " appears.
                        if (sb.Length > 0) sb.Append(" union ");
                        sb.Append(podmiotQueryMakers[c].MakeQueryString(o));
                    }
                }
                return sb.ToString();
            };
            
            queryOperator.QueryEngine = engine;
            podmiotRi.QueryOperator = queryOperator;
            // Turns a picked result into editor text. A DataRow gives its Nazwa value, and null or
            // any other object gives null.
            podmiotRi.QueryOperator.GetStringFromResult = delegate(object o)
            {
                if (o == null)
                    return null;
                if (o is DataRow)
                {
                    DataRow row = o as DataRow;
                    return (string)row["Nazwa"];
                }
                return null;
            };

            // An existing binding operator is kept, so anything already attached to it survives.
            if (podmiotRi.BusinessBindingOperator == null)
            { podmiotRi.BusinessBindingOperator = new BusinessBindingOperator(); }

            podmiotRi.ResultsViewOperator = Common.MakeStandardRVO(new string[] { "Nazwa", "NIP", "Typ" });
            // The "Big" configuration is applied after the results view is set and before the
            // extra actions are built.
            Common.ApplyConfigurations(podmiotRi, "Big");
            podmiotRi.AcceptLookupText = true;
            podmiotRi.EmptyResultsOperator = new EmptyResultsViewOperator();
            podmiotRi.ExtraActionsOperator = new ExtraActionsOperator();
            // Adding a new kontrahent is offered whatever pNames holds. The typed text is copied
            // into the new record's NazwaKrotka.
            podmiotRi.ExtraActionsOperator.Add(new AddNew(typeof(konKontrahent))
            {
                OnPrepareObject = delegate(object ob, string str)
                {
                    ((konKontrahent)ob).NazwaKrotka = str;
                }
            });

            // Icon sizes scaled for the display: 16 for button glyphs, 32 for tooltip images.
            int s16 = UiHelper.ScaleImage(16);
            int s32 = UiHelper.ScaleImage(32);

            if (pNames.Contains('k'))
            {
                #region kontrahent
                KontrahentSelect ks = new KontrahentSelect()
                {
                    LocalizationKey = lkPokazListeKontrahentow
                };

                podmiotRi.ExtraActionsOperator.Add(ks);

                var btnKon = new EditorButton(ButtonPredefines.Glyph);
                btnKon.SuperTip = SuperTipHelper.MakeSuperToolTip(
                    new HintSettings()
                    {
                        ContentImage = Cops.Ui.GetSizedImage("kontrahenci", s32),
                        ContentText = lkWybierzKontrahenta.Localize(),
                    });
                btnKon.Image = Cops.Ui.GetSizedImage("kontrahenci", s16);
                btnKon.EnableImageTransparency = false;

                // Each section adds its own ButtonClick handler to the same event. Each handler
                // compares e.Button with its own button, so only the matching action runs.
                podmiotRi.ButtonClick += (o, e) =>
                {
                    if (e.Button == btnKon)
                    {
                        podmiotRi.ExtraActionsOperator.Execute(ks);
                    }
                };

                podmiotRi.Buttons.Add(btnKon);
                #endregion
            }

            // Both checks are needed. Without PracownicyAvailable, a 'p' in pNames would add a
            // pracownik button even though the query union skips that kind.
            if (PracownicyAvailable() && pNames.Contains('p'))
            {
                #region pracownik
                SelectInBrowser ps = new SelectInBrowser(typeof(praPracownik), lkPokazListePracownikow);
                // Builds the same "Imie1 Nazwisko" text as the Nazwa column of PracownikQuery, so
                // a record picked in the browser shows the same way as one picked from the list.
                ps.OnGetLookupText = (o) =>
                {
                    praPracownik pr = (praPracownik)o;
                    return string.Format("{0} {1}", pr.Imie1, pr.Nazwisko);
                };
                podmiotRi.ExtraActionsOperator.Add(ps);

                var btnPrac = new EditorButton(ButtonPredefines.Glyph);
                btnPrac.Image = Cops.Ui.GetSizedImage("pracownicy", s16);
                btnPrac.EnableImageTransparency = false;
                btnPrac.SuperTip = SuperTipHelper.MakeSuperToolTip(
                    new HintSettings()
                    {
                        ContentImage = Cops.Ui.GetSizedImage("pracownicy", s32),
                        ContentText = lkWybierzPracownika.Localize(),
                    });
                podmiotRi.ButtonClick += (o, e) =>
                {
                    if (e.Button == btnPrac)
                    {
                        podmiotRi.ExtraActionsOperator.Execute(ps);
                    }
                };
                podmiotRi.Buttons.Add(btnPrac);
                #endregion
            }

            if (pNames.Contains('u'))
            {
                #region urzad
                // Unlike the pracownik section, no OnGetLookupText is set for urząd.
                SelectInBrowser ps = new SelectInBrowser(typeof(sloUrzad), lkPokazListeUrzedow);
                podmiotRi.ExtraActionsOperator.Add(ps);

                var btnUrz = new EditorButton(ButtonPredefines.Glyph);
                btnUrz.Image = Cops.Ui.GetSizedImage("urzedy", s16);
                btnUrz.SuperTip = SuperTipHelper.MakeSuperToolTip(
                    new HintSettings()
                    {
                        ContentImage = Cops.Ui.GetSizedImage("urzedy", s32),
                        ContentText = lkWybierzUrzad.Localize(),
                    });
                btnUrz.EnableImageTransparency = false;


                podmiotRi.ButtonClick += (o, e) =>
                {
                    if (e.Button == btnUrz)
                    {
                        podmiotRi.ExtraActionsOperator.Execute(ps);
                    }
                };
                podmiotRi.Buttons.Add(btnUrz);
                #endregion
            }

            // Adds the Go action button after all per-kind buttons have been added.
            podmiotRi.MakeActionButtons(ExtraActionButtons.Go, false);

        }
    }
}
