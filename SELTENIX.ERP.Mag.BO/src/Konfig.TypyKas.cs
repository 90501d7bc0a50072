namespace SELTENIX.ERP.Mag.BO
{
    public static partial class Konfig
    {
        /// <summary>
        /// Cash register types (finKasa.IdTypuKasy): 1 cash, 2 settlement (bank) account, 3 card,
        /// 4 exchange differences.
        /// </summary>
        public static class TypyKas
        {
            public const int Gotowkowa = 1;
            public const int Rozliczeniowa = 2;
            public const int RoznicKururowych = 4;
        }
    }
}
