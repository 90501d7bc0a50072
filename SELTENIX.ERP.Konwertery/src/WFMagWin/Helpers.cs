/*
 * Converts between Clarion-style integer dates and DateTime by shifting a fixed offset against OLE
 * Automation day numbers. It also reads two lookup lists from the SQL Server database of a
 * ConverterFromWFMagWin: the warehouses of the configured company and all companies, each as id
 * and name pairs. Any failure while reading either list is rethrown as a GinaException that
 * carries only the original message.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Konwertery.WFMagWin
{
    public static class Helpers
    {
        /// <summary>
        /// Konwertuje datc clarionowa na typ DateTime
        /// </summary>
        /// <param name="clarionDate"></param>
        /// <returns></returns>
        public static DateTime? ConvertClarionDate2DateTime(int? clarionDate)
        {
            if (!clarionDate.HasValue) return null;
            // The offset is removed and the remainder is read as an OLE Automation day count. For
            // example, 36171 becomes 10 days, and the result has no time part because the input is
            // whole days.
            return DateTime.FromOADate(Convert.ToDouble(clarionDate - 36161));
        }

        /// <summary>
        /// Convert.ToInt64 rounds to the nearest integer and sends exact halves to the even
        /// neighbour. A time of day after noon therefore counts as the next day, and exactly noon
        /// goes up or down depending on the day number.
        /// </summary>
        public static long ConvertDate2ClarionDate(DateTime date)
        {
            // The OADate is rounded to a whole number and then offset by 36161.
            return Convert.ToInt64(date.ToOADate()) + 36161;
        }

        public static List<IdWithName> PobierzMagazyny(ConverterFromWFMagWin converter)
        {
            List<IdWithName> lista = new List<IdWithName>();
            // The company id from the conversion parameters limits the list to that company's
            // warehouses.
            string query = string.Format("select * from dbo.MAGAZYN where ID_FIRMY={0}", converter.ParametryKonwersjiWFMag.IdFirmy);

            try
            {
                using (SqlConnection conn = new SqlConnection(converter.SqlServerParameters.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(query, conn);
                    conn.Open();
                    SqlDataReader reader = cmd.ExecuteReader();
                    PropertyAccessor pa = reader.GetPropertyValueAccessor();
                    while (reader.Read())
                    {
                        IdWithName idname = new IdWithName();
                        // The id column is unboxed as decimal before narrowing to int, so it must
                        // come back as decimal; any other type throws and ends up in the
                        // GinaException below.
                        idname.Key = Convert.ToInt32( (decimal) pa["ID_MAGAZYNU"]);
                        idname.Value = (string)pa["NAZWA"];
                        lista.Add(idname);
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried over, so the original exception type is not kept.
                throw new GinaException(ex.Message);
            }

            return lista;
        }

        public static List<IdWithName> PobierzFirmy(ConverterFromWFMagWin converter)
        {
            List<IdWithName> lista = new List<IdWithName>();
            // Reads every company without a filter; the ids feed the IdFirmy that PobierzMagazyny
            // and the price query use.
            string query = "select * from dbo.FIRMA";

            try
            {
                using (SqlConnection conn = new SqlConnection(converter.SqlServerParameters.ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(query, conn);
                    conn.Open();
                    SqlDataReader reader = cmd.ExecuteReader();
                    PropertyAccessor pa = reader.GetPropertyValueAccessor();
                    while (reader.Read())
                    {
                        IdWithName idname = new IdWithName();
                        // As with warehouses, the id must come back as decimal for this cast to
                        // succeed.
                        idname.Key = Convert.ToInt32((decimal)pa["ID_FIRMY"]);
                        idname.Value = (string)pa["NAZWA"];
                        lista.Add(idname);
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                throw new GinaException(ex.Message);
            }

            return lista;
        }
    }
}
