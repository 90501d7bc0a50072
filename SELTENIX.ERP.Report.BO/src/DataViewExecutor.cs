/*
 * Builds a SQL query by substituting a data view's parameter operators into its query template,
 * then runs it through the CSLA data portal, either blocking or with a callback. The returned XML
 * text becomes a DataSetForReports. MakeQuery runs before the query object is created and stores
 * its result in QueryString. After reading, company data and the current session are merged in as
 * extra tables. Every table without a parent relation becomes a root so that its fields get
 * display names.
 */
using System;
using System.Text;
using Csla;
using System.Data;
using System.IO;
using System.Xml;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.ERP.Report.BO
{
    public class DataViewExecutor
    {
        private rapWidokDanych _wd;

        public DataViewExecutor(rapWidokDanych wd)
		{
			_wd = wd;
		}

        private string _queryString;
        public string QueryString
        { 
            get { return _queryString; }
            private set { _queryString = value; }
        }

        System.Globalization.CultureInfo enUsCi = new System.Globalization.CultureInfo("en-US");


        /// <summary>
        /// Returns null without querying when there is no data view or its query template is empty;
        /// otherwise it blocks until the query finishes.
        /// </summary>
        public DataSetForReports GetDataSet(bool useSchema)
        {
            if (_wd == null || _wd.Query.IsNullOrEmpty())
                return null;

            QueryString = MakeQuery();
            

            Procedures.ReadDataDataSetQuery rapQ = new Procedures.ReadDataDataSetQuery(QueryString);
            rapQ.CommandTimeout = 900; // A long-running query, 15mins
            DataPortal.Execute(rapQ);

            var rds = AfterDataRead(useSchema, rapQ.DataSet);
            return rds;
        }

        /// <summary>
        /// Always reports through finished rather than by return value or throw. An empty query
        /// gives an empty result scheduled through Sync, while a portal error or an exception in
        /// AfterDataRead is passed in Error.
        /// </summary>
        public void BeginGetDataSet(bool useSchema, EventHandler<SELTENIX.Core.Interfaces.EventArgs<DataSetForReports>> finished)
        {
            if (_wd == null || _wd.Query.IsNullOrEmpty())
            {
                Sync.SynchronizeDelayed(0, () =>
                    {
                        finished(this, new SELTENIX.Core.Interfaces.EventArgs<DataSetForReports>());
                    });
                
                return;
            }

            QueryString = MakeQuery();


            Procedures.ReadDataDataSetQuery rapQ = new Procedures.ReadDataDataSetQuery(QueryString);
            rapQ.CommandTimeout = 900; // A long-running query, 15mins
            rapQ.BeginExecute((o, e) =>
                {
                    if (e.Error != null)
                        finished(this, new SELTENIX.Core.Interfaces.EventArgs<DataSetForReports>() { Error = e.Error });
                    else
                        try
                        {
                            var ds = e.Object.DataSet;

                            var rds = AfterDataRead(useSchema, ds);
                            finished(this, new SELTENIX.Core.Interfaces.EventArgs<DataSetForReports>(rds));
                        }
                        catch (Exception ex)
                        {
                            finished(this, new SELTENIX.Core.Interfaces.EventArgs<DataSetForReports>() { Error = ex });
                        }
                });
        }

		public DaneFirmy DaneFirmy { get; set; }

		/// <summary>
		/// Rebuilds one XML document by concatenating the first column of every row of the first
		/// result table in row order, skipping null cells, so a document split across rows is
		/// joined back together.
		/// </summary>
		private DataSetForReports AfterDataRead(bool useSchema, DataSet rds)
		{
		    var stb = new StringBuilder();
            foreach (DataRow r in rds.Tables[0].Rows)
                if (r[0] != System.DBNull.Value)
                    stb.Append((string)(r[0]));

            string cs = stb.ToString();
		    DataSetForReports ds = new DataSetForReports();

			// The stored schema is loaded before the data so that the data is read against its
			// tables and types.
			if ( useSchema ) 
			{
				if ( !_wd.Schema.IsNullOrEmpty() )
				{
					var xtrSchema = XmlReader.Create(new StringReader(_wd.Schema));
					ds.ReadXmlSchema(xtrSchema);
				}
			}

			// An empty result leaves the set without query data, but the company and session
			// tables are still added below.
			if (cs != "")
			{
                var xtrData = XmlReader.Create(new StringReader(cs));
				ds.ReadXml(xtrData, XmlReadMode.InferTypedSchema);
			}

			// Uses the data set's name, as it stands after reading schema and data, as the data
			// source name shown to the designer.
			ds.DataSourceName = ds.DataSetName;

			XmlReader xtr = null;
			// A DaneFirmy set on this instance takes precedence over the one from Ops; with
			// neither, no company tables are added.
			if (DaneFirmy != null || Ops.DaneFirmy != null)
			{
				string xmlDaneFirmy = (DaneFirmy ?? Ops.DaneFirmy).GetXmlString();
				xtr = XmlReader.Create(new StringReader(xmlDaneFirmy));
				ds.ReadXml(xtr, XmlReadMode.ReadSchema);
			}


		    string userName = Ops.CurrentSession.User.UserName;

		    string xmlSession = Ops.CurrentSession.GetXmlString();
		    xtr = XmlReader.Create(new StringReader(xmlSession));
            ds.ReadXml(xtr, XmlReadMode.ReadSchema);


            // Only tables that hang off no parent relation become roots; GetFieldDisplayName
            // returns null for fields whose first accessor names any other table.
            foreach (DataTable dt in ds.Tables)
			{
				if (dt.ParentRelations.Count == 0)
					ds.Roots.Add(dt.TableName);
			}

			return ds;
		}
        

        /// <summary>
        /// Formats a value as SQL literal text: a DateTime becomes quoted yyyyMMdd text, and
        /// decimal, double and float use en-US so the separator is a period, e.g. 1234.5 stays
        /// "1234.5" rather than "1234,5". Other types use ToString.
        /// </summary>
        private string GetPureSqlFormatting(object paramValue)
        {
            var t = paramValue.GetType();

            if (t == typeof(DateTime))
                return "'"+((DateTime)paramValue).ToString("yyyyMMdd")+"'";
            else if (t == typeof(decimal))
                return ((decimal) paramValue).ToString(enUsCi);
            else if (t == typeof(double))
                return ((double)paramValue).ToString(enUsCi);
            else if (t == typeof(float))
                return ((float)paramValue).ToString(enUsCi);
            else
                return paramValue.ToString();
        }



        /// <summary>
        /// Returns the operator's own SQL fragment, or for a complex maker the Where part of its
        /// query element after setting its field name. Other operators give null, and
        /// string.Replace with a null replacement removes the placeholder.
        /// </summary>
        private string GetSqlStringFromParamOperatorValue(IParamOperator paramOp, string fieldName, string modifier)
        {
            if (paramOp is ISqlFilterStringMaker)
            {
                return ((ISqlFilterStringMaker)paramOp).MakeFilterString(fieldName, modifier);
            }
            else if (paramOp is IComplexSqlFilterMaker)
            {
                var cm = (IComplexSqlFilterMaker)paramOp;
                cm.FieldName = fieldName;
                var el = cm.MakeQueryElement(fieldName);
                
                return el.Where;
            }

            return null;
        }


        public string MakeQuery()
        {
            var tmp = _wd.Query;
            
            // An operator is active when it is used or required and has a value. An active
            // operator replaces both {Name} and its modifier placeholders; an inactive one
            // replaces only the modifier forms and leaves {Name} untouched.
            foreach (IParamOperator paramOp in _wd.ParamOperators.Values)
            {
                if ((paramOp.UseValue || paramOp.IsRequired) && paramOp.Value != null)
                {
                    // Wartosc parametru ustawiona
                    tmp = PutOperatorValues(tmp, paramOp, false);
                }
                else
                {
                    tmp = PutOperatorValues(tmp, paramOp, true);
                }
            }

            // In the second pass, operators sharing a Specification.Group are combined into one
            // condition that replaces the {Group} placeholder; an empty group key is left alone.
            var groupedOps = _wd.ParamOperators.Values.GroupBy(p => p.Specification.Group);
            
            foreach (var opGroup in groupedOps)
            {
                string srcKey = opGroup.Key;

                if (srcKey.IsNullOrEmpty())
                    continue;

                var stb = new StringBuilder();
                
                foreach (var op in opGroup)
                {
                    if ((op.IsRequired || op.UseValue) && op.Value != null)
                    {
                        // Active conditions are joined with " and ", e.g. "a = 1" plus a complex
                        // "b = 2" give "a = 1 and (b = 2)".
                        if (stb.Length > 0) stb.Append(" and ");
                        var fieldName = (op.Specification as FilterSpec).FieldName;

                        if (op is ISqlFilterStringMaker)
                        {
                            var s = ((ISqlFilterStringMaker)op).MakeFilterString(fieldName, null);
                            if (s != null)
                                stb.Append(s);
                        }
                        else if (op is IComplexSqlFilterMaker)
                        {
                            var cm = (IComplexSqlFilterMaker) op;
                            cm.FieldName = fieldName;
                            var el = cm.MakeQueryElement(fieldName);
                            if (el.Where != null) stb.Append("(").Append(el.Where).Append(")");
                        }
                    }
                }

                // A group whose key contains "filter" in any case gets " 1=1 " when no condition
                // applies, so a surrounding WHERE stays valid; other empty groups become an empty
                // string.
                if (stb.Length == 0)
                {
                    if(opGroup.Key.ToLower().Contains("filter"))
                        stb.Append(" 1=1 ");
                }

                tmp = tmp.Replace("{" + srcKey + "}", stb.ToString());
            }

            var s1 = tmp;
            return s1;
        }



        /// <summary>
        /// Replaces the modifier placeholders of one operator, of the form {Name, one separator
        /// character, Modifier}. The plain {Name} is replaced first unless omitMain is set.
        /// </summary>
        private string PutOperatorValues(string tmp, IParamOperator paramOp, bool omitMain)
        {
            if(!omitMain)
                tmp = tmp.Replace("{" + paramOp.Name + "}", GetSqlStringFromParamOperatorValue(paramOp, "", null));

            int from = 0;
            while (true)
            {
                var s1 = "{" + paramOp.Name;
                var start = tmp.IndexOf(s1, from);
                
                if (start != -1 && tmp.Length > start + s1.Length)
                {
                    char c = tmp[start + s1.Length];
                    // A following letter, digit or underscore means a longer parameter name, and
                    // '}' means the plain placeholder; both are skipped by searching again one
                    // character later.
                    if (Char.IsLetterOrDigit(c) || c == '_' || c == '}')
                    {
                        from = start + 1;
                        continue;
                    }
                }
                
                // The modifier starts one character after the name: for name Date, "{Date:From}"
                // gives end 10 and Substring(6, 4), which is "From".
                if (start != -1)
                {
                    string s2 = tmp.Substring(start);
                    int end = s2.IndexOf('}');
                    string s3 = s2.Substring(0, end + 1);
                    string modifier = s2.Substring(s1.Length + 1, end - s1.Length - 1);

                    // The Use modifier becomes 1 or 0 from UseValue alone, whether or not a value
                    // is set. Replace swaps every identical occurrence at once, so the next search
                    // can start from the same position.
                    if(modifier == "Use")
                    {
                        tmp = tmp.Replace(s3, paramOp.UseValue ? "1" : "0");
                    }
                    else
                        tmp = tmp.Replace(s3, GetSqlStringFromParamOperatorValue(paramOp, "", modifier));
                }
                else
                    break;
            }
            return tmp;
        }
    }
}
