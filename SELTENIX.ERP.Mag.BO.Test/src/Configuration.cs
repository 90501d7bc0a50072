/*
 * Holds fixed database ids for VAT rates, units of measure and kasa records as public static
 * integers on one class, so code can name a row instead of repeating its numeric key.
 */
namespace SELTENIX.ERP.Mag.BO.Test 
{
    class Configuration
    {

        //Stawki VAT
        //W bazie 1 -7%, 2 -22%, 3 - ZW, 4 - NP, 5 - 3%, 6 - 0%
        public static int ID_VAT_7               = 1;
        public static int ID_VAT_22              = 2;
        public static int ID_VAT_ZW              = 3;
        public static int ID_VAT_NP              = 4;
        public static int ID_VAT_3               = 5;
        public static int ID_VAT_0               = 6;

        //Jednostki miar
        //W bazie 1-szt., 2-kg
        public static int ID_MIARA_SZT           = 1;
        public static int ID_MIARA_KG            = 2;

        //Kasy
        public static int ID_KASA_GOTOWKA        = 1;
        public static int ID_KASA_KARTA          = 2;
        public static int ID_KASA_KONTO          = 3;

    }
}
