using System.Collections.Generic;
using System.Linq;
using SELTENIX.ERP.API.Server.Entities;

namespace SELTENIX.ERP.API.Server.Services
{
    /// <summary>
    /// Załączniki pierwszej wersji API (Entities.Zalacznik): obsługa ta sama co w Services3
    /// (Services3.ZalacznikiHelpers), przepisana między obiektami obu wersji.
    /// </summary>
    public static class ZalacznikiHelpers
    {
        public static List<Zalacznik> PobierzPowiazaneZalaczniki(long idTabeli, long idRekordu)
        {
            return Services3.ZalacznikiHelpers.PobierzPowiazaneZalaczniki(idTabeli, idRekordu).Select(Z3).ToList();
        }

        public static Zalacznik PobierzZalacznikWgId(long id)
        {
            return Z3(Services3.ZalacznikiHelpers.PobierzZalacznikWgId(id));
        }

        public static long DodajNowyZalacznik(Zalacznik z)
        {
            return Services3.ZalacznikiHelpers.DodajNowyZalacznik(new Entities3.Zalacznik
            {
                IdZalacznika = z.IdZalacznika, Nazwa = z.Nazwa, Opis = z.Opis, IdTypuZalacznika = z.IdTypuZalacznika,
                DataUtworzenia = z.DataUtworzenia, NazwaPliku = z.NazwaPliku, SciezkaDoPliku = z.SciezkaDoPliku,
                DataUtworzeniaPliku = z.DataUtworzeniaPliku, DataOstaniejModyfikacji = z.DataOstaniejModyfikacji,
                RozmiarPliku = z.RozmiarPliku, PlikBase64 = z.PlikBase64, Tekst = z.Tekst
            });
        }

        public static void PowiazZalaczniki(long[] idzalacznikow, long idtable, long idobiektu)
        {
            Services3.ZalacznikiHelpers.PowiazZalaczniki(idzalacznikow, idtable, idobiektu);
        }

        public static void UsunPowiazaniaDoZalacznikow(long[] idZalacznikowDoUsuniecia, long idTabeli, long idobiektu)
        {
            Services3.ZalacznikiHelpers.UsunPowiazaniaDoZalacznikow(idZalacznikowDoUsuniecia, idTabeli, idobiektu);
        }

        private static Zalacznik Z3(Entities3.Zalacznik z)
        {
            return new Zalacznik
            {
                IdZalacznika = z.IdZalacznika, Nazwa = z.Nazwa, Opis = z.Opis, IdTypuZalacznika = z.IdTypuZalacznika,
                DataUtworzenia = z.DataUtworzenia, NazwaPliku = z.NazwaPliku, SciezkaDoPliku = z.SciezkaDoPliku,
                DataUtworzeniaPliku = z.DataUtworzeniaPliku, DataOstaniejModyfikacji = z.DataOstaniejModyfikacji,
                RozmiarPliku = z.RozmiarPliku, PlikBase64 = z.PlikBase64, Tekst = z.Tekst
            };
        }
    }
}
