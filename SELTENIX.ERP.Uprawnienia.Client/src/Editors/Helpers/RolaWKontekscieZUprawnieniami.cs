/*
 * Presents the editor's role access within one context as two tri-state flags, allowed and denied,
 * for binding in a permissions editor. Each read of either property rescans the editor's access
 * rows that match the role and context, summarises them into flags, and maps those flags to true,
 * false or null. Null means a blanket setting is mixed with more specific entries. Each write
 * changes only the blanket row for action 1 with no data set and no property, then asks the editor
 * to refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.Uprawnienia.Client.Editors;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers
{
    public class RolaWKontekscieZUprawnieniami
    {
        #region var
        public BindowalnyEdytorUprawnien beu;
        public uprKontekst kontekst;
        public uprRola rola;
        bool saZezwoleniaForAll = false;
        bool saZabronieniaForAll = false;
        bool saZezwoleniaForZd = false;
        bool saZabronieniaForZd = false;
        /// <summary>
        /// Null when no blanket row for action 1 exists; otherwise true if that row allows. With
        /// several such rows, the last one scanned wins.
        /// </summary>
        private bool? uprawnienieAll = null;
        bool saZezwolenia = false;
        bool saZabronienia = false;
        bool saZezwoleniaForPr = false;
        bool saZabronieniaForPr = false;
        bool saZezwoleniaForPrZd = false;
        bool saZabronieniaForPrZd = false;
        int zezwoleniaForAllCount = 0;
        int zabronieniaForAllCount = 0;
        #endregion

        /// <summary>
        /// Stores references only, and later reads and writes go through beu's dostepyRoli and
        /// rola, so beu must be set before either property is read.
        /// </summary>
        public RolaWKontekscieZUprawnieniami(uprRola rola, uprKontekst kontekst, BindowalnyEdytorUprawnien beu)
        {
            this.kontekst = kontekst;
            this.rola = rola;
            this.beu = beu;
        }

        public string Nazwa
        {
            get
            {
                return rola.Nazwa;
            }
        }

        private void EvaluateStats()
        {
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

            // Matches on the editor's role id rather than the rola field, and on this context.
            // Permission 1 is treated as allow and 2 as deny throughout.
            IQueryable<uprDostepRoli> foundDostepy = beu.dostepyRoli.Where(dr => beu.rola.IdRoli == dr.IdRoli && dr.IdKontekstu == kontekst.IdKontekstu).AsQueryable();
            foreach (uprDostepRoli dostep in foundDostepy)
            {
                // jeśli chodzi o akcję i dotyczy wszystkich zestawów danych i właściwości
                if (dostep.IdAkcji == 1 && (dostep.IdZestawuDanych == null && dostep.IdWlasciwosci == null))
                {
                    this.uprawnienieAll = dostep.IdUprawnienia == 1;
                }

                // A deny row counts as blanket when both data set and property are empty, whatever
                // its action. Otherwise it is classed by which of the two ids is set.
                if (dostep.IdUprawnienia == 2 && (dostep.IdZestawuDanych == null && dostep.IdWlasciwosci == null))
                {
                    saZabronieniaForAll = true;
                    zabronieniaForAllCount++;
                }
                else if (dostep.IdUprawnienia == 2) // Zabronienia
                {
                    if (dostep.IdZestawuDanych == null)
                        saZabronieniaForPr = true;
                    else
                        if (dostep.IdWlasciwosci == null)
                            saZabronieniaForZd = true;
                        else
                            saZabronieniaForPrZd = true;
                }

                if (dostep.IdUprawnienia == 1 && (dostep.IdZestawuDanych == null && dostep.IdWlasciwosci == null))
                {
                    saZezwoleniaForAll = true;
                    zezwoleniaForAllCount++;
                }
                else if (dostep.IdUprawnienia == 1) // zezwolenia
                {
                    if (dostep.IdZestawuDanych == null)
                        saZezwoleniaForPr = true;
                    else
                        if (dostep.IdWlasciwosci == null)
                            saZezwoleniaForZd = true;
                        else
                            saZezwoleniaForPrZd = true;
                }
            }

            saZezwolenia = (saZezwoleniaForZd || saZezwoleniaForAll || saZezwoleniaForPr || saZezwoleniaForPrZd);
            saZabronienia = (saZabronieniaForZd || saZabronieniaForAll || saZabronieniaForPr || saZabronieniaForPrZd);
        }

        private enum RodzajUprawnienia
        {
            Zezwolono,
            Zabroniono
        }

        /// <summary>
        /// A blanket deny row gives Zezwolono false and Zabroniono true, whatever other rows exist.
        /// A blanket allow row plus, say, a deny for one data set gives null for both. With no
        /// blanket row, the answer is null if any row of the requested kind exists, otherwise
        /// false.
        /// </summary>
        private bool? GetUprawnienie(RodzajUprawnienia rodzajUprawnienia)
        {
            EvaluateStats();

            switch (rodzajUprawnienia)
            {
                case RodzajUprawnienia.Zezwolono:
                    if (uprawnienieAll == false)
                        return false;
                    if (uprawnienieAll == true && saZabronienia)
                        return null;
                    if (uprawnienieAll == true)
                        return true;
                    if (saZezwolenia)
                        return null;
                    return false;
                case RodzajUprawnienia.Zabroniono:
                    if (uprawnienieAll == false)
                        return true;
                    if (uprawnienieAll == true && saZabronienia)
                        return null;
                    if (uprawnienieAll == true)
                        return false;
                    if (saZabronienia)
                        return null;
                    return false;
                default:
                    return null;
            }
        }

        private void SetUprawnienie(RodzajUprawnienia rodzajUprawnienia, bool? value)
        {
            bool anythingFound = false;

            // ToList takes a snapshot of the matches, so rows can be removed from the collection
            // inside the loop without breaking enumeration.
            foreach (uprDostepRoli dostep in beu.dostepyRoli.Where(dr => beu.rola.IdRoli == dr.IdRoli && dr.IdKontekstu == kontekst.IdKontekstu).ToList())
            {
                // jeśli chodzi o akcję i dotyczy wszystkich zestawów danych i właściwości
                if (dostep.IdAkcji == 1 && (dostep.IdZestawuDanych == null && dostep.IdWlasciwosci == null))
                {
                    anythingFound = true;
                    // Only true writes a value; false and null both delete the blanket row, so
                    // setting Zabroniono to false also removes a blanket allow row.
                    if (value == true)
                    {
                        if (rodzajUprawnienia == RodzajUprawnienia.Zezwolono)
                            dostep.IdUprawnienia = 1;
                        else
                            dostep.IdUprawnienia = 2;
                    }
                    else
                    {
                        beu.dostepyRoli.Remove(dostep);
                        beu.rola.ModifyTime = DateTime.Now;
                    }
                }
            }

            // A new blanket row is added only when none matched, taking the editor's role id and
            // this context.
            if (!anythingFound && value == true)
            {
                var newUpr = beu.dostepyRoli.AddNew();
                newUpr.IdAkcji = 1;
                newUpr.IdKontekstu = kontekst.IdKontekstu;
                newUpr.IdRoli = beu.rola.IdRoli;
                if (rodzajUprawnienia == RodzajUprawnienia.Zezwolono)
                    newUpr.IdUprawnienia = 1;
                else
                    newUpr.IdUprawnienia = 2;
            }

            // Refresh is requested on every set, including when no row matched and the value was
            // not true.
            beu.TriggerRefreshData();
        }

        /// <summary>
        /// After setting this to true, it reads true only if no deny rows of any scope exist in the
        /// context; otherwise it reads null.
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
        /// <summary>
        /// Setting this to true turns every blanket row into a deny, so afterwards Zabroniono reads
        /// true and Zezwolono reads false.
        /// </summary>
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
    }
}
