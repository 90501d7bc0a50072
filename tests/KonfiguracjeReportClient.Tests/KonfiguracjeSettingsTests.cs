using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.BO.Infrastructure;
using SELTENIX.ERP.Konfiguracje.Client.Configuration;
using SELTENIX.ERP.Konfiguracje.Client.Services;

namespace KonfiguracjeReportClient.Tests
{
    /// <summary>The client's settings (045's AsyncClientCS over 043's rules), key definitions from the repository, no SQL Server.</summary>
    [TestClass]
    public class KonfiguracjeSettingsTests
    {
        static AsyncArgs Wait(Action<AsyncHandler> begin)
        {
            AsyncArgs result = null;
            var done = new ManualResetEvent(false);
            begin((o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(60000));
            return result;
        }

        [TestInitialize]
        public void KeysFromTheRepository()
        {
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "5" }, DeviceName = "PC1" };
            var keys = new XmlDocument();
            keys.LoadXml("<ConfigurationKeys><Key Key='Handel.IloscKopii' ValueType='System.Int32' UserContext='1' DefaultValue='2'/></ConfigurationKeys>");
            Ops.RepositoryDataSynchronous = new ClientRepositoryDataSynchronous { ConfigurationKeys = new[] { keys } };
        }

        [TestMethod]
        public void Value_DefaultFromItsDefinition_SetKeptLocallyAndAnnounced_WhenTheServerCannotStoreIt()
        {
            var cs = new AsyncClientCS();
            Assert.IsNotNull(Wait(cs.BeginLoadConfiguration).Error);
            Assert.IsFalse(cs.Initiated);

            Assert.AreEqual(2, cs["Handel.IloscKopii"]);
            object announced = null;
            cs.GetConfigurationElement("Handel.IloscKopii").ValueChanged += (o, e) => announced = e.Argument;
            cs["Handel.IloscKopii"] = 3;
            Assert.AreEqual(3, announced);
            Assert.AreEqual(3, cs["Handel.IloscKopii"]);

            Assert.IsNotNull(Wait(cs.BeginFlush).Error);
            Assert.AreEqual(3, cs["Handel.IloscKopii"]);

            Assert.IsTrue(cs.HasKey("Handel.IloscKopii"));
            Assert.IsFalse(cs.HasKey("Handel.Brak"));
            Assert.ThrowsException<KeyNotFoundException>(() => cs["Handel.Brak"]);
        }

        static konfWartoscKonfiguracji Row(int user, string machine, string value)
        {
            var row = konfWartoscKonfiguracji.New();
            row.IdUzytkownika = user;
            row.NazwaMaszyny = machine;
            row.Wartosc = value;
            return row;
        }

        static ConfigurationKeyDefinition Definition(string contexts)
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Key Key='K' ValueType='System.Int32' DefaultValue='1' " + contexts + "/>");
            return new ConfigurationKeyDefinition(doc.DocumentElement);
        }

        static object Read(string contexts, params konfWartoscKonfiguracji[] rows)
        {
            var op = new SELTENIX.Core.Interfaces.Params.DefaultParamOperator { ValueType = typeof(int) };
            return CommonCS.GetKeyValue(Sessions.Current, Definition(contexts), rows, op);
        }

        [TestMethod]
        public void StoredValue_IsPickedByTheKeysUserAndMachineContext_ElseTheDefault()
        {
            var global = Row(0, null, "10");
            var mine = Row(5, "PC2", "20");
            var mineHere = Row(5, "PC1", "30");
            var otherHere = Row(7, "PC1", "40");

            Assert.AreEqual(10, Read("", global, mine));
            Assert.AreEqual(20, Read("UserContext='1'", global, mine, mineHere));
            Assert.AreEqual(40, Read("DeviceContext='1'", global, mine, otherHere));
            Assert.AreEqual(30, Read("UserContext='1' DeviceContext='1'", mine, otherHere, mineHere));
            Assert.AreEqual(1, Read("UserContext='1' DeviceContext='1'", global, mine));
            Assert.IsNull(Read("UserContext='1'", Row(5, null, null), global));
        }
    }
}
