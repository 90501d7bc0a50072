/*
 * Wraps one permission context together with the permissions editor. It turns the editor's role
 * access entries for that context into what an editor row shows: an ordered action list, the
 * property list, a localized name, group and sort key, an icon, a multi-line hint and two
 * tri-state flags. Every read of the hint or of Zezwolono/Zabroniono first calls EvaluateStats,
 * which rescans beu.dostepyRoli for the current role and context and refreshes the private summary
 * fields. Setting either flag rewrites those same entries and then asks the editor to refresh. The
 * action ordering comes from a static table that all instances share and that is filled on first
 * use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Helpers;
using System.Drawing;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers
{
    /// <summary>
    /// Holds no copy of the access entries; it reads and writes beu's collections directly,
    /// filtered by beu.rola and kontekst.IdKontekstu.
    /// </summary>
    public class KontekstZUprawnieniami
    {
        /// <summary>
        /// Maps an action id to its sort key for GetSortStr: ids 1–3 map to 0–2 and ids 4–9 map to
        /// themselves, so no id gets key 3. Because it is static, the first instance that builds an
        /// action list fills it for all others.
        /// </summary>
        private static Dictionary<int, int> StandardActionsOrder;

        #region Stale

        /// <summary>
        /// Texts for the lines built by GetUprawnienieHint, each with a Polish default whose inline
        /// color tags highlight the deny word in red or the allow word in green.
        /// </summary>
        public static LocalizationKey lkZabronionyCalkowicieDostepDoKontekstu = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "ZabronionyCalkowicieDostepDoKontekstu", PL = "<color=255,0,0>Zabroniony</color> całkowicie dostęp do kontekstu" };
        public static LocalizationKey lkPrzydzielonyCalkowicieDostepDoKontekstu = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "PrzydzielonyCalkowicieDostepDoKontekstu", PL = "<color=0,255,0>Przydzielony</color> pełen dostęp do kontekstu" };
        public static LocalizationKey lkSaOgolneZabronieniaDostepuDoKontekstu = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "SaOgolneZabronieniaDostepuDoKontekstu", PL = "Są ogólne <color=255,0,0>zabronienia</color> dostępu do kontekstu" };
        public static LocalizationKey lkSaOgolneZezwoleniaDostepuDoKontekstu = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "SaOgolneZezwoleniaDostepuDoKontekstu", PL = "Są ogólne <color=0,255,0>zezwolenia</color> dostępu do kontekstu" };
        public static LocalizationKey lkSaOgolneZabronieniaDostepuDoWlasciwosci = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "SaOgolneZabronieniaDostepuDoWlasciwosci", PL = "Są ogólne <color=255,0,0>zabronienia</color> dostępu do właściwości" };
        public static LocalizationKey lkSaOgolneZezwoleniaDostepuDoWlasciwosci = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "SaOgolneZezwoleniaDostepuDoWlasciwosci", PL = "Są ogólne <color=0,255,0>zezwolenia</color> dostępu do właściwości" };
        public static LocalizationKey lkSaZabronieniaDostepuDoZakresowDanych = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "SaZabronieniaDostepuDoZakresowDanych", PL = "Są <color=255,0,0>zabronienia</color> dostępu do zakresów danych" };
        public static LocalizationKey lkSaZezwoleniaDostepuDoZakresowDanych = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "SaZezwoleniaDostepuDoZakresowDanych", PL = "Są <color=0,255,0>zezwolenia</color> dostępu do zakresów danych" };
        public static LocalizationKey lkSaZabronieniaDostepuDoWlasciwosciZakresowDanych = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "SaZabronieniaDostepuDoWlasciwosciZakresowDanych", PL = "Są <color=255,0,0>zabronienia</color> dostępu do właściwości zakresów danych" };
        public static LocalizationKey lkSaZezwoleniaDostepuDoWlasciwosciZakresowDanych = new LocalizationKey("SELTENIX.ERP.Uprawnienia") { PurposeEnum = LocalizationPurposeEnum.Permission, Group = "Uprawnienia", Key = "SaZezwoleniaDostepuDoWlasciwosciZakresowDanych", PL = "Są <color=0,255,0>zezwolenia</color> dostępu do właściwości zakresów danych" };

        #endregion

        /// <summary>
        /// Editor that supplies the shared data: the edited role, its access entries, the action
        /// dictionary and the context-action links.
        /// </summary>
        public BindowalnyEdytorUprawnien beu;
        public uprKontekst kontekst;
        /// <summary>
        /// Built on the first read of AkcjeZUprawnieniami and never rebuilt, so later changes to
        /// beu.interKontekstAkcja are not reflected in it.
        /// </summary>
        private List<AkcjaZUprawnieniami> akcjeZUprawnieniami = null;
        public List<AkcjaZUprawnieniami> AkcjeZUprawnieniami
        {
            get
            {
                if (akcjeZUprawnieniami == null)
                {
                    // GetSortStr reads this table, so it has to exist before the sorted query
                    // below is enumerated.
                    if (StandardActionsOrder == null)
                    {
                        StandardActionsOrder = new Dictionary<int, int> ();
                        StandardActionsOrder[1] = 0;
                        StandardActionsOrder[2] = 1;
                        StandardActionsOrder[3] = 2;
                        StandardActionsOrder[4] = 4;
                        StandardActionsOrder[5] = 5;
                        StandardActionsOrder[6] = 6;
                        StandardActionsOrder[7] = 7;
                        StandardActionsOrder[8] = 8;
                        StandardActionsOrder[9] = 9;
                    }

                    akcjeZUprawnieniami = new List<AkcjaZUprawnieniami> ();
                    // Deferred query: it is filtered and sorted only when the foreach below
                    // enumerates it.
                    var czynnosci = from ika in beu.interKontekstAkcja where ika.IdKontekstu == kontekst.IdKontekstu select ika;

                    // The action with id 1 always comes first, whether or not the context links to
                    // it; if the context's links also include id 1, it appears a second time.
                    akcjeZUprawnieniami.Add(
                        new AkcjaZUprawnieniami {beu = beu, akcja = beu.AkcjeDict.GetByIndex1(1), kzu = this}
                        );

                    // Orders by the text key from GetSortStr; for example, ids 2, 5 and 12 give
                    // "1", "5" and "9912". The keys compare as text, so id 100 ("99100") sorts
                    // before id 11 ("9911"). A link with a null IdAkcji makes the cast throw
                    // InvalidOperationException.
                    var czynnosciSorted = from ika in czynnosci orderby GetSortStr((int)ika.IdAkcji) select ika;

                    foreach (var ak in czynnosciSorted)
                    {
                        akcjeZUprawnieniami.Add(
                            new AkcjaZUprawnieniami { beu = beu, akcja = beu.AkcjeDict.GetByIndex1(ak.IdAkcji.Value), kzu = this }
                            );
                    }
                }

                return akcjeZUprawnieniami;
            }
        }

        /// <summary>
        /// podaj ID zestawu danych lub null dla całego kontekstu
        /// </summary>
        public List<AkcjaZUprawnieniami> GetAkcjeZUprawnieniami(int? idZestawuDanych)
        {
            // Zero is treated like null, so both mean the whole context.
            if (idZestawuDanych == 0) idZestawuDanych = null;
            var tempList = new List<AkcjaZUprawnieniami>();
            // Needed here as well because this method can run before AkcjeZUprawnieniami ever has,
            // and GetSortStr would fail on a null table.
            if (StandardActionsOrder == null)
            {
                StandardActionsOrder = new Dictionary<int, int>();
                StandardActionsOrder[1] = 0;
                StandardActionsOrder[2] = 1;
                StandardActionsOrder[3] = 2;
                StandardActionsOrder[4] = 4;
                StandardActionsOrder[5] = 5;
                StandardActionsOrder[6] = 6;
                StandardActionsOrder[7] = 7;
                StandardActionsOrder[8] = 8;
                StandardActionsOrder[9] = 9;
            }

            tempList = new List<AkcjaZUprawnieniami>();
            var czynnosci = from ika in beu.interKontekstAkcja where ika.IdKontekstu == kontekst.IdKontekstu select ika;

            // Unlike the cached property, this list is rebuilt on every call, and every item
            // carries the requested data-set id.
            tempList.Add(
                new AkcjaZUprawnieniami { beu = beu, akcja = beu.AkcjeDict.GetByIndex1(1), kzu = this, IdZestawuDanych = idZestawuDanych }
                );

            // Context id 1 also gets named actions looked up through GetByIndex2, in the fixed
            // order Create, Read, Update, Delete, Print, ahead of its linked actions. Export is
            // added only when the dictionary has it, while the other five are added with whatever
            // the lookup returns.
            if (kontekst.IdKontekstu == 1)
            {
                tempList.Add(
                    new AkcjaZUprawnieniami { beu = beu, akcja = beu.AkcjeDict.GetByIndex2("Create"), kzu = this, IdZestawuDanych = idZestawuDanych }
                    );
                tempList.Add(
                    new AkcjaZUprawnieniami { beu = beu, akcja = beu.AkcjeDict.GetByIndex2("Read"), kzu = this, IdZestawuDanych = idZestawuDanych }
                    );
                tempList.Add(
                    new AkcjaZUprawnieniami { beu = beu, akcja = beu.AkcjeDict.GetByIndex2("Update"), kzu = this, IdZestawuDanych = idZestawuDanych }
                    );
                tempList.Add(
                    new AkcjaZUprawnieniami { beu = beu, akcja = beu.AkcjeDict.GetByIndex2("Delete"), kzu = this, IdZestawuDanych = idZestawuDanych }
                    );
                tempList.Add(
                    new AkcjaZUprawnieniami { beu = beu, akcja = beu.AkcjeDict.GetByIndex2("Print"), kzu = this, IdZestawuDanych = idZestawuDanych }
                    );
                if (beu.AkcjeDict.GetByIndex2("Export") != null)
                    tempList.Add(
                        new AkcjaZUprawnieniami { beu = beu, akcja = beu.AkcjeDict.GetByIndex2("Export"), kzu = this, IdZestawuDanych = idZestawuDanych }
                        );
            }

            // Same text-key ordering as in AkcjeZUprawnieniami.
            var czynnosciSorted = from ika in czynnosci orderby GetSortStr((int)ika.IdAkcji) select ika;

            foreach (var ak in czynnosciSorted)
            {
                tempList.Add(
                    new AkcjaZUprawnieniami { beu = beu, akcja = beu.AkcjeDict.GetByIndex1(ak.IdAkcji.Value), kzu = this, IdZestawuDanych = idZestawuDanych }
                    );
            }
            return tempList;
        }

        /// <summary>
        /// _ObrazekTried prevents repeated lookups: a context with no associated image is searched
        /// once and then keeps returning null.
        /// </summary>
        Image _Obrazek;
        bool _ObrazekTried = false;

        public Image Obrazek
        {
            get
            {
                if (!_ObrazekTried)
                {
                    string nameOnly = GetNameOnly(kontekst.Nazwa);
                    string imageName = Cops.Ui.GetAssociatedImageName("BoN", nameOnly);
                    if (imageName != null)
                    {
                        // The base size of 16 passes through the UI scaling helper before the
                        // sized image is fetched.
                        int size = UiHelper.ScaleImage(16);
                        _Obrazek = Cops.Ui.GetSizedImage(imageName, size);
                    }
                    _ObrazekTried = true;
                }
                return _Obrazek;
            }
        }

        /// <summary>
        /// Scans backwards and returns the text after the last dot: "A.B.C" gives "C", "A." gives
        /// an empty string, and a name without dots is returned whole.
        /// </summary>
        private string GetNameOnly(string namePath)
        {
            for (int i = namePath.Length - 1; i > -1; i--)
            {
                if (namePath[i] == '.')
                {
                    return namePath.Substring(i + 1);
                }
            }
            return namePath;
        }

        /// <summary>
        /// Filled once from beu.GetWlasciwosciKontekstu and then reused; ToList fixes its contents
        /// at that moment.
        /// </summary>
        private List<WlasciwoscZUprawnieniami> wlasciwosciZUprawnieniami = null;
        public List<WlasciwoscZUprawnieniami> WlasciwosciZUprawnieniami
        {
            get
            {
                if (wlasciwosciZUprawnieniami == null)
                {
                    wlasciwosciZUprawnieniami = beu.GetWlasciwosciKontekstu(kontekst).ToList();
                }
                return wlasciwosciZUprawnieniami;
            }
        }

        #region SortAkcji

        /// <summary>
        /// Produces a text sort key: ids listed in StandardActionsOrder get their mapped digit, and
        /// other ids get "99" followed by the id. For example, 7 gives "7" and 15 gives "9915", so
        /// every unlisted id sorts after all listed ones.
        /// </summary>
        private string GetSortStr(int p)
        {
            var ak = beu.AkcjeDict.GetByIndex1(p);
            if (StandardActionsOrder.ContainsKey(p))
            {
                return StandardActionsOrder[p].ToString();
            }
            else
            {
                return "99"+p.ToString();
            }
        }

        #endregion

        public KontekstZUprawnieniami(uprKontekst kontekst, BindowalnyEdytorUprawnien beu)
        {
            this.kontekst = kontekst;
            this.beu = beu;
        }

        /// <summary>
        /// Names containing ".BO." are localized as business types from the text after the first
        /// ".BO.", so "X.BO.Faktura" is looked up as "Faktura". Other names are localized whole
        /// under the PermissionContext key.
        /// </summary>
        public string Nazwa
        {
            get
            {
                if (kontekst.Nazwa.Contains(".BO."))
                {
                    string nazwa = kontekst.Nazwa.Substring(kontekst.Nazwa.IndexOf(".BO.") + 4);
                    return Cops.Localization.LocalizeString("BusinessTypeNameN", "Permissions", nazwa);
                }
                else
                {
                    return Cops.Localization.LocalizeString("PermissionContext", kontekst.Nazwa);
                }
            }
        }

        public string Grupa
        {
            get
            {
                // A null group yields an empty string instead of a localization lookup.
                if (kontekst.Grupa == null) return "";
                return Cops.Localization.LocalizeString("PermissionGroup", kontekst.Grupa);
            }
        }

        public string SortNazwa
        {
            get
            {
                // The "All" context gets an empty key, which sorts before any non-empty key, and
                // "WejscieDoSystemu" gets "1". All other contexts sort by their localized name.
                if (kontekst.Nazwa == "All") return "";
                if (kontekst.Nazwa == "WejscieDoSystemu") return "1";
                return Nazwa;
            }
        }

        /// <summary>
        /// Builds one line per applicable fact from a fresh EvaluateStats pass; when the role has
        /// no entries for the context, it returns an empty string.
        /// </summary>
        public string GetUprawnienieHint()
        {
            EvaluateStats();
            StringBuilder sb = new StringBuilder();
            // No opening line is written when there is no overall action-1 entry, that is, when
            // uprawnienieAll is null.
            if (uprawnienieAll == false)
            {
                sb.AppendLine(lkZabronionyCalkowicieDostepDoKontekstu.Localize());
            }
            else if(uprawnienieAll == true)
            {
                sb.AppendLine(lkPrzydzielonyCalkowicieDostepDoKontekstu.Localize());
            }
            if (saZabronieniaForAll) // dolaczone zabronienia
            {
                // The overall action-1 deny is also counted as a whole-context deny, so when it is
                // the only one, this line would repeat the first line. One such deny gives count 1
                // and no extra line; a further whole-context deny on another action makes count 2
                // and adds it.
                if (uprawnienieAll == false && zabronieniaForAllCount == 1)
                { }
                else sb.AppendLine(lkSaOgolneZabronieniaDostepuDoKontekstu.Localize());
            }

            if (saZezwoleniaForAll) // dolaczone zezwolenia
            {
                // Same suppression on the allow side when the overall allow is the only
                // whole-context allow.
                if (uprawnienieAll == true && zezwoleniaForAllCount == 1)
                { }
                else sb.AppendLine(lkSaOgolneZezwoleniaDostepuDoKontekstu.Localize());
            }

            if (saZabronieniaForPr) // dolaczone zabronienia
            {
                sb.AppendLine(lkSaOgolneZabronieniaDostepuDoWlasciwosci.Localize());
            }

            if (saZezwoleniaForPr) // dolaczone zezwolenia
            {
                sb.AppendLine(lkSaOgolneZezwoleniaDostepuDoWlasciwosci.Localize());
            }

            if (saZabronieniaForZd) // zabronienia zestawów danych
            {
                sb.AppendLine(lkSaZabronieniaDostepuDoZakresowDanych.Localize());
            }

            if (saZezwoleniaForZd) // zezwolenia zestawów danych
            {
                sb.AppendLine(lkSaZezwoleniaDostepuDoZakresowDanych.Localize());
            }

            if (saZabronieniaForPrZd) // zabronienia zestawów danych
            {
                sb.AppendLine(lkSaZabronieniaDostepuDoWlasciwosciZakresowDanych.Localize());
            }

            if (saZezwoleniaForPrZd) // zezwolenia zestawów danych
            {
                sb.AppendLine(lkSaZezwoleniaDostepuDoWlasciwosciZakresowDanych.Localize());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Summary flags set by EvaluateStats. ForAll covers entries with neither data set nor
        /// property, Pr covers property only, Zd covers data set only and PrZd covers both; a flag
        /// is true when at least one such allow or deny exists.
        /// </summary>
        bool saZezwoleniaForAll = false;
        bool saZabronieniaForAll = false;

        bool saZezwoleniaForZd = false;
        bool saZabronieniaForZd = false;

        bool saZezwoleniaForPr = false;
        bool saZabronieniaForPr = false;

        bool saZezwoleniaForPrZd = false;
        bool saZabronieniaForPrZd = false;

        /// <summary>
        /// oblicza statystyki dla dostepu, tzn. czy sa wyjatki od zasad dostepu oraz jaki jest dostep ogolnie - pelny(true) lub zerowy(false)
        /// </summary>
        private void EvaluateStats()
        {
            // All fields are reset first, so the result depends only on the current entries and
            // not on earlier calls.
            uprawnienieAll = null;

            saZezwoleniaForAll = false;
            saZabronieniaForAll = false;

            saZezwoleniaForZd = false;
            saZabronieniaForZd = false;

            saZezwoleniaForPr = false;
            saZabronieniaForPr = false;

            saZezwoleniaForPrZd = false;
            saZabronieniaForPrZd = false;

            saZezwolenia = false;
            saZabronienia = false;

            zezwoleniaForAllCount = 0;
            zabronieniaForAllCount = 0;

            // Only entries of the role currently being edited, in this context, are counted.
            var dostepyObiektowe = from dr in beu.dostepyRoli
                                   where beu.rola.IdRoli == dr.IdRoli && dr.IdKontekstu == kontekst.IdKontekstu
                                   select dr;

            foreach (var dr in dostepyObiektowe)
            {
                // The action-1 entry with no data set and no property decides overall access:
                // IdUprawnienia 1 gives true and any other value gives false. If several such
                // entries exist, the last one enumerated wins.
                if (dr.IdAkcji == 1 && dr.IdZestawuDanych == null && dr.IdWlasciwosci == null)
                {
                    uprawnienieAll = dr.IdUprawnienia == 1;
                }

                // Each entry is classified by IdUprawnienia (2 for deny, 1 for allow) and by its
                // scope; entries with any other value set no flag here.
                if (dr.IdUprawnienia == 2) // zabroniono
                {
                    if (dr.IdZestawuDanych == null && dr.IdWlasciwosci == null)
                    {
                        saZabronieniaForAll = true;
                        zabronieniaForAllCount++;
                    }
                    else
                    {
                        // Property only counts as Pr, data set only as Zd, and both as PrZd.
                        if (dr.IdZestawuDanych == null)
                            saZabronieniaForPr = true;
                        else
                            if (dr.IdWlasciwosci == null)
                                saZabronieniaForZd = true;
                            else
                                saZabronieniaForPrZd = true;
                    }
                }
                if (dr.IdUprawnienia == 1) // zezwolono
                {
                    if (dr.IdZestawuDanych == null && dr.IdWlasciwosci == null)
                    {
                        saZezwoleniaForAll = true;
                        zezwoleniaForAllCount++;
                    }
                    else
                    {
                        if (dr.IdZestawuDanych == null)
                            saZezwoleniaForPr = true;
                        else
                            if (dr.IdWlasciwosci == null)
                                saZezwoleniaForZd = true;
                            else
                                saZezwoleniaForPrZd = true;
                    }
                }
            }

            // Aggregates that GetUprawnienie uses to detect mixed states.
            saZezwolenia = saZezwoleniaForZd || saZezwoleniaForAll || saZezwoleniaForPr || saZezwoleniaForPrZd;
            saZabronienia = saZabronieniaForZd || saZabronieniaForAll || saZabronieniaForPr || saZabronieniaForPrZd;
        }

        /// <summary>
        /// Null when the role has no overall action-1 entry for this context.
        /// </summary>
        bool? uprawnienieAll;
        bool saZezwolenia = false;
        bool saZabronienia = false;
        private int zezwoleniaForAllCount = 0;
        private int zabronieniaForAllCount = 0;

        /// <summary>
        /// Selects which of the two tri-state flags GetUprawnienie and SetUprawnienie serve.
        /// </summary>
        private enum RodzajUprawnienia
        {
            Zezwolono, Zabroniono
        }

        /// <summary>
        /// Tri-state: true, false, or null for a mixed state. Every read rescans the entries, and
        /// every write rewrites them through SetUprawnienie.
        /// </summary>
        public bool? Zezwolono
        {
            get
            {
                return GetUprawnienie(RodzajUprawnienia.Zezwolono);
            }
            set
            {
                SetUprawnienie(RodzajUprawnienia.Zezwolono, value);
            }
        }

        public bool? Zabroniono
        {
            get
            {
                return GetUprawnienie(RodzajUprawnienia.Zabroniono);
            }
            set
            {
                SetUprawnienie(RodzajUprawnienia.Zabroniono, value);
            }
        }

        /// <summary>
        /// Worked cases: an overall allow plus a deny for one data set makes both flags read null.
        /// With no overall entry and only a property allow, Zezwolono reads null and Zabroniono
        /// reads false. With no entries at all, both read false.
        /// </summary>
        private bool? GetUprawnienie(RodzajUprawnienia rodzajUprawnienia)
        {
            EvaluateStats();
            switch (rodzajUprawnienia)
            {
                case RodzajUprawnienia.Zezwolono:
                    // An overall deny decides both flags, whatever other entries exist.
                    if (uprawnienieAll == false) return false;
                    if (uprawnienieAll == true && saZabronienia) return null;
                    if (uprawnienieAll == true) return true;
                    // Without an overall entry, an allow at any scope makes the allow state mixed.
                    if (saZezwolenia) return null;
                    return false;

                case RodzajUprawnienia.Zabroniono:
                    if (uprawnienieAll == false) return true;
                    if (uprawnienieAll == true && saZabronienia) return null;
                    if (uprawnienieAll == true) return false;
                    if (saZabronienia) return null;
                    return false;
            }
            // Reached only for values outside the two enum members.
            return null;
        }

        /// <summary>
        /// Setting true keeps each overall action-1 entry that has no data set and no property,
        /// switches it to allow (1) or deny (2), and removes all other entries of the role in this
        /// context. Setting false or null removes all of them, so both flags then read false.
        /// </summary>
        private void SetUprawnienie(RodzajUprawnienia rodzajUprawnienia, bool? value)
        {
            bool zmiana = false;
            // ToList takes a snapshot, so entries can be removed from beu.dostepyRoli inside the
            // loop without disturbing the enumeration.
            var dostepyObiektowe = beu.dostepyRoli.Where(dr => beu.rola.IdRoli == dr.IdRoli && dr.IdKontekstu == kontekst.IdKontekstu).ToList();
            foreach (var dr in dostepyObiektowe)
            {
                // For example, with an overall allow plus a deny for data set 5, setting
                // Zabroniono to true changes the overall entry to 2 and removes the data-set
                // entry. Zabroniono then reads true and Zezwolono reads false.
                if (dr.IdAkcji == 1 && dr.IdZestawuDanych == null && dr.IdWlasciwosci == null && value == true)
                {
                    zmiana = true;
                    if (value == true)
                    {
                        if (rodzajUprawnienia == RodzajUprawnienia.Zezwolono)
                            dr.IdUprawnienia = 1;
                        else
                            dr.IdUprawnienia = 2;
                    }
                }
                else
                {
                    beu.dostepyRoli.Remove(dr);
                    // The role's ModifyTime is stamped on each removal.
                    beu.rola.ModifyTime = DateTime.Now;
                }
            }
            // When no overall entry was available to reuse, a new one is added for action 1 with
            // this context and role; its data-set and property fields stay as AddNew creates them.
            if (zmiana == false && value == true)
            {
                var dr = beu.dostepyRoli.AddNew();
                dr.IdAkcji = 1;
                dr.IdKontekstu = kontekst.IdKontekstu;
                dr.IdRoli = beu.rola.IdRoli;
                if (rodzajUprawnienia == RodzajUprawnienia.Zezwolono)
                    dr.IdUprawnienia = 1;
                else
                    dr.IdUprawnienia = 2;
            }
            // A refresh is requested in every case, including when nothing changed.
            beu.TriggerRefreshData();
        }
    }
}
