/*
 * Builds T-SQL text that inserts or updates a row in rapWidokDanych from a data-view definition.
 * Both public builders accept either an XmlDocument or a DelayedDeserializator. For an
 * XmlDocument, QueryHelper turns the root element's child values into SQL literals. A
 * DelayedDeserializator is deserialized to a DataViewSimpleContainer, and its properties go
 * through the private ToSql overloads. Either way, String.Format drops the literals into the
 * numbered placeholders of the two template strings at the end of the class, so argument order
 * must match placeholder numbers.
 */
using System;
using System.Xml;
using SELTENIX.Core.Interfaces;
using SELTENIX.SerializationTypes.Reporting;

namespace SELTENIX.ERP.Report.BO.DatabaseInstallHandling
{
    public class WidokiQueries
    {
        /// <summary>
        /// Turns a string into an N-prefixed Unicode literal, doubling each single quote so it
        /// stays inside the literal; for example it's becomes N'it''s'. Null becomes the bare
        /// keyword null, not a quoted string.
        /// </summary>
        private static string ToSql(string str)
        {
            if (str == null)
                return "null";
            return "N'" + str.Replace("'", "''") + "'";
        }
        /// <summary>
        /// Null gives the keyword null; otherwise the Guid's text form, made only of hex digits and
        /// hyphens, is wrapped in plain single quotes without escaping.
        /// </summary>
        private static string ToSql(Guid? str)
        {
            if (str == null)
                return "null";
            return "'" + str.ToString() + "'";
        }
        /// <summary>
        /// Writes year-month-day order with milliseconds, which the set dateformat 'ymd' prefix of
        /// both templates makes SQL Server read in that order.
        /// </summary>
        private static string ToSql(DateTime? dt)
        {
            if (dt == null)
                return "null";
            return "'" + dt.Value.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
        }
        /// <summary>
        /// Argument i fills placeholder {i} of insertWidokDanych, so the list follows that
        /// template's column order. A container that is not an XmlDocument must be a
        /// DelayedDeserializator yielding a DataViewSimpleContainer; otherwise an as cast gives
        /// null and the next member access throws NullReferenceException.
        /// </summary>
        public static string MakeInsertWidokScript(object container) {
            if (container is XmlDocument)
            {
                XmlElement node = (container as XmlDocument).DocumentElement;

                return String.Format(insertWidokDanych,
                    QueryHelper.GetNodeValueForSql(node, "Nazwa", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Query", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Schema", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Parametry", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "KonfiguracjaZrodlaDanych", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Aplikacje", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "KodModuluBiznesowego", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Zmodyfikowany", DataTypeEnum.Integer),
                    QueryHelper.GetNodeValueForSql(node, "Systemowy", DataTypeEnum.Integer),
                    QueryHelper.GetNodeValueForSql(node, "DataUtworzenia", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "DataModyfikacji", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "IdZapytania", DataTypeEnum.Integer),
                    QueryHelper.GetNodeValueForSql(node, "Guid", DataTypeEnum.UniqueIdentifier)
                    );
            }
            else
            {
                DelayedDeserializator node = container as DelayedDeserializator;

                DataViewSimpleContainer dataViewContainer = node.Deserialize() as DataViewSimpleContainer;

                // On this path Zmodyfikowany is always 0, Systemowy is mapped from bool to 1 or 0,
                // and IdZapytania is the literal null, as none of these is read from the
                // container.
                return String.Format(insertWidokDanych,
                    ToSql(dataViewContainer.Nazwa),
                    ToSql(dataViewContainer.Query),
                    ToSql(dataViewContainer.Schema),
                    ToSql(dataViewContainer.Parametry),
                    ToSql(dataViewContainer.KonfiguracjaZrodlaDanych),
                    ToSql(dataViewContainer.Aplikacje),
                    ToSql(dataViewContainer.KodModuluBiznesowego),
                    0,
                    dataViewContainer.Systemowy ? 1 : 0,
                    ToSql(dataViewContainer.DataUtworzenia),
                    ToSql(dataViewContainer.DataModyfikacji),
                    "null",
                    ToSql(dataViewContainer.Guid)
                    );
            }
        }

        /// <summary>
        /// Takes the same first twelve values as the insert builder but no Guid, because
        /// updateWidokDanych has no {12}. The name in {0} is used only in the WHERE clause, so the
        /// row is found by Nazwa and its name is left unchanged.
        /// </summary>
        public static string MakeUpdateWidokScript(object container)
        {
            if (container is XmlDocument)
            {
                XmlElement node = (container as XmlDocument).DocumentElement;

                return String.Format(updateWidokDanych,
                    QueryHelper.GetNodeValueForSql(node, "Nazwa", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Query", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Schema", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Parametry", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "KonfiguracjaZrodlaDanych", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Aplikacje", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "KodModuluBiznesowego", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "Zmodyfikowany", DataTypeEnum.Integer),
                    QueryHelper.GetNodeValueForSql(node, "Systemowy", DataTypeEnum.Integer),
                    QueryHelper.GetNodeValueForSql(node, "DataUtworzenia", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "DataModyfikacji", DataTypeEnum.String),
                    QueryHelper.GetNodeValueForSql(node, "IdZapytania", DataTypeEnum.Integer)
                    );
            }
            else
            {
                DelayedDeserializator node = container as DelayedDeserializator;

                DataViewSimpleContainer dataViewContainer = node.Deserialize() as DataViewSimpleContainer;

                return String.Format(updateWidokDanych,
                    ToSql(dataViewContainer.Nazwa),
                    ToSql(dataViewContainer.Query),
                    ToSql(dataViewContainer.Schema),
                    ToSql(dataViewContainer.Parametry),
                    ToSql(dataViewContainer.KonfiguracjaZrodlaDanych),
                    ToSql(dataViewContainer.Aplikacje),
                    ToSql(dataViewContainer.KodModuluBiznesowego),
                    0,
                    dataViewContainer.Systemowy ? 1 : 0,
                    ToSql(dataViewContainer.DataUtworzenia),
                    ToSql(dataViewContainer.DataModyfikacji),
                    "null"
                    );
            }
        }

        /// <summary>
        /// Values arrive already formatted as SQL literals, so the template adds no quotes; any
        /// literal brace added here would need doubling for String.Format.
        /// </summary>
        public static string insertWidokDanych = @"set dateformat 'ymd' INSERT INTO [rapWidokDanych]
           ([Nazwa]
           ,[Query]
           ,[Schema]
           ,[Parametry]
           ,[KonfiguracjaZrodlaDanych]
           ,[Aplikacje]
           ,[KodModuluBiznesowego]
           ,[Zmodyfikowany]
           ,[Systemowy]
           ,[DataUtworzenia]
           ,[DataModyfikacji]
           ,[IdZapytania]
           ,[Guid])

     VALUES
           ({0}
           ,{1}
           ,{2}
           ,{3}
           ,{4}
           ,{5}
           ,{6}
           ,{7}
           ,{8}
           ,{9}
           ,{10}
           ,{11}
           ,{12})";

        /// <summary>
        /// Every row whose name matches {0} gets columns {1} to {11} overwritten.
        /// </summary>
        public static string updateWidokDanych = @"set dateformat 'ymd' UPDATE[rapWidokDanych]
   SET 
      [Query] = {1}
      ,[Schema] = {2}
      ,[Parametry] = {3}
      ,[KonfiguracjaZrodlaDanych] = {4}
      ,[Aplikacje] = {5}
      ,[KodModuluBiznesowego] = {6}
      ,[Zmodyfikowany] = {7}
      ,[Systemowy] = {8}
      ,[DataUtworzenia] = {9}
      ,[DataModyfikacji] = {10}
      ,[IdZapytania] = {11}
 WHERE nazwa = {0}";
    }
}
