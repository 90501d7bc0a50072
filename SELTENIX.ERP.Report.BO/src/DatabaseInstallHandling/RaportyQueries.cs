/*
 * Builds T-SQL scripts that insert or update one row of rapRaport from a report description, which
 * arrives either as an XmlDocument or as a DelayedDeserializator that yields a
 * ReportSimpleContainer. Both public methods fill the same placeholder list {0}..{20} of a shared
 * template, so a value's argument position, not its name, decides which column it lands in. The
 * templates first resolve the names of the data view, report type, group, module and appearance
 * kind to ids through T-SQL variables, then use those variables in the statement. The private
 * ToSql overloads turn object-path values into SQL literals, while the XML path gets its literals
 * from QueryHelper.GetNodeValueForSql.
 */
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.SerializationTypes.Reporting;
using SELTENIX.ERP.Report.BO;
using System.Xml;
using System;

namespace SELTENIX.ERP.Report.BO.DatabaseInstallHandling
{
    /// <summary>
    /// Holds the two templates as static strings together with the static methods that format them;
    /// nothing here runs the script.
    /// </summary>
    public class RaportyQueries
    {



        public static string insertRaport =
        @"set dateformat 'ymd' 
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

INSERT INTO [rapRaport]
/*0*/          ([IdWidokuDanych] 
/*1*/          ,[DefinicjaRaportu]
/*2*/          ,[IdTypuRaportu] 
/*3*/          ,[Nazwa]           
/*4*/          ,[Opis]
/*5*/          ,[IdGrupyRaportow]
/*6*/          ,[IdModulu]
/*7*/          ,[Parametry]
/*8*/          ,[KonfiguracjaWywolania]
/*9*/          ,[KonfiguracjaPowiazanDokumentow]
/*10*/          ,[CzyAktywny]
/*11*/          ,[Klucz]
/*12*/          ,[IdRodzajuWygladuRaportu]
/*13*/          ,[Aplikacje]
/*14*/          ,[KodModuluBiznesowego]
/*15*/          ,[Zmodyfikowany]
/*16*/          ,[Systemowy]
/*17*/          ,[DataUtworzenia]
/*18*/          ,[DataModyfikacji]
/*19*/          ,[Funkcjonalnosci]
/*20*/          ,[Guid]
)
     VALUES
           (@IdWidokuDanych
           ,{1}  
           ,@IdTypuRaportu
           ,{3} 
           ,{4} 
           ,@IdGrupyRaportow
           ,@IdModulu 
           ,{7}
           ,{8}
           ,{9}
           ,{10}
           ,{11}
           ,@IdRodzajuWygladuRaportu
           ,{13}
           ,{14}
           ,{15}
           ,{16}
           ,{17}
           ,{18}
           ,{19}
           ,{20}
           )";
        
         /// <summary>
         /// Uses the same placeholder numbering as insertRaport, so one argument layout serves
         /// both. The row is matched by Klucz ({11}), and CzyAktywny, Klucz and Guid keep their
         /// stored values because their SET lines are SQL comments or absent. An argument for {10}
         /// must still be supplied, because string.Format parses every index it finds, including
         /// those inside SQL comments.
         /// </summary>
         public static string updateRaport =
        @"set dateformat 'ymd' 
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
      --,[CzyAktywny] = {10}
      --,[Klucz] = {11}
      ,[IdRodzajuWygladuRaportu] = @IdRodzajuWygladuRaportu
      ,[Aplikacje] = {13}
      ,[KodModuluBiznesowego] = {14}
      ,[Zmodyfikowany] = {15}
      ,[Systemowy] = {16}
      ,[DataUtworzenia] = {17}
      ,[DataModyfikacji] = {18}
      ,[Funkcjonalnosci] = {19}
 WHERE Klucz={11}";

        /// <summary>
        /// Renders text as an N-prefixed Unicode literal with each apostrophe doubled, so it's
        /// becomes N'it''s'; null becomes the bare word null.
        /// </summary>
        private static string ToSql(string str)
        {
            if (str == null) return "null";
            return "N'" + str.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Quotes the Guid's text form for a uniqueidentifier column; a null Guid becomes null
        /// without quotes.
        /// </summary>
        private static string ToSql(Guid? str)
        {
            if (str == null) return "null";
            return "'"+str.ToString()+"'";
        }

        /// <summary>
        /// Writes the date as year-month-day with milliseconds, the order the scripts declare with
        /// set dateformat 'ymd'; null becomes null.
        /// </summary>
        private static string ToSql(DateTime? dt)
        {
            if (dt == null) return "null";
            else return "'" + ((DateTime)dt).ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
        }



        /// <summary>
        /// Produces the INSERT script. The container must be either an XmlDocument or a
        /// DelayedDeserializator whose Deserialize result is a ReportSimpleContainer, because every
        /// other type goes to the else branch.
        /// </summary>
        public static string MakeInsertRaportScript(object container)
        {
            var doc = container as XmlDocument;
            if (doc != null)
            {
                var raportNode = doc.DocumentElement;
                return string.Format(insertRaport,
                QueryHelper.GetNodeValueForSql(raportNode, "WidokDanych", DataTypeEnum.String) /*0*/
                , QueryHelper.GetNodeValueForSql(raportNode, "DefinicjaRaportu", DataTypeEnum.String) /*1*/
                , QueryHelper.GetNodeValueForSql(raportNode, "TypRaportu", DataTypeEnum.String) /*2*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Nazwa", DataTypeEnum.String) /*3*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Opis", DataTypeEnum.String) /*4*/
                , QueryHelper.GetNodeValueForSql(raportNode, "GrupaRaportow", DataTypeEnum.String) /*5*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Modul", DataTypeEnum.String) /*6*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Parametry", DataTypeEnum.String) /*7*/
                , QueryHelper.GetNodeValueForSql(raportNode, "KonfiguracjaWywolania", DataTypeEnum.String) /*8*/
                , QueryHelper.GetNodeValueForSql(raportNode, "KonfiguracjaPowiazanDokumentow", DataTypeEnum.String) /*9*/
                , QueryHelper.GetNodeValueForSql(raportNode, "CzyAktywny", DataTypeEnum.Integer) /*10*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Klucz", DataTypeEnum.String) /*11*/
                , QueryHelper.GetNodeValueForSql(raportNode, "RodzajWygladuRaportu", DataTypeEnum.String) /*12*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Aplikacje", DataTypeEnum.String) /*13*/
                , QueryHelper.GetNodeValueForSql(raportNode, "KodModuluBiznesowego", DataTypeEnum.String) /*14*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Zmodyfikowany", DataTypeEnum.Integer) /*15*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Systemowy", DataTypeEnum.Integer) /*16*/
                , QueryHelper.GetNodeValueForSql(raportNode, "DataUtworzenia", DataTypeEnum.String) /*17*/
                , QueryHelper.GetNodeValueForSql(raportNode, "DataModyfikacji", DataTypeEnum.String) /*18*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Funkcjonalnosci", DataTypeEnum.String) /*19*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Guid", DataTypeEnum.UniqueIdentifier) /*20*/
                );

            }
            else
            {
                // For any non-XML container, the report is obtained by calling Deserialize, and
                // the result is used as a ReportSimpleContainer.
                var d = container as DelayedDeserializator;
                var r = d.Deserialize() as ReportSimpleContainer;
                // Keeps the same order as the XML path, but Zmodyfikowany ({15}) is always written
                // as 0 and the Systemowy flag becomes 1 or 0. CzyAktywny is passed without ToSql,
                // so its own string form goes into the script as it is.
                return string.Format(insertRaport
                , ToSql(r.WidokDanych)
                , ToSql(r.DefinicjaRaportu)
                , ToSql(r.TypRaportu)
                , ToSql(r.Nazwa)
                , ToSql(r.Opis)
                , ToSql(r.GrupaRaportow)
                , ToSql(r.Modul)
                , ToSql(r.Parametry)
                , ToSql(r.KonfiguracjaWywolania)
                , ToSql(r.KonfiguracjaPowiazanDokumentow)
                , r.CzyAktywny
                , ToSql(r.Klucz)
                , ToSql(r.RodzajWygladuRaportu)
                , ToSql(r.Aplikacje)
                , ToSql(r.KodModuluBiznesowego)
                , 0
                , (r.Systemowy) ? 1 : 0
                , ToSql(r.DataUtworzenia)
                , ToSql(r.DataModyfikacji)
                , ToSql(r.Funkcjonalnosci)
                , ToSql(r.Guid)
);

            }
        }

        /// <summary>
        /// Produces the UPDATE script from the same two container kinds; only twenty arguments are
        /// passed because updateRaport stops at {19} and does not touch Guid.
        /// </summary>
        public static string MakeUpdateRaportScript(object container)
        {
            var doc = container as XmlDocument;
            if (doc != null)
            {
                var raportNode = doc.DocumentElement;
                // Unlike the insert's XML path, Zmodyfikowany is fixed at 0 here instead of being
                // read from the document, so an update always sets that column to 0.
                return string.Format(updateRaport,
                QueryHelper.GetNodeValueForSql(raportNode, "WidokDanych", DataTypeEnum.String) /*0*/
                , QueryHelper.GetNodeValueForSql(raportNode, "DefinicjaRaportu", DataTypeEnum.String) /*1*/
                , QueryHelper.GetNodeValueForSql(raportNode, "TypRaportu", DataTypeEnum.String) /*2*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Nazwa", DataTypeEnum.String) /*3*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Opis", DataTypeEnum.String) /*4*/
                , QueryHelper.GetNodeValueForSql(raportNode, "GrupaRaportow", DataTypeEnum.String) /*5*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Modul", DataTypeEnum.String) /*6*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Parametry", DataTypeEnum.String) /*7*/
                , QueryHelper.GetNodeValueForSql(raportNode, "KonfiguracjaWywolania", DataTypeEnum.String) /*8*/
                , QueryHelper.GetNodeValueForSql(raportNode, "KonfiguracjaPowiazanDokumentow", DataTypeEnum.String) /*9*/
                , QueryHelper.GetNodeValueForSql(raportNode, "CzyAktywny", DataTypeEnum.Integer) /*10*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Klucz", DataTypeEnum.String) /*11*/
                , QueryHelper.GetNodeValueForSql(raportNode, "RodzajWygladuRaportu", DataTypeEnum.String) /*12*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Aplikacje", DataTypeEnum.String) /*13*/
                , QueryHelper.GetNodeValueForSql(raportNode, "KodModuluBiznesowego", DataTypeEnum.String) /*14*/
                , 0 /*15*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Systemowy", DataTypeEnum.Integer) /*16*/
                , QueryHelper.GetNodeValueForSql(raportNode, "DataUtworzenia", DataTypeEnum.String) /*17*/
                , QueryHelper.GetNodeValueForSql(raportNode, "DataModyfikacji", DataTypeEnum.String) /*18*/
                , QueryHelper.GetNodeValueForSql(raportNode, "Funkcjonalnosci", DataTypeEnum.String) /*19*/
                );

            }
            else
            {
                // Has the same precondition as the insert: a container that is not an XmlDocument
                // must deserialize to a ReportSimpleContainer.
                var d = container as DelayedDeserializator;
                var r = d.Deserialize() as ReportSimpleContainer;
                // The argument order mirrors the insert's object path without Guid; Klucz at {11}
                // is what selects the row in the WHERE clause.
                return string.Format(updateRaport
                , ToSql(r.WidokDanych) /*0*/
                , ToSql(r.DefinicjaRaportu) /*1*/
                , ToSql(r.TypRaportu) /*2*/
                , ToSql(r.Nazwa) /*3*/
                , ToSql(r.Opis) /*4*/
                , ToSql(r.GrupaRaportow) /*5*/
                , ToSql(r.Modul) /*6*/
                , ToSql(r.Parametry) /*7*/
                , ToSql(r.KonfiguracjaWywolania) /*8*/
                , ToSql(r.KonfiguracjaPowiazanDokumentow) /*9*/
                , r.CzyAktywny /*10*/
                , ToSql(r.Klucz) /*11*/
                , ToSql(r.RodzajWygladuRaportu) /*12*/
                , ToSql(r.Aplikacje) /*13*/
                , ToSql(r.KodModuluBiznesowego) /*14*/
                , 0 /*15*/
                , (r.Systemowy) ? 1 : 0 /*16*/
                , ToSql(r.DataUtworzenia) /*17*/
                , ToSql(r.DataModyfikacji) /*18*/
                , ToSql(r.Funkcjonalnosci) /*19*/
                );
            }

        }
    }
}
