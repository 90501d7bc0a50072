/*
 * Builds a T-SQL script that recreates or updates one stored report in another database, matched
 * by its key. BeginGetSqlScriptReportRow reads the report row with rapQuery, which also joins in
 * the names of the report's view, type, group, module and appearance. ToSql turns each value into
 * a literal, and string.Format places the literals into rapSqlString. Foreign keys are carried as
 * names rather than ids, so the script resolves them against the target database's lookup tables.
 */
using System;
using System.Linq;
using System.Text;
using SELTENIX.ERP.Report.BO.Procedures;
using System.Data;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.Client.Commands
{
    class ReportSqlExportHelper
    {
        /// <summary>
        /// Produces a T-SQL literal: null becomes unquoted null, a Guid is quoted, and anything
        /// else is cast to string with its quotes doubled, so O'Brien becomes 'O''Brien'. A
        /// non-null value that is neither a Guid nor a string makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private static string ToSql(object str)
        {
            if (str == null) return "null";
            if (str is Guid) { return "'" + ((Guid)str).ToString() + "'"; };

            return "'" + ((string)str).Replace("'", "''") + "'";
        }
        /// <summary>
        /// Runs asynchronously, and finished always gets a null sender. It receives either the
        /// script in Key or the exception in Error.
        /// </summary>
        public static void BeginGetSqlScriptReportRow(long idRaportu, AsyncHandler<string> finished)
        {
            ExecuteDataSetQuery.BeginExecute(
                string.Format(rapQuery,idRaportu),
                delegate(object o, DataPortalResult<ExecuteDataSetQuery> e)
                {
                    if (e.Error != null)
                    {
                        finished(null, new AsyncArgs<string>() { Error = e.Error });
                        return;
                    }
                    string str = null;
                    try
                    {
                        System.Text.StringBuilder sb = new StringBuilder();
                        DataRow dr;
                        // With no row for the id this throws, and the catch below hands the
                        // exception to finished.
                        dr = e.Object.DataSet.Tables[0].Rows[0];

                        Core.Interfaces.PropertyAccessor pa = dr.GetPropertyValueAccessor();

                        bool systemowy = false;
                        // A missing value counts as non-system and writes 0 into placeholder 16.
                        if (pa["Systemowy"] != null && (bool)pa["Systemowy"]) systemowy = true;

                        // Argument positions must match the numbered placeholders in rapSqlString.
                        // CzyAktywny becomes 1 only when the value equals boolean true, and
                        // Zmodyfikowany is always written as 0. Both dates are turned into text
                        // with the pattern yyyyMMdd HH:mm:ss:fff before quoting.
                        str = string.Format(rapSqlString,
                                ToSql(pa["NazwaWidokuDanych"]), //0
                                ToSql(pa["DefinicjaRaportu"]), //1
                                ToSql(pa["TypRaportu"]), //2
                                ToSql(pa["Nazwa"]), //3
                                ToSql(pa["Opis"]), //4
                                ToSql(pa["Grupa"]), //5
                                ToSql(pa["NazwaModulu"]), //6
                                ToSql(pa["Parametry"]), //7
                                ToSql(pa["KonfiguracjaWywolania"]), //8
                                ToSql(pa["KonfiguracjaPowiazanDokumentow"]), //9
                                object.Equals(pa["CzyAktywny"], true) ? 1 : 0, //10
                                ToSql(pa["Klucz"]), //11
                                ToSql(pa["Wyglad"]), //12
                                ToSql(pa["Aplikacje"]),//13
                                ToSql(pa["KodModuluBiznesowego"]),//14
                               0,//15
                                systemowy ? 1 : 0,//16
                              ToSql(((DateTime)pa["DataUtworzenia"]).ToString("yyyyMMdd HH:mm:ss:fff")),//17
                              ToSql(((DateTime)pa["DataModyfikacji"]).ToString("yyyyMMdd HH:mm:ss:fff")),//18
                              ToSql(pa["Funkcjonalnosci"]),//19
                              ToSql(pa["Guid"]) //20
                                );
                    }
                    catch (Exception eee)
                    {
                        finished(null, new AsyncArgs<string>() { Error = eee });
                        return;

                    };
                    finished(null, new AsyncArgs<string>() { Key = str });       
                }

                );

        }


        private static string rapSqlString
            =
@"
declare @idRaportu bigint
select @idRaportu = idraportu from rapraport where klucz = {11}

if (@idRaportu is null)
begin
  insert into rapRaport (klucz, idwidokudanych, idtypuraportu,idgrupyraportow,idmodulu) values ({11},1,1,1,1)
  select @idRaportu = @@identity
end

declare @IdWidokuDanych bigint
declare @IdTypuRaportu bigint
declare @IdGrupyRaportow bigint
declare @IdModulu bigint
declare @IdRodzajuWygladuRaportu int

select @IdWidokuDanych = IdWidokuDanych from rapWidokDanych where nazwa = {0}
select @IdTypuRaportu = IdTypuRaportu from rapTypRaportu where Nazwa = {2}
select @IdGrupyRaportow = IdGrupyRaportow from rapGrupaRaportow where Nazwa = {5}
select @IdModulu = IdModulu from rapModul where Nazwa = {6}
select @IdRodzajuWygladuRaportu = IdRodzajuWygladuRaportu  from rapRodzajWygladuRaportu where Nazwa = {12}

UPDATE [rapRaport]
   SET [IdWidokuDanych] = @IdWidokuDanych
      ,[DefinicjaRaportu] = {1}
      ,[IdTypuRaportu] = @IdTypuRaportu
      ,[Nazwa] = {3}
      ,[Opis] = {4}
      ,[IdGrupyRaportow] = @IdGrupyRaportow
      ,[IdModulu] = @IdModulu
      ,[Parametry] = {7}
      ,[KonfiguracjaWywolania] = {8}
      ,[KonfiguracjaPowiazanDokumentow] = {9}
      ,[CzyAktywny] = {10}
      --,[Klucz] = {11}
      ,[IdRodzajuWygladuRaportu] = @IdRodzajuWygladuRaportu
      ,[Aplikacje] = {13}
      ,[KodModuluBiznesowego] = {14}
      ,[Zmodyfikowany] = {15}
      ,[Systemowy] = {16}
      ,[DataUtworzenia] = {17}
      ,[DataModyfikacji] = {18}
      ,[Funkcjonalnosci] = {19}
      ,[Guid] = {20}
 WHERE IdRaportu=@IdRaportu";

        /// <summary>
        /// Left joins keep the report when a lookup row is missing, giving a null name for it. The
        /// column aliases are the names later read through the property accessor.
        /// </summary>
        private static string rapQuery
            = @"select rapRaport.*
,t.Nazwa TypRaportu,w.Nazwa NazwaWidokuDanych,m.Nazwa NazwaModulu,wg.Nazwa Wyglad,g.Nazwa Grupa from dbo.rapRaport with (nolock) 
left join dbo.rapTypRaportu t on (rapRaport.IdTypuRaportu=t.IdTypuRaportu) left join dbo.rapWidokDanych w on (rapRaport.IdWidokuDanych=w.IdWidokuDanych) left join dbo.rapModul m on (rapRaport.IdModulu=m.IdModulu) left join dbo.rapRodzajWygladuRaportu wg on (wg.IdRodzajuWygladuRaportu=rapRaport.IdRodzajuWygladuRaportu) left join dbo.rapGrupaRaportow g on (rapRaport.IdGrupyRaportow=g.IdGrupyRaportow) 
where rapRaport.idRaportu = {0}";

    }
}
