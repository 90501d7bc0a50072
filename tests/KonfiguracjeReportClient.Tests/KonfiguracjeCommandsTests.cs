using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Konfiguracje.Client.Services;
using SELTENIX.ERP.Konfiguracje.Client.EngineCustomizations;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.Client.Views;

namespace KonfiguracjeReportClient.Tests
{
    /// <summary>045's commands and saved parameter values, no SQL Server.</summary>
    [TestClass]
    public class KonfiguracjeCommandsTests
    {
        class RecordingBox : IMessageBox
        {
            public static readonly List<string> Shown = new List<string>();
            string message;
            public string Message { set { message = value; } }
            public System.Drawing.Font Font { get; set; }
            public string Title { set { } }
            public int Buttons { set { } }
            public int Result { get { return 0; } }
            public MsgBoxType MessageType { get; set; }
            public List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public void Show() { Shown.Add(message); }
        }

        static T Wait<T>(Action<AsyncHandler<T>> begin)
        {
            AsyncArgs<T> result = null;
            var done = new ManualResetEvent(false);
            begin((o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(60000));
            if (result.Error != null) throw result.Error;
            return result.Key;
        }

        static AsyncArgs Wait(Action<AsyncHandler> begin)
        {
            AsyncArgs result = null;
            var done = new ManualResetEvent(false);
            begin((o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(60000));
            return result;
        }

        /// <summary>The configuration-keys generator's commands (Generate, SaveToFile) registered in a scope as the framework registers a command object's [GinaCommand] methods.</summary>
        static Scope GeneratorScope(out object generator)
        {
            var provider = typeof(ParamValueCollectionManager).Assembly.GetType("SELTENIX.ERP.Konfiguracje.Client.Commands.GenerateKonfiguracjeEnumProvider");
            var commands = Activator.CreateInstance(provider.GetNestedType("ConfigKeysGeneratorCommands", BindingFlags.NonPublic), true);
            generator = Activator.CreateInstance(provider.GetNestedType("ConfigKeysGenerator"));
            commands.GetType().GetField("Generator").SetValue(commands, generator);
            var scope = new Scope(null);
            CommandRegistrar.RegisterMethods(scope, commands, null);
            return scope;
        }

        static void Set(object target, string property, object value)
        {
            target.GetType().GetProperty(property).SetValue(target, value);
        }

        [TestMethod]
        public void ConfigurationKeys_GeneratedFromTheStructure_AreSavedToTheFileThroughTheCommand()
        {
            var keys = new XmlDocument();
            keys.LoadXml("<ConfigurationKeys><Key Key='Handel.Druk.IloscKopii' ValueType='System.Int32'/><Key Key='Handel.12' ValueType='System.String'/>" +
                "<Key Key='Handel.Drukarka' ValueType='SELTENIX.ERP.Fiskal.Cfg'/></ConfigurationKeys>");
            Ops.RepositoryDataSynchronous = new ClientRepositoryDataSynchronous { ConfigurationKeys = new[] { keys } };
            object generator;
            var scope = GeneratorScope(out generator);
            Set(generator, "Namespace", "Test.Keys");
            var target = Path.Combine(Path.GetTempPath(), "keys" + Guid.NewGuid().ToString("N") + ".cs");
            Set(generator, "TargetFileName", target);
            var oldMaker = MsgBox.BoxMaker;
            MsgBox.BoxMaker = () => new RecordingBox();
            try
            {
                Assert.IsNull(Wait(f => scope.Commands["Generate"].Execute(f)).Error);
                var text = (string)generator.GetType().GetProperty("GeneratedContents").GetValue(generator);
                StringAssert.Contains(text, "namespace Test.Keys");
                StringAssert.Contains(text, "public class Handel{");
                StringAssert.Contains(text, "public class Druk{");
                StringAssert.Contains(text, "public static KluczKonfiguracji<System.Int32> IloscKopii = new KluczKonfiguracji<System.Int32>( \"Handel.Druk.IloscKopii\");");
                StringAssert.Contains(text, "public static KluczKonfiguracji<System.String> v12 = new KluczKonfiguracji<System.String>( \"Handel.12\");");
                StringAssert.Contains(text, "///DataType: SELTENIX.ERP.Fiskal.Cfg");
                StringAssert.Contains(text, "public static KluczKonfiguracji<Object> Drukarka = new KluczKonfiguracji<Object>( \"Handel.Drukarka\");");

                Assert.IsNull(Wait(f => scope.Commands["SaveToFile"].Execute(f)).Error);
                Assert.AreEqual(text, File.ReadAllText(target));
                CollectionAssert.Contains(RecordingBox.Shown, "Zapisano");
            }
            finally
            {
                MsgBox.BoxMaker = oldMaker;
                File.Delete(target);
            }
        }

        [TestMethod]
        public void ConfigurationKeys_NothingGenerated_SaveIsCancelledAndWritesNoFile()
        {
            object generator;
            var scope = GeneratorScope(out generator);
            var target = Path.Combine(Path.GetTempPath(), "keys" + Guid.NewGuid().ToString("N") + ".cs");
            Set(generator, "TargetFileName", target);
            var context = scope.Commands["SaveToFile"].MakeContext(null);
            context.Execute();
            Assert.IsTrue(context.CancelIt);
            Assert.IsFalse(File.Exists(target));
        }

        [TestMethod]
        public void ParameterValueSet_SavedAndLoadedThroughTheManager_EndInTheDatabaseError()
        {
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "5" }, DeviceName = "PC1" };
            var manager = new ParamValueCollectionManager();
            var parameters = new List<IParamOperator>();
            manager.Init("Raport.Sprzedaz", parameters, null);

            var saved = Wait(f => manager.BeginSaveValues("Raport.Sprzedaz", parameters, "Zestaw 'A'", false, true, f));
            Assert.IsInstanceOfType(saved.Error, typeof(Csla.DataPortalException));

            AsyncArgs<bool> loaded = null;
            var done = new ManualResetEvent(false);
            manager.BeginLoadValues("Raport.Sprzedaz", parameters, "Zestaw 'A'", false, (s, e) => { loaded = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(60000));
            Assert.IsInstanceOfType(loaded.Error, typeof(Csla.DataPortalException));
        }

        [TestMethod]
        public void ParameterValueSet_HeaderEditedWhenTheSaveFails_EndsWithTheError()
        {
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "5" }, DeviceName = "PC1" };
            var manager = new ParamValueCollectionManager();
            manager.Init("Raport.Sprzedaz", new List<IParamOperator>(), null);
            // (the list read for the place, with one set in it; made here, as no SQL Server answers)
            manager.listaWartosci = (konfListaWartosciParametrows)Activator.CreateInstance(typeof(konfListaWartosciParametrows), true);
            var item = konfListaWartosciParametrow.NewChild();
            item.Nazwa = "Zestaw A";
            manager.listaWartosci.Add(item);
            // The header editor's presenter in its scope, its commands registered as the framework's view run registers them.
            var context = SynchronizationContext.Current;
            var view = new ParamValuesUpdateHeaderControl();
            // (the control made WinForms' context this thread's current one, which this test does not pump)
            SynchronizationContext.SetSynchronizationContext(context);
            var scope = new ViewScope(null);
            scope.Elements["Manager"] = manager;
            scope.Elements["ItemToUpdate"] = item;
            view.IPresenter.Scope = scope;
            view.IPresenter.Created();
            CommandRegistrar.RegisterMethods(scope, view.IPresenter, null);

            var saved = Wait(f => scope.Commands["SaveAndClose"].Execute(f));
            Assert.IsInstanceOfType(saved.Error, typeof(Csla.DataPortalException));
        }

        [TestMethod]
        public void ParameterValueSet_SavedIntoTheSelectedSetOfTheSaveDialog_IsReportedWhenTheDialogCloses()
        {
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "5" }, DeviceName = "PC1" };
            var core = GinaCoreService.Instance ?? SELTENIX.Client.Program.CreateCore(false);
            typeof(ParamValueCollectionManager).Assembly.GetType("SELTENIX.ERP.Konfiguracje.Client.Cops").GetProperty("Core").SetValue(null, core);
            core.Forms.Set("ParamValuesSave", "", new CreatedControlsCollectionElement { ControlType = typeof(ParamValuesSaveControl) });
            var manager = new ParamValueCollectionManager();
            manager.Init("Raport.Sprzedaz", new List<IParamOperator>(), null);
            // (the list read for the place, with one saved set and its values in it; made here, as no SQL Server answers)
            manager.listaWartosci = (konfListaWartosciParametrows)Activator.CreateInstance(typeof(konfListaWartosciParametrows), true);
            var item = konfListaWartosciParametrow.NewChild();
            item.Nazwa = "Zestaw A";
            Assert.IsNotNull(item.konfWartoscParametrus);
            typeof(Csla.BusinessBase<konfListaWartosciParametrow>).GetMethod("MarkOld", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, null);
            manager.listaWartosci.Add(item);
            FormScope dialog = null;
            core.ScopeBeginsRunning += (o, e) => dialog = dialog ?? o as FormScope;
            AsyncArgs<IParamValueHeader> reported = null;
            var context = SynchronizationContext.Current;

            manager.BeginShowSave(false, item, (o, e) => reported = e);
            AsyncArgs saved = null;
            dialog.Commands["SaveToSelectedValueSet"].Execute((o, e) => saved = e);
            for (int i = 0; saved == null && i < 500; i++) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(10); }
            Assert.IsNull(saved.Error);
            dialog.Commands["Close"].Execute();
            // (the dialog made WinForms' context this thread's current one, pumped here only)
            SynchronizationContext.SetSynchronizationContext(context);

            Assert.IsNull(reported.Error);
            Assert.AreSame(item, reported.Key);
        }
    }
}
