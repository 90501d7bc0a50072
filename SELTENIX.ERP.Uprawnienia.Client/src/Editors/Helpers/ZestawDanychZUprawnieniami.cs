using SELTENIX.ERP.Uprawnienia.BO;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers
{
    /// <summary>
    /// Zestaw (zakres) danych kontekstu w edytorze uprawnień roli: zezwolenie albo zabronienie
    /// akcji 1 (całości) ograniczone do tego zestawu.
    /// </summary>
    public class ZestawDanychZUprawnieniami
    {
        public BindowalnyEdytorUprawnien beu;
        public uprKontekst kontekst;
        public uprZestawDanych zestawDanych;

        public string Nazwa
        {
            get { return zestawDanych.Nazwa; }
        }

        /// <summary>Zestaw o id 0 (wszystkie dane) oznacza cały kontekst, jak w KontekstZUprawnieniami.GetAkcjeZUprawnieniami.</summary>
        private int? IdZestawuDanych
        {
            get { return zestawDanych.IdZestawuDanych == 0 ? (int?)null : zestawDanych.IdZestawuDanych; }
        }

        public bool? Zezwolono
        {
            get { return AkcjaZUprawnieniami.GetDostep(beu, kontekst.IdKontekstu, 1, IdZestawuDanych, 1); }
            set { AkcjaZUprawnieniami.SetDostep(beu, kontekst.IdKontekstu, 1, IdZestawuDanych, 1, value); }
        }

        public bool? Zabroniono
        {
            get { return AkcjaZUprawnieniami.GetDostep(beu, kontekst.IdKontekstu, 1, IdZestawuDanych, 2); }
            set { AkcjaZUprawnieniami.SetDostep(beu, kontekst.IdKontekstu, 1, IdZestawuDanych, 2, value); }
        }
    }
}
