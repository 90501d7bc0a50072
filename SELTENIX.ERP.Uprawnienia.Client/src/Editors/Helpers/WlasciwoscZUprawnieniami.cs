using System;
using System.Linq;
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers
{
    /// <summary>
    /// Właściwość kontekstu w edytorze uprawnień roli: zabronienie (IdUprawnienia 2) akcji "Read"
    /// albo "Write" na tej właściwości, dla całego kontekstu (zestawDanych null) albo dla zestawu.
    /// </summary>
    public class WlasciwoscZUprawnieniami
    {
        public BindowalnyEdytorUprawnien beu;
        public uprKontekst kontekst;
        public uprWlasciwoscKontekstu wlasciwosc;
        public uprZestawDanych zestawDanych;

        public string Nazwa
        {
            get { return Cops.Localization.LocalizeString("Column", wlasciwosc.Nazwa); }
        }

        public bool? ZabronionoRead
        {
            get { return GetZabronienie("Read"); }
            set { SetZabronienie("Read", value); }
        }

        public bool? ZabronionoWrite
        {
            get { return GetZabronienie("Write"); }
            set { SetZabronienie("Write", value); }
        }

        private int? IdZestawuDanych
        {
            get { return zestawDanych == null || zestawDanych.IdZestawuDanych == 0 ? (int?)null : zestawDanych.IdZestawuDanych; }
        }

        private bool? GetZabronienie(string nazwaAkcji)
        {
            int idAkcji = beu.AkcjeDict.GetByIndex2(nazwaAkcji).IdAkcji;
            return beu.dostepyRoli.Any(dr => dr.IdRoli == beu.rola.IdRoli && dr.IdKontekstu == kontekst.IdKontekstu && dr.IdAkcji == idAkcji
                && dr.IdWlasciwosci == wlasciwosc.IdWlasciwosci && dr.IdZestawuDanych == IdZestawuDanych && dr.IdUprawnienia == 2);
        }

        /// <summary>
        /// True dodaje wiersz zabronienia (gdy go nie ma); false lub null usuwa go i stempluje
        /// ModifyTime roli.
        /// </summary>
        private void SetZabronienie(string nazwaAkcji, bool? value)
        {
            int idAkcji = beu.AkcjeDict.GetByIndex2(nazwaAkcji).IdAkcji;
            var wiersze = beu.dostepyRoli.Where(dr => dr.IdRoli == beu.rola.IdRoli && dr.IdKontekstu == kontekst.IdKontekstu && dr.IdAkcji == idAkcji
                && dr.IdWlasciwosci == wlasciwosc.IdWlasciwosci && dr.IdZestawuDanych == IdZestawuDanych).ToList();
            if (value == true)
            {
                if (wiersze.Count == 0)
                {
                    var dr = beu.dostepyRoli.AddNew();
                    dr.IdRoli = beu.rola.IdRoli;
                    dr.IdKontekstu = kontekst.IdKontekstu;
                    dr.IdAkcji = idAkcji;
                    dr.IdWlasciwosci = wlasciwosc.IdWlasciwosci;
                    dr.IdZestawuDanych = IdZestawuDanych;
                    dr.IdUprawnienia = 2;
                }
                else
                    wiersze[0].IdUprawnienia = 2;
            }
            else
            {
                foreach (var dr in wiersze)
                {
                    beu.dostepyRoli.Remove(dr);
                    beu.rola.ModifyTime = DateTime.Now;
                }
            }
            beu.TriggerRefreshData();
        }
    }
}
