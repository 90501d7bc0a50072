using System;
using System.Linq;
using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers
{
    /// <summary>
    /// Jedna akcja kontekstu w edytorze uprawnień roli: zezwolenie (IdUprawnienia 1) albo
    /// zabronienie (IdUprawnienia 2) w beu.dostepyRoli, dla całego kontekstu (IdZestawuDanych null)
    /// albo dla jednego zestawu danych; wiersze właściwości (IdWlasciwosci) nie liczą się tu.
    /// </summary>
    public class AkcjaZUprawnieniami
    {
        public BindowalnyEdytorUprawnien beu;
        public uprAkcja akcja;
        public KontekstZUprawnieniami kzu;
        public int? IdZestawuDanych;

        public string Nazwa
        {
            get { return Cops.Localization.LocalizeString("PermissionAction", akcja.Nazwa); }
        }

        public bool? Zezwolono
        {
            get { return GetDostep(beu, kzu.kontekst.IdKontekstu, akcja.IdAkcji, IdZestawuDanych, 1); }
            set { SetDostep(beu, kzu.kontekst.IdKontekstu, akcja.IdAkcji, IdZestawuDanych, 1, value); }
        }

        public bool? Zabroniono
        {
            get { return GetDostep(beu, kzu.kontekst.IdKontekstu, akcja.IdAkcji, IdZestawuDanych, 2); }
            set { SetDostep(beu, kzu.kontekst.IdKontekstu, akcja.IdAkcji, IdZestawuDanych, 2, value); }
        }

        internal static bool? GetDostep(BindowalnyEdytorUprawnien beu, int idKontekstu, int idAkcji, int? idZestawuDanych, int idUprawnienia)
        {
            return beu.dostepyRoli.Any(dr => dr.IdRoli == beu.rola.IdRoli && dr.IdKontekstu == idKontekstu && dr.IdAkcji == idAkcji
                && dr.IdWlasciwosci == null && dr.IdZestawuDanych == idZestawuDanych && dr.IdUprawnienia == idUprawnienia);
        }

        /// <summary>
        /// True zapisuje wiersz akcji z podanym uprawnieniem (przepisuje istniejący albo dodaje nowy);
        /// false lub null usuwa wiersz tego rodzaju. Usunięcie stempluje ModifyTime roli.
        /// </summary>
        internal static void SetDostep(BindowalnyEdytorUprawnien beu, int idKontekstu, int idAkcji, int? idZestawuDanych, int idUprawnienia, bool? value)
        {
            var wiersze = beu.dostepyRoli.Where(dr => dr.IdRoli == beu.rola.IdRoli && dr.IdKontekstu == idKontekstu && dr.IdAkcji == idAkcji
                && dr.IdWlasciwosci == null && dr.IdZestawuDanych == idZestawuDanych).ToList();
            if (value == true)
            {
                if (wiersze.Count > 0)
                    wiersze[0].IdUprawnienia = idUprawnienia;
                else
                {
                    var dr = beu.dostepyRoli.AddNew();
                    dr.IdRoli = beu.rola.IdRoli;
                    dr.IdKontekstu = idKontekstu;
                    dr.IdAkcji = idAkcji;
                    dr.IdZestawuDanych = idZestawuDanych;
                    dr.IdUprawnienia = idUprawnienia;
                }
            }
            else
            {
                foreach (var dr in wiersze.Where(w => w.IdUprawnienia == idUprawnienia))
                {
                    beu.dostepyRoli.Remove(dr);
                    beu.rola.ModifyTime = DateTime.Now;
                }
            }
            beu.TriggerRefreshData();
        }
    }
}
