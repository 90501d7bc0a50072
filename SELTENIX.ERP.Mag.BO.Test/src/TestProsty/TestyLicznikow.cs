/*
 * Tests a named counter in dbo.konfLicznik under concurrent use. The test deletes the counter row,
 * then queues eight AsynchronousBundle actions that each call Liczniki.IncrementAndGet and record
 * the number it returns. It waits on a ManualResetEvent that the bundle's Completed event sets,
 * then reads the stored counter back with raw SQL. Last, it checks that the recorded numbers are
 * exactly 1 through 8. Init.InitConfigurationTest runs before each test and Init.EndTest after the
 * class; both SQL helpers go through Csla DataPortal with ExecuteDataSetQuery.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Threading;
using SELTENIX.ERP.Konfiguracje.BO;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO.Procedures;
using System.Linq;

namespace SELTENIX.ERP.Mag.BO.Test.TestProsty
{
    [TestClass]
    public class TestyLicznikow
    {
      
        private TestContext testContextInstance;

        public TestyLicznikow()
        {
        }

        ///<summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }

        //Use ClassCleanup to run code after all tests in a class have run
        [ClassCleanup()]
        public static void MyClassCleanup()
        {
            Init.EndTest();
        }
        //Use TestInitialize to run code before running each test
        [TestInitialize()]
        public void MyTestInitialize()
        {
            Init.InitConfigurationTest();

        }
        /// <summary>
        /// Shared by all actions so that only one thread adds to the non-thread-safe List at a
        /// time.
        /// </summary>
        private static Object lockobject = new Object();

        public void TestLicznikow()
        {
            string keyLicznik = "LicznikTestowy";
            int iloscWatkow = 8;
            SkasujLicznik(keyLicznik);

            // The 0 is a sentinel at index 0, so after sorting, index i should hold value i, for
            // example wynikiList[8] == 8 with eight actions.
            List<int> wynikiList = new List<int>{0};
            var manualEvent = new ManualResetEvent(false);

            AsynchronousBundle bundle = new AsynchronousBundle();
            for (int i = 1; i < iloscWatkow+1; i++)
            {
                bundle.Actions.Add((a) =>
                {
                    int idZ = Liczniki.IncrementAndGet(keyLicznik);
                    lock(lockobject){
                        wynikiList.Add(idZ);
                    }
                    a.Finished();
                });
            }
            
            // The handler is attached before Execute so that a fast completion still sets the
            // event.
            bundle.Completed += (o, e) => manualEvent.Set();
            bundle.Execute();
            
            // The timeout is 6,000,000 ms, which is 100 minutes.
            manualEvent.WaitOne(6000000);

            int idk = OdczytLicznika(keyLicznik);
            // With eight increments the stored counter is expected to be 9, one past the last
            // number handed out.
            Assert.AreEqual(iloscWatkow + 1, idk, "Błąd wartości licznika.");

            wynikiList.Sort();

            for (int i = 1; i < wynikiList.Count; i++)
            {
                Assert.AreEqual(i, wynikiList[i], "Błąd nadawania przez licznik.");
            }
        }
        

        /// <summary>
        /// Kasuje licznik
        /// </summary>
        /// <param name="key"></param>
        public void SkasujLicznik(string key)
        {
            // Doubling single quotes keeps the key inside the SQL literal, and a null key becomes
            // an empty string.
            string sqldel = String.Format("delete dbo.konfLicznik where NazwaLicznika='{0}'", (key ?? String.Empty).Replace("'", "''"));
            var skasujLicznik = new ExecuteDataSetQuery(sqldel);
            skasujLicznik = Csla.DataPortal.Execute<ExecuteDataSetQuery>(skasujLicznik);
   
        }


        /// <summary>
        /// Odczytuje licznik
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public int OdczytLicznika(string key)
        {
            string sql = String.Format("select Licznik from dbo.konfLicznik where NazwaLicznika='{0}'", (key ?? String.Empty).Replace("'", "''"));
            var cmd = new ExecuteDataSetQuery(sql);
            cmd = Csla.DataPortal.Execute<ExecuteDataSetQuery>(cmd);
           
            // Throws if no row matches the key, and the cast requires the Licznik column to come
            // back as an int.
            return (int)cmd.DataSet.Tables[0].Rows[0][0];
        }
  
    }
}
