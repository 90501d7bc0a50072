/*
 * Uses reflection over the executing assembly to build a list of TestItem entries. Each entry
 * sends one SQL string to the free-query provider registered for konKontrahent and records "Ok" or
 * "Error". Types deriving directly from FullTextQuerySettings are instantiated and yield Clean and
 * Filtered tests, plus WithTestData variants. For every other type, the static fields holding
 * TestableFormattedQueryString, SelectByIdQuerySettings or FullTextQuerySettings values are turned
 * into tests. testableQueriesType holds the type currently being scanned, and the per-field
 * builders read it for names, so they must run during that type's iteration. The list goes to the
 * finished callback synchronously once the scan ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Reflection;
using SELTENIX.Core.Controls.AutoComplete;
using Csla.Reflection;
using SELTENIX.ERP.Mag.BO;
using Csla;

namespace SELTENIX.ERP.Mag.Client.UiTests
{
    class SqlQueriesTestsLoader : IUiTestsLoader
    {
        Type lookupQueriesType;
        /// <summary>
        /// Set for each scanned type before its fields are processed; builders read it at build
        /// time, not inside the test delegates.
        /// </summary>
        Type testableQueriesType;

        public void BeginRegisterTests(EventHandler<EventArgs<List<TestItem>>> finished)
        {
            List<TestItem> itms = new List<TestItem>();
            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
            {
                // The BaseType check matches direct subclasses only; deeper descendants fall
                // through to the static-field scan. Activator needs a parameterless constructor,
                // and a failure here is not caught.
                if(type.BaseType== typeof(FullTextQuerySettings))
                {
                    FullTextQuerySettings ftqs = (FullTextQuerySettings)Activator.CreateInstance(type);
                    if(ftqs!=null)
                        MakeFreeQueryTests(ftqs, type.FullName, itms);
                    continue;
                }
                testableQueriesType = type;
                FieldInfo[] flds = testableQueriesType.GetFields();
                // GetFields() returns public instance and static fields, and this call adds the
                // non-public static ones. MakeTests drops instance fields, so no field is handled
                // twice.
                FieldInfo[] stflds = testableQueriesType.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                MakeTests(itms,flds);
                MakeTests(itms, stflds);
            }

            finished(this, new EventArgs<List<TestItem>>(itms));
        }

        private void MakeTests(List<TestItem> tests, FieldInfo[] fields)
        {
            foreach (FieldInfo s in fields)
            {
                // Instance fields are skipped because every value below is read with
                // GetValue(null).
                if (!s.IsStatic)
                    continue; 
                
                // A failure on one field is reported with its declaring type and field name, and
                // the loop moves on to the next field.
                try{
                // Field types are compared exactly, so a field declared as a subclass of one of
                // these types produces no test.
                if (s.FieldType == typeof(TestableFormattedQueryString) && s.IsStatic)
                {
                    TestableFormattedQueryString tfqs = (TestableFormattedQueryString)s.GetValue(null);
                    if (tfqs!=null)
                    {
                        MakeFormattedSelectTest(tfqs, s, tests);
                    }
                    continue;
                }

                if (s.FieldType == typeof(SelectByIdQuerySettings))
                {
                    SelectByIdQuerySettings sbiqs = (SelectByIdQuerySettings)s.GetValue(null);
                    if (sbiqs != null)
                    {
                        MakeUidQueryTest(sbiqs, s, tests);
                    }
                    continue;
                }

                if (s.FieldType == typeof(FullTextQuerySettings))
                {
                    FullTextQuerySettings ftqs = (FullTextQuerySettings)s.GetValue(null);
                    if (ftqs != null)
                    {
                        MakeSelectTest(ftqs, s, tests);
                        // Each FullTextQuerySettings field yields two tests: a SelectAllQuery test
                        // and a FreeQuery test.
                        MakeFreeQueryTest(ftqs, s, tests);
                    }
                    continue;
                }
            }catch(Exception ex)
                {
                    Cops.Ui.MsgRaw(ex.Message + string.Format("\r\n type: {0} field: {1}", s.DeclaringType.FullName, s.Name));
                }
            }
        }

        private void MakeFormattedSelectTest(TestableFormattedQueryString tfqs, FieldInfo prop, List<TestItem> tests)
        {
            // Unlike the other builders, this one resolves the provider once, at build time, and
            // the delegate captures it.
            IFreeQueryProvider fqp = Cops.Business.Factories[typeof(konKontrahent)] as IFreeQueryProvider;
            string query=null;
            if (tfqs.TestArgsValues != null)
            {
                object[] lst = new object[tfqs.TestArgsValues.Count];
                int i = 0;
                // Only the first element of each TestArgsValues entry is passed. For example,
                // entries [5, ...] and ["x"] give Make(5, "x").
                foreach (object[] val in tfqs.TestArgsValues)
                {
                    lst[i] = val[0];
                    i++;
                }
                // The query is built at registration, so the Specifications text and the executed
                // SQL are the same string.
                query = tfqs.Make(lst);
            }
            else
                query = tfqs.Make();

            TestItem itm = new TestItem();
            itm.Group = "TestableQuery";
            itm.SubGroup = "";
            itm.Specifications = "//Query:\r\n" + query;
            itm.DevLocation = testableQueriesType.Name + "." + prop.Name;
            itm.Name = "TestableQuery." + testableQueriesType.FullName+"."+ prop.Name;
            itm.TestMethod = delegate(TestItem lti, AsyncHandler ah)
            {
                fqp.BeginExecuteSqlQuery(query, delegate(object o, EventArgs<object> e)
                {
                    TestFinished(lti, e, ah, query);
                });
            };
            tests.Add(itm);
        }

        /// <summary>
        /// Only the presence of e.Error is checked, not the returned data. Both branches invoke ah
        /// with the item as sender, and the error branch also stores the message and the query in
        /// ResultExtended.
        /// </summary>
        private void TestFinished(TestItem lti, EventArgs<object> e, AsyncHandler ah, string query)
        {
            if (e.Error != null)
            {
                lti.Result = "Error";
                lti.ResultExtended = "Error:\r\n" + e.Error.Message +"\r\nQuery:\r\n"+ query;
                ah(lti, AsyncArgs.Empty);
            }
            else
            {
                lti.Result = "Ok";
                ah(lti, AsyncArgs.Empty);
            }
        }

        private void MakeUidQueryTest(SelectByIdQuerySettings sbiqs, FieldInfo pi, List<TestItem> tests)
        {
            TestItem itm = new TestItem();
            itm.Group = "LookupQuery";
            itm.SubGroup = "UidQuery";
            itm.DevLocation = testableQueriesType.Name + "."+pi.Name;
            itm.Name = "LookupFreeQuery." + testableQueriesType.FullName + "." + pi.Name;
            itm.TestMethod = delegate(TestItem lti, AsyncHandler ah)
            {
                IFreeQueryProvider fqp = Cops.Business.Factories[typeof(konKontrahent)] as IFreeQueryProvider;
                // The literal "1" fills placeholder {0}. For example, "... WHERE Id={0}" becomes
                // "... WHERE Id=1".
                string query = string.Format(sbiqs.SelectString, "1");
                fqp.BeginExecuteSqlQuery(query, delegate(object o, EventArgs<object> e)
                {
                    TestFinished(lti, e, ah, query);
                });                
            };
            tests.Add(itm);
        }

        /// <summary>
        /// Builds the common shell for the FullTextQuerySettings group; the caller attaches
        /// TestMethod.
        /// </summary>
        private TestItem makeTestItem(string name, string subGroupName, string specs)
        {
            TestItem itm = new TestItem();
            itm.Group = "FullTextQuerySettings";
            itm.SubGroup = subGroupName;
            itm.DevLocation = name;
            itm.Name = "FullTextQuerySettings." + name;
            itm.Specifications = specs;
            return itm;
        }

        private void MakeFreeQueryTests(FullTextQuerySettings ftqs, string testObjectName, List<TestItem> tests)
        {
            // The same maker instance is reused below, and its Settings references ftqs. Changes
            // that FillWithTestData makes to the FormattedWhere fields therefore reach the
            // WithTestData queries.
            SqlQueryStringMaker sqm = new SqlQueryStringMaker();
            sqm.Settings = ftqs;
            // A null filter gives the Clean query, and "Aą" gives the Filtered one, including a
            // non-ASCII letter.
            string query0 = sqm.MakeQueryString(null);
            string querys = null;
            try
            {
                querys = sqm.MakeQueryString("Aą");
            }
            catch (Exception ex)
            {
                throw ex;
            }

            MakeTestMethodAndAddTest(testObjectName, "Clean", query0, tests);
            MakeTestMethodAndAddTest(testObjectName, "Filtered", querys, tests);

            // This call mutates ftqs before the second pair of queries is built. Each ftqs here is
            // a fresh instance from Activator, so other settings objects are not affected.
            if (FillWithTestData(ftqs))
            {
                string query0w = null;
                string querysw = null;

                query0w = sqm.MakeQueryString(null);
                querysw = sqm.MakeQueryString("Aą");

                MakeTestMethodAndAddTest(testObjectName, "CleanWithTestData", query0w, tests);
                MakeTestMethodAndAddTest(testObjectName, "FilteredWithTestData", querysw, tests);
            }
        }

        private void MakeTestMethodAndAddTest(string testObjectName, string p, string query, List<TestItem> tests)
        {
            IFreeQueryProvider fqp = Cops.Business.Factories[typeof(konKontrahent)] as IFreeQueryProvider;

            TestItem ti = makeTestItem(testObjectName, p, "//Query:\r\n" + query);
            ti.TestMethod = delegate(TestItem lti, AsyncHandler ah)
            {
                fqp.BeginExecuteSqlQuery(query, delegate(object o, EventArgs<object> e)
                {
                    TestFinished(lti, e, ah, query);
                });
            };
            tests.Add(ti);
        }

        /// <summary>
        /// Returns true if the type declares any public FormattedWhere field, even one that is null
        /// or has no test values. Only fields with TestValues are enabled, and Values takes the
        /// first element of each entry. For example, TestValues [[10], ["abc"]] gives Values {10,
        /// "abc"} and Use = true.
        /// </summary>
        private bool FillWithTestData(FullTextQuerySettings ftqs)
        {
            bool ok = false;
            foreach (FieldInfo fi in ftqs.GetType().GetFields())
            {
                if (fi.FieldType == typeof(FormattedWhere))
                {
                    ok = true;
                    FormattedWhere fw = (FormattedWhere)fi.GetValue(ftqs);
                    if (fw != null && fw.TestValues.Count > 0)
                    {
                        List<object> objs = new List<object>();
                        foreach (object[] oo in fw.TestValues)
                        {
                            objs.Add(oo[0]);
                        }
                        fw.Use = true;
                        fw.Values = objs.ToArray();

                    }
                }
            }
            return ok;
        }

        private void MakeFreeQueryTest(FullTextQuerySettings ftqs, FieldInfo pi, List<TestItem> tests)
        {
            TestItem itm = new TestItem();
            itm.Group = "LookupQuery";
            itm.SubGroup = "FreeQuery";
            itm.DevLocation = testableQueriesType.Name + "." + pi.Name;
            itm.Name = "LookupFreeQuery." + testableQueriesType.FullName + "." + pi.Name;
            itm.TestMethod = delegate(TestItem lti, AsyncHandler ah)
            {
                IFreeQueryProvider fqp = Cops.Business.Factories[typeof(konKontrahent)] as IFreeQueryProvider;
                SqlQueryStringMaker sqm = new SqlQueryStringMaker();
                sqm.Settings = ftqs;
                // The query is built when the test runs, with filter "Ą", so it reflects the
                // settings as they are at that time.
                string query = sqm.MakeQueryString("Ą");
                fqp.BeginExecuteSqlQuery(query, delegate(object o, EventArgs<object> e)
                {
                    TestFinished(lti, e, ah, query);
                });
            };
            tests.Add(itm);
        }

        private void MakeFreeQueryTests(FullTextQuerySettings ftqs, Type type, List<TestItem> tests)
        {
            TestItem itm = new TestItem();
            itm.Group = "LookupQuery";
            itm.SubGroup = "FreeQuery";
            itm.DevLocation = type.FullName;
            itm.Name = "LookupFreeQueryType." + type.FullName;
            itm.TestMethod = delegate(TestItem lti, AsyncHandler ah)
            {
                IFreeQueryProvider fqp = Cops.Business.Factories[typeof(konKontrahent)] as IFreeQueryProvider;
                SqlQueryStringMaker sqm = new SqlQueryStringMaker();
                sqm.Settings = ftqs;
                string query = sqm.MakeQueryString("Ą");
                fqp.BeginExecuteSqlQuery(query, delegate(object o, EventArgs<object> e)
                {
                    TestFinished(lti, e, ah, query);
                });
            };
            tests.Add(itm);
        }

        private void MakeSelectTest(FullTextQuerySettings ftqs, Type type, List<TestItem> tests)
        {
            TestItem itm = new TestItem();
            itm.Group = "LookupQuery";
            itm.SubGroup = "SelectAllQuery";
            itm.DevLocation = type.FullName;
            itm.Name = "LookupFreeQueryType." + type.FullName;
            itm.TestMethod = delegate(TestItem lti, AsyncHandler ah)
            {
                IFreeQueryProvider fqp = Cops.Business.Factories[typeof(konKontrahent)] as IFreeQueryProvider;
                string query = ftqs.MainSelectString;
                fqp.BeginExecuteSqlQuery(query, delegate(object o, EventArgs<object> e)
                {
                    TestFinished(lti, e, ah, query);
                });
            };
            tests.Add(itm);
        }

        /// <summary>
        /// Reads MainSelectString when the test runs and executes it unchanged.
        /// </summary>
        private void MakeSelectTest(FullTextQuerySettings ftqs, FieldInfo pi, List<TestItem> tests)
        {
            TestItem itm = new TestItem();
            itm.Group = "LookupQuery";
            itm.SubGroup = "SelectAllQuery";
            itm.DevLocation = testableQueriesType.Name + "." + pi.Name;
            itm.Name = "LookupFreeQuery." + testableQueriesType.FullName + "." + pi.Name;
            itm.TestMethod = delegate(TestItem lti, AsyncHandler ah)
            {
                IFreeQueryProvider fqp = Cops.Business.Factories[typeof(konKontrahent)] as IFreeQueryProvider;
                string query = ftqs.MainSelectString;
                fqp.BeginExecuteSqlQuery(query, delegate(object o, EventArgs<object> e)
                {
                    TestFinished(lti, e, ah, query);
                });
            };
            tests.Add(itm);
        }
    }
}
