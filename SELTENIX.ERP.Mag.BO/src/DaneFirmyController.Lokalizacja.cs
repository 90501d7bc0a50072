using System;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO.Procedures;

namespace SELTENIX.ERP.Mag.BO
{
    public static partial class DaneFirmyController
    {
        /// <summary>
        /// Przepisuje dane edytowanej lokalizacji do danych firmy (nagłówek i stopka z szablonów jeszcze
        /// niezapisanych); rachunek bankowy domyślnej kasy jest ustawiany później, po odczycie z bazy.
        /// </summary>
        public static void UpdateDaneFirmyAsync(DaneFirmy df, hanLokalizacja hanLokalizacja)
        {
            df.IdLokalizacji = hanLokalizacja.IdLokalizacji;
            df.Nazwa = hanLokalizacja.Nazwa;
            df.NazwaKrotka = hanLokalizacja.NazwaKrotka;
            df.NIP = hanLokalizacja.NIP;
            df.Regon = hanLokalizacja.Regon;
            df.KRS = hanLokalizacja.KRS;
            // Branches start with the main company's account; the query below may overwrite it
            // later.
            if (df != Ops.DaneFirmy && Ops.DaneFirmy != null)
                df.NumerKonta = Ops.DaneFirmy.NumerKonta;

            df.AdresFirmy.UlicaLokal = hanLokalizacja.wspAdres.UlicaLokal;
            df.AdresFirmy.Miejscowosc = hanLokalizacja.wspAdres.Miejscowosc;
            df.AdresFirmy.KodKraju = hanLokalizacja.wspAdres.KodKraju;
            df.AdresFirmy.KodPocztowy = hanLokalizacja.wspAdres.KodPocztowy;

            ExtractDaneDokumentow(df, hanLokalizacja, true);

            df.UzyjLokalnejKonfiguracji = hanLokalizacja.CzyWlasnaKonfiguracja;

            if (Ops.Configurations == null) return;
            // Sets the account asynchronously after this method returns; on error a message is
            // shown and the fields stay as they were.
            ExecuteDataSetQuery.BeginExecute(getRachunek.Make(Ops.Configurations.GetValue(RachunekBankowyKey)),
                (o, e) =>
                {
                    if (e.WhenErrorThenShow()) return;
                    if (e.Object.DataSet.Tables[0].Rows.Count > 0)
                    {
                        var dr = e.Object.DataSet.Tables[0].Rows[0];
                        df.NumerKonta = dr[0].ToString();
                        df.NazwaOddzialuBanku = dr[1].ToString();
                        df.Swift = dr[2].ToString();
                    }
                });
        }
    }
}
