/*
 * Provides developer-only commands for a view scope. One command uses reflection to scan every
 * loaded assembly for static fields that hold LocalizationKey objects, then shows the collected
 * list. Another serializes the record from konKontrahent.Get(1) and displays it raw. A third runs
 * a FOR XML query through the business object factory. The query command calls cec.Finished inside
 * its callback, so it completes only after the result arrives.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Modules;
using SELTENIX.ERP.Mag.BO;
using System;

using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web.Services;

namespace SELTENIX.ERP.Mag.Client.Developer.gg
{
    [DebugTimeCommands]
    public class AllCms : RegisteredCommandsProvider
    {
        static AsyncHandler bow;

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdReadLocalizationKeysFromTypesGG()
        {
			// Only assemblies already loaded into the current AppDomain are scanned, so keys in
			// assemblies not yet loaded are not collected.
			AppDomain adom = AppDomain.CurrentDomain;
            Assembly[] asms = adom.GetAssemblies();                        

            List<LocalizationKey> asl = new List<LocalizationKey>();

            StringBuilder isb = new StringBuilder();

            foreach (Assembly asm in asms)
            {
                try
                {
                    // GetTypes can throw for an assembly whose types cannot all be loaded; the
                    // surrounding catch skips that assembly and the scan moves on to the next one.
                    Type[] ts = asm.GetTypes();

                    foreach (Type t in ts)
                    {
                        try
                        {
                            // The parameterless GetFields returns public instance and static
                            // fields, and the IsStatic check below keeps only the statics. The
                            // second call adds non-public statics, so static fields of both
                            // visibilities are covered.
                            FieldInfo[] fins = t.GetFields();
                            FieldInfo[] nfins = t.GetFields(BindingFlags.NonPublic | BindingFlags.Static);

                            foreach (FieldInfo finfo in fins)
                            {
                                try
                                {
                                    if (finfo.IsStatic)
                                    {
                                        // Static fields are read with a null target. An exception
                                        // while reading, including one from the type's static
                                        // initializer, skips only this field.
                                        object val = finfo.GetValue(null);
                                        // Null values and values of other types become null
                                        // through the as cast and are not added. A key reachable
                                        // from two fields is added twice.
                                        LocalizationKey lk = val as LocalizationKey;
                                        if (lk != null)
                                            asl.Add(lk);
                                    }
                                }
                                catch (Exception e) { }
                            }

                            foreach (FieldInfo finfo in nfins)
                            {
                                try
                                {
                                    if (finfo.IsStatic)
                                    {
                                        object val = finfo.GetValue(null);
                                        LocalizationKey lk = val as LocalizationKey;
                                        if (lk != null)
                                            asl.Add(lk);
                                    }
                                }
                                catch (Exception e) { }
                            }
                        }
                        catch (Exception e)
                        { }
                    }
                }
                catch (Exception e) { }
                                
            }

            // The list is shown under the title LocalizationKeys with a callback that does
            // nothing.
            asl.BeginShowEx("LocalizationKeys", (object o, AsyncArgs e) => { }, null);
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Test")]
        public void cmdSerializujKontrahentaDoXml(CommandExecutionContext cec)
        {
            konKontrahent kontr = konKontrahent.Get(1);
            string s = kontr.SerializeObject(kontr);
            
            Cops.Ui.MsgRaw(s);

            cec.Finished();
            
        }

        public class KonfiguracjaDrukarkiFiskalnej : Bindable
        {

            [Bind]
            public string Port
            {
                get { return GetValue<string>(); }
                set { Value = value; }
            }
        }



        [DebugTimeCommand(RootKey = "Developer", IsDeveloper=true, CategoryKey="Quateno")]
        public void cmdGetXmlTestGG(CommandExecutionContext cec)
        {
            // The cast goes through object, so it compiles for any factory type and fails at run
            // time if the factory does not implement IFreeQueryProvider.
            var m = (IFreeQueryProvider)(object)Cops.Business.GetBusinessObjectFactory(typeof(konKontrahent));
            m.BeginExecuteSqlQuery("select * from konkontrahent for xml auto",
                delegate (object o, EventArgs<object> e)
                {
                    System.Data.DataTable t = (System.Data.DataTable)e.Key;
                    object obj = t.Rows[0][0];
                    Type tobj = obj.GetType();
                    cec.Finished();
                }
                );
        }


        /// <summary>
        /// These commands are offered only when the scope is a ViewScope.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return (scope is ViewScope);
        }
               
    }
}
