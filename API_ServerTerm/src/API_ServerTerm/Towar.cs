using System;
using System.Runtime.InteropServices;
using ServerWiFi;

namespace API_ServerTerm
{
    /// <summary>
    /// do ustawiania towarow w aktywnej bazie towarow, po operacji geta na bazie towarow (znajdz)
    /// </summary>
    [Guid("F289EEE7-2607-410a-87AB-E42A2410B1A2"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class Towar : ITowar
    {
        /// <summary>
        /// do wewnetrznego uzytku
        /// </summary>
        public bool _db_null;
        /// <summary>
        /// The row id from bazy (BazyTow._pid), kept current through UpdateID.
        /// </summary>
        private int _id_bazy;
        private string _ean; // ean towaru towaru co znaleziony
        private string _nazwa; // nazwa towaru
        private double _ilosc; // ilosc towaru
        private double _cena; // cena towaru

        private DB DB;
        /// <summary>
        /// konstruktor, uzywana wewnetrznie
        /// </summary>
        /// <param name="DB">ServerWiFi.DB</param>
        /// <param name="id_bazy">id_bazy BazyTow.id_bazy</param>
        public Towar(DB DB,int id_bazy)
        {
            _id_bazy = id_bazy;
            this.DB = DB;
        }

        public Towar()
        {
        }

        /// <summary>
        /// definiuj ean towaru
        /// </summary>
        public string ean
        {
            get
            {
                return _ean;
            }
            set
            {
                _ean = value;
            }
        }

        /// <summary>
        /// definiuj nazwe towaru
        /// </summary>
        public string nazwa
        {
            get
            {
                return _nazwa;
            }
            set
            {
                _nazwa = value;
            }
        }

        /// <summary>
        /// definiuj ilosc towaru
        /// </summary>
        public double ilosc
        {
            get
            {
                return _ilosc;
            }
            set
            {
                _ilosc = value;
            }
        }

        /// <summary>
        /// definiuj cena towaru
        /// </summary>
        public double cena
        {
            get
            {
                return _cena;
            }
            set
            {
                _cena = value;
            }
        }

        /// <summary>
        /// daje true - gdy ostatni Znajdz nie udal sie
        /// </summary>
        public bool db_null
        {
            get
            {
                return _db_null;
            }
        }

        /// <summary>
        /// zmien informacje o towarze
        /// </summary>
        public void Zmien()
        {
            // Does nothing when there is no current article.
            if (_db_null)
                return;
            string loc_ilosc = _ilosc.ToString().Replace(',', '.');
            string loc_cena = _cena.ToString().Replace(',', '.');
            // The row is matched by ean together with the base id. The name here is not passed
            // through PolishLetter.
            DB.SqlCmd("update produkty set nazwa='" + SqlText(_nazwa) + "', ilosc=" + loc_ilosc + ", cena=" + loc_cena + " where ean='" + SqlText(_ean) + "' and id=" + _id_bazy + "");
        }

        /// <summary>
        /// usun towar
        /// </summary>
        public void Usun()
        {
            if (!_db_null)
            {
                // The article is deleted first, then its extra codes, and the local fields are
                // reset to the "no article" state.
                DB.SqlCmd("delete from produkty where ean='" + SqlText(_ean) + "' and id=" + _id_bazy + "");
                DB.SqlCmd("delete from wielo_kody where ean='" + SqlText(_ean) + "' and id=" + _id_bazy + "");
                _db_null = true;
                _ean = null;
                _nazwa = null;
                _ilosc = 0;
                _cena = 0;
            }
        }

        /// <summary>
        /// usun dodatkowy ean
        /// </summary>
        /// <param name="ean_dod">ean dodatkowy do skasowania (wczesniej zdefiniowany metoda DodajDodEan)</param>
        public void UsunDodEan(string ean_dod)
        {
            // Unlike the other methods, this runs without checking _db_null.
            DB.SqlCmd("delete from wielo_kody where id=" + _id_bazy + " and ean_dod='" + SqlText(ean_dod) + "' and ean='" + SqlText(_ean) + "'");
        }

        /// <summary>
        /// usun dodatkowe eany dla artykulu
        /// </summary>
        public void UsunDodEany()
        {
            if (!_db_null)
            {
                DB.SqlCmd("delete from wielo_kody where id=" + _id_bazy + " and ean='" + SqlText(_ean) + "'");
            }
        }

        /// <summary>
        /// dodaj dodatkowy ean (do biezacego artykulu)
        /// </summary>
        /// <param name="ean_dod">ean dodatkowy</param>
        /// <returns>true/false</returns>
        public bool DodajDodEan(string ean_dod)
        {
            if (_db_null)
                return false;
            int Err = DB.SqlCmd("insert into wielo_kody (ean,ean_dod,id) values('" + SqlText(_ean) + "','" + SqlText(ean_dod) + "'," + _id_bazy + ")");
            return Err == 0 ? true : false;
        }

        /// <summary>
        /// BazyTow calls this whenever its current base changes, so later queries target that base.
        /// </summary>
        public void UpdateID(int id_bazy)
        {
            this._id_bazy = id_bazy;
        }

        /// <summary>
        /// dodaj towar
        /// </summary>
        public void Dodaj()
        {
            // An id of 0 means no base is selected, so nothing is inserted and the article is
            // marked empty.
            if (_id_bazy == 0)
            {
                _ean = null;
                _nazwa = null;
                _ilosc = 0;
                _cena = 0;
                _db_null = true;
                return;
            }
            // Rounding and dot-separated literals follow the same rules as BazyTow.DodajTowar.
            ilosc = Math.Round(ilosc, 3);
            cena = Math.Round(cena, 2);

            string loc_ilosc = ilosc.ToString().Replace(',', '.');
            string loc_cena = cena.ToString().Replace(',', '.');
            Import_eksport IE = new Import_eksport();
            nazwa = IE.PolishLetter(nazwa);
            // The conversions are written back through the properties, so a failed insert still
            // clears all fields below.
            nazwa = nazwa.Replace('\'', '`');
            ean = ean.Replace('\'', '`');
            int Err = DB.SqlCmd("insert into produkty (ean,nazwa,ilosc,cena,id) values('" + ean + "','" + nazwa + "'," + loc_ilosc + "," + loc_cena + "," + _id_bazy + ")");

            if (Err != 0)
            {
                _ean = null;
                _nazwa = null;
                _ilosc = 0;
                _cena = 0;
                _db_null = true;
            }
            else
            {
                _ean = ean;
                _nazwa = nazwa;
                _ilosc = ilosc;
                _cena = cena;
                _db_null = false;
            }
        }

        private static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }
    }
}
