using System;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>Bank (centrala) z ewidencji banków NBP (plik u_bank.txt).</summary>
    [Serializable]
    public class BankNBP
    {
        public string NumerRozliczeniowyCentrali { get; set; }
        public string NumerBanku { get; set; }
        public string PelnaNazwaBanku { get; set; }
        public string LiterowySymbol { get; set; }
        public string LiterowySymbolBankuZrzeszajacego { get; set; }
    }

    /// <summary>Jednostka (oddział) banku z ewidencji NBP (plik u_jorg.txt); <see cref="CentralaBanku"/> - jej bank.</summary>
    [Serializable]
    public class OddzialBankuNBP
    {
        public string NumerRozliczeniowyJednostkiOrg { get; set; }
        public string NumerRozliczeniowyCentrali { get; set; }
        public string NazwaJednostkiOrg { get; set; }
        public string SkrotNazwy { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
        public string MiejscowoscPoczty { get; set; }
        public string Ulica { get; set; }
        public string Skrytka { get; set; }
        public string KodPocztySkrytki { get; set; }
        public string NumerTelefonu1 { get; set; }
        public string NumerTelefonu2 { get; set; }
        public string NumerTelefaksu1 { get; set; }
        public string NumerTelefaksu2 { get; set; }
        public string NumerTeleksu { get; set; }
        public string NumerKierunkowy { get; set; }
        public BankNBP CentralaBanku { get; set; }
    }
}
