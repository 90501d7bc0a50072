/*
 * Loads contact persons for one company on a thread-pool thread, together with their customer's
 * name. Each row becomes a konKontaktSimple, and its phone and e-mail columns become contact
 * elements when they are not empty. The list, or the exception, reaches the handler through
 * Sync.Synchronize.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;
using System.Threading;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public class LoadDataKontakty : IDataLoader
    {
        public void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler)
        {
            // Both casts run before queueing. The converter must be a ConverterFromWFMagWin with
            // an SQL data source.
            SqlDataSourceParameters parameters = (SqlDataSourceParameters)converter.DataSource;
            ConverterFromWFMagWin conv = (ConverterFromWFMagWin)converter;

            ThreadPool.QueueUserWorkItem(
                delegate(object o)
                {

                    List<konKontaktSimple> listaKontaktow = new List<konKontaktSimple>();

                    try
                    {
                        // Because the WHERE clause tests k.ID_FIRMY, a contact with no matching
                        // customer is excluded: the NULL from the join never equals @IdFirmy.
                        string select = @"
SELECT ko.* 
      ,k.NAZWA as NAZWA_KONTRAHENTA
FROM dbo.KONTAKT				ko	with (nolock)
	 LEFT JOIN dbo.KONTRAHENT	k	with (nolock) on (ko.ID_KONTRAHENTA = k.ID_KONTRAHENTA)
where k.ID_FIRMY = @IdFirmy
";
                        using (var connection = new SqlConnection(parameters.ConnectionString))
                        {
                            var command = new SqlCommand(select, connection);
                            // IdFirmy is read when the queued delegate runs, not when
                            // BeginLoadData is called.
                            command.Parameters.AddWithValue("@IdFirmy", conv.ParametryKonwersjiWFMag.IdFirmy);

                            connection.Open();

                            SqlDataReader reader = command.ExecuteReader();
                            var properties = reader.GetPropertyValueAccessor();

                            while (reader.Read())
                            {
                                konKontaktSimple kontakt = new konKontaktSimple();
                                kontakt.Imie = (string)properties["IMIE"];
                                kontakt.Nazwisko = (string)properties["NAZWISKO"];
                                // Nazwa joins first and last name with one space. For example,
                                // Imie "A" and Nazwisko "B" give "A B", and an empty first name
                                // leaves a leading space.
                                kontakt.Nazwa = kontakt.Imie + " " + kontakt.Nazwisko;
                                // NAZWA_KONTRAHENTA is the customer name aliased in the query, not
                                // a column of KONTAKT.
                                kontakt.Kontrahent = (string)properties["NAZWA_KONTRAHENTA"];
                                kontakt.Stanowisko = (string)properties["STANOWISKO"];
                                string tel = (string)properties["TEL"];
                                // Empty strings add no element, so a contact whose columns are all
                                // empty ends up with no contact elements.
                                if(tel != string.Empty)
                                    kontakt.AddElementKontaktu("Telefon", "Praca", tel);
                                string telKom = (string)properties["TEL_KOM"];
                                if (telKom != string.Empty)
                                    kontakt.AddElementKontaktu("Telefon", "Komórka", telKom);
                                string telFax = (string)properties["TEL_KOM"];
                                if (telFax != string.Empty)
                                    kontakt.AddElementKontaktu("Telefon", "Fax służbowy", telFax);
                                string mail = (string)properties["E_MAIL"];
                                // The e-mail is stored under type "E-mail" with the label "praca".
                                if (mail != string.Empty)
                                    kontakt.AddElementKontaktu("E-mail", "praca", mail);

                                listaKontaktow.Add(kontakt);
                            }

                            reader.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception discards the contacts collected so far and reports only
                        // the error.
                        Sync.Synchronize(
                            delegate
                                {
                                    handler(this, new AsyncArgs() {Error = ex});
                                }
                            );
                        return;
                    }

                    // Runs only on success. A company without contacts yields an empty list.
                    Sync.Synchronize(
                        delegate
                            {
                                handler(this, new AsyncArgs() {Argument = listaKontaktow});
                            }
                        );
                }
                );
        }

        /// <summary>
        /// Key under which this loader is registered and later looked up by the processing step.
        /// </summary>
        public BusinessDataKind DataKind
        {
            get { return BusinessDataKind.Kontakty; }
        }
    }
}
