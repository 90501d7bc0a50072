/*
 * Holds one role's permission data in public fields that the caller fills: contexts, actions,
 * permissions, properties, data sets, role accesses and functionalities. Init then builds lookup
 * dictionaries and the binding lists of context and functionality wrappers, and each wrapper
 * receives this instance as beu. The query methods build wrapper sequences for a context, and a
 * context's property list is cached the first time it is read. Init needs the source collections
 * set before it runs, and it adds to the lists again on each call. OnRefreshData is raised only
 * when TriggerRefreshData is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers
{
    public class BindowalnyEdytorUprawnien
    {

        /// <summary>
        /// Returns a lazy sequence, so zestawyDanych is read when the caller enumerates, not when
        /// this method is called.
        /// </summary>
        public IEnumerable<ZestawDanychZUprawnieniami> GetZakresyDanychDlaKontekstu(uprKontekst parent)
        {
            return this._GetZakresyDanychDlaKontekstu(parent);
        }

        IEnumerable<ZestawDanychZUprawnieniami> _GetZakresyDanychDlaKontekstu(uprKontekst kontekst)
        {
            foreach (uprZestawDanych zestawDanych in zestawyDanych)
            {
                // A data set with IdKontekstu -1 matches every context. For example, context 5
                // gets the sets with id 5 and all sets with -1.
                if( zestawDanych.IdKontekstu == kontekst.IdKontekstu || zestawDanych.IdKontekstu == -1 )
                    yield return new ZestawDanychZUprawnieniami()
                    {
                        kontekst = kontekst,
                        zestawDanych = zestawDanych,
                        beu = this,
                    };
            }
        }

        internal IEnumerable<WlasciwoscZUprawnieniami> GetWlasciwosciKontekstuIZestawu(uprKontekst uprKontekst, uprZestawDanych uprZestawDanych)
        {
            // A shared (-1) data set is replaced by null, so its property wrappers carry no data
            // set, the same as the wrappers from GetWlasciwosciKontekstu.
            if( uprZestawDanych != null && uprZestawDanych.IdKontekstu == -1 )
                uprZestawDanych = null;

            foreach (uprWlasciwoscKontekstu uprWlasciwoscKontekstu in GetWlasciwosciKontekstuEnum(uprKontekst))
            {
                // The cached list already holds only this context's InUi properties, so this test
                // passes for every item.
                if (uprWlasciwoscKontekstu.IdKontekstu == uprKontekst.IdKontekstu && uprWlasciwoscKontekstu.InUi == true)
                    yield return new WlasciwoscZUprawnieniami()
                    {
                        wlasciwosc = uprWlasciwoscKontekstu,
                        kontekst = uprKontekst,
                        beu = this,
                        zestawDanych = uprZestawDanych,
                    };
            }

        }

        /// <summary>
        /// Cache of each context's InUi properties, keyed by the context instance. It is never
        /// cleared, so later changes to wlasciwosci are not seen for a context that is already
        /// cached.
        /// </summary>
        Dictionary<uprKontekst, List<uprWlasciwoscKontekstu>> wlasciwosciKontekstow = new Dictionary<uprKontekst, List<uprWlasciwoscKontekstu>>();

        private IEnumerable<uprWlasciwoscKontekstu> GetWlasciwosciKontekstuEnum(uprKontekst uprKontekst)
        {
            List<uprWlasciwoscKontekstu> result;
            // On a cache hit, the stored list is returned unchanged.
            if( wlasciwosciKontekstow.TryGetValue( uprKontekst, out result ) )
            {

            }
            else
            {
                result = new List<uprWlasciwoscKontekstu>();
                // The list is stored before it is filled. It is the same instance that is
                // returned, so the filled list is what stays cached.
                wlasciwosciKontekstow.Add( uprKontekst, result );
                foreach (uprWlasciwoscKontekstu uprWlasciwoscKontekstu in this.wlasciwosci)
                {
                    if (uprWlasciwoscKontekstu.IdKontekstu == uprKontekst.IdKontekstu && uprWlasciwoscKontekstu.InUi == true)
                        result.Add( uprWlasciwoscKontekstu );
                }
            }
            return result;
        }

        internal IEnumerable<WlasciwoscZUprawnieniami> GetWlasciwosciKontekstu(uprKontekst uprKontekst)
        {
            foreach (uprWlasciwoscKontekstu uprWlasciwoscKontekstu in GetWlasciwosciKontekstuEnum(uprKontekst))
            {
                if (uprWlasciwoscKontekstu.IdKontekstu == uprKontekst.IdKontekstu && uprWlasciwoscKontekstu.InUi == true)
                    yield return new WlasciwoscZUprawnieniami() 
                    {
                        wlasciwosc = uprWlasciwoscKontekstu, 
                        kontekst = uprKontekst,
                        beu = this,
                    };
            }

        }

        /// <summary>
        /// When set, Init adds only the first allowed context with this name. A context whose
        /// AppVars do not fit is skipped even if its name matches.
        /// </summary>
        public string SingleKontextName = null;

        public uprRola rola = null;
        public uprKonteksts konteksty = null;
        public uprUprawnienies uprawnienia = null;
        public uprAkcjas akcje = null;
        public uprWlasciwoscKontekstus wlasciwosci { get; set; }
        public uprInterKontekstAkcjas interKontekstAkcja = null;
        public uprDostepRolis dostepyRoli = null;
        public BindingList<uprZestawDanych> zestawyDanych = null;
        public uprFunkcjonalnoscRolis funkcjonalnosciRoli = null;
        public depFunkcjonalnoscs funkcjonalnosci = null;
        /// <summary>
        /// Contexts indexed both by id and by name, filled in Init.
        /// </summary>
        public SELTENIX.Core.Interfaces.DoubleIndexDictionary<int, string, uprKontekst> kontekstyDict = new SELTENIX.Core.Interfaces.DoubleIndexDictionary<int, string, uprKontekst>();
        public BindingList<KontekstZUprawnieniami> kontekstyZUprawnieniami = new BindingList<KontekstZUprawnieniami>();
        public BindingList<FunkcjonalnoscZUprawnieniami> funkcjonalnosciZUprawnieniami = new BindingList<FunkcjonalnoscZUprawnieniami>();

        public BindingList<KontekstZUprawnieniami> KontekstyZUprawnieniami
        {
            get { return kontekstyZUprawnieniami; }
        }

        public BindingList<FunkcjonalnoscZUprawnieniami> FunkcjonalnosciZUprawnieniami
        {
            get { return funkcjonalnosciZUprawnieniami; }
        }

        private Dictionary<uprKontekst, IEnumerable<KontekstZUprawnieniami>> pobraneKontekstyWarunkowe = new Dictionary<uprKontekst, IEnumerable<KontekstZUprawnieniami>>();
        private Dictionary<uprKontekst, IEnumerable<KontekstZUprawnieniami>> pobraneKontekstyWlasciwosci = new Dictionary<uprKontekst, IEnumerable<KontekstZUprawnieniami>>();


        public SELTENIX.Core.Interfaces.DoubleIndexDictionary<int, string, uprAkcja> AkcjeDict = new SELTENIX.Core.Interfaces.DoubleIndexDictionary<int, string, uprAkcja>();

        /// <summary>
        /// Keyed by IdUprawnienia. If two permissions share an id, the later one overwrites the
        /// earlier.
        /// </summary>
        public Dictionary<int, uprUprawnienie> UprawnieniaDict = new Dictionary<int, uprUprawnienie>();

        public event Action OnRefreshData;

        public void TriggerRefreshData()
        {
            // The null check avoids a NullReferenceException when nothing has subscribed.
            if (this.OnRefreshData != null)
                OnRefreshData();
        }

        /// <summary>
        /// The dictionaries are filled first from all contexts, actions and permissions, before any
        /// AppVars filtering. Then the wrapper lists are built only from entries that pass the
        /// filters.
        /// </summary>
        internal void Init()
        {
            foreach (uprAkcja uprAkcja in akcje)
                AkcjeDict.Set(uprAkcja.IdAkcji, uprAkcja.Nazwa, uprAkcja);

            foreach (uprKontekst uprKontekst in konteksty)
            {
                kontekstyDict.Set(uprKontekst.IdKontekstu, uprKontekst.Nazwa, uprKontekst);
            }

            foreach (uprUprawnienie uprUprawnienie in uprawnienia)
                UprawnieniaDict[uprUprawnienie.IdUprawnienia] = uprUprawnienie;

            // Change notifications on these two lists are switched off here and not switched back
            // on in this class.
            this.dostepyRoli.RaiseListChangedEvents = false;
            this.funkcjonalnosciRoli.RaiseListChangedEvents = false;


            foreach (uprKontekst uprKontekst in konteksty)
            {
                // A context with AppVars is skipped when CheckFits rejects them. A context with
                // null AppVars is always kept.
                if (uprKontekst.AppVars != null)
                    if (SELTENIX.Core.Interfaces.AppVarsAttribute.CheckFits(uprKontekst.AppVars) == false)
                        continue;

                if (SingleKontextName != null)
                {
                    if (uprKontekst.Nazwa == SingleKontextName)
                    {
                        this.kontekstyZUprawnieniami.Add(new KontekstZUprawnieniami(uprKontekst, this));
                        // The loop stops at the first match, so at most one context is wrapped in
                        // single-context mode.
                        break;
                    }
                }
                else
                    this.kontekstyZUprawnieniami.Add(new KontekstZUprawnieniami(uprKontekst, this));
            }


            foreach (depFunkcjonalnosc uprFunkcjonalnosc in funkcjonalnosci)
            {
                // The definition is looked up by the functionality's name. Its AppVars and
                // ForPermissions flags decide whether the functionality is listed.
                SELTENIX.Core.Interfaces.IFunctionalityDefinition funcDef = this.FuncService.GetFunctionalityDefinition(uprFunkcjonalnosc.Nazwa);
                try
                {
                    if (funcDef.AppVars != null)
                        if (SELTENIX.Core.Interfaces.AppVarsAttribute.CheckFits(funcDef.AppVars) == false)
                            continue;

                    // Functionalities not marked ForPermissions are left out of the permission
                    // list.
                    if( funcDef.ForPermissions == false )
                        continue;

                }
                catch (Exception)
                {
                    throw;
                }

                funkcjonalnosciZUprawnieniami.Add(new FunkcjonalnoscZUprawnieniami() { beu = this, funkcjonalnosc = uprFunkcjonalnosc });

            }

        }

        SELTENIX.Core.Client.Interfaces.IFunctionalityService _FuncService;
        /// <summary>
        /// The service is resolved on first use and kept for later calls.
        /// </summary>
        private SELTENIX.Core.Client.Interfaces.IFunctionalityService FuncService
        {
            get
            {
                if (_FuncService == null)
                    _FuncService = Cops.Core.GetService<SELTENIX.Core.Client.Interfaces.IFunctionalityService>();

                return _FuncService;
            }
        }

        /// <summary>
        /// Scans all role accesses and returns true as soon as one matches this context, has a data
        /// set and has permission id 2. Otherwise it returns false, which includes the case of an
        /// empty list.
        /// </summary>
        internal bool MaWarunkoweZabronienia(uprKontekst uprKontekst)
        {
            foreach (uprDostepRoli uprDostepRoli in dostepyRoli)
            {
                if (
                    uprDostepRoli.IdKontekstu == uprKontekst.IdKontekstu &&
                    uprDostepRoli.IdZestawuDanych != null &&
                    uprDostepRoli.IdUprawnienia == 2
                )
                    return true;
            }

            return false;
        }
    }
}
