/*
 * Developer commands for trying out platform pieces: a multi-module code editor that sends edited
 * code through the data portal, a UI-test runner, a wizard demo, parameter editors and a
 * dynamic-column bindable object. The UI-test runner is the main path. UiTestsControllerBindable
 * scans the execution folder for UI-testing assemblies and wraps each discovered UiTester in a
 * UiTestBindable. Its commands run the selected test and record result and timing on that wrapper.
 * Each top-level command builds a FormScope or view, fills its Elements and finishes the command
 * either at once or by handing completion to the form's run callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Developer.UiTesting;
using System.IO;
using System.Reflection;
using Csla;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Developer.Commands.WizzardTry;
using SELTENIX.Core.Client.Wizzard;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.Core.Developer.Commands
{
    /// <summary>
    /// Its list-returning provider members return null, and FitsScope limits it to the main scope.
    /// </summary>
    class TestCommands : IRegisteredCommandsProvider, ICommandsProvider
    {
        [GinaCommand]
        public void cmdTextExtensionCommand(CommandExecutionContext cec)
        {
            // Finishes the command before the editor opens, so the form's life, including later
            // Save clicks, runs outside this command's context.
            cec.Finished();
            var fs = new FormScope(null, "MultiCodeEditor");

            // Code is the input element that MultiCodeEditorPresenter.BeforeShow splits into
            // modules, and ModifiedCode is the element its cmdSave writes back.
            fs.Elements["Code"] = "";
            // Runs on the client when the form raises Save: it takes the aggregated code stored
            // under ModifiedCode and sends it to the data portal as an ExtensionCommand.
            fs.AddCommandHandler(ExecutionStage.Client, "Save",
                delegate (Object o, EventArgs e)
                {
                    var cmd = new ExtensionCommand();
                    cmd.Code = (String)fs.Elements["ModifiedCode"];
                    // Asynchronous portal call: success is silent, and only an error is shown to
                    // the user.
                    DataPortal.BeginExecute<ExtensionCommand>(cmd,
                        delegate (Object o2, Csla.DataPortalResult<ExtensionCommand> e2)
                        {
                            if (e2.Error != null)
                            {
                                Cops.Ui.MsgException(e2.Error);
                            }
                        }
                        );
                });


            fs.BeginRun();
        }

        /// <summary>
        /// Bindable2 subclass used by TestBindable2; its property-change hook is overridden with an
        /// empty body that does not call the base.
        /// </summary>
        public class BindableOb : Bindable2
        {
            public override void OnPropertyChanged(string propertyName)
            {
            }

        }

        /// <summary>
        /// CSLA business object wrapping one UiTester for display: identity properties read
        /// straight from tester, while run results live in registered CSLA properties that
        /// BeginExecute fills.
        /// </summary>
        public class UiTestBindable : Csla.BusinessBase<UiTestBindable>
        {
            /// <summary>
            /// Assigned by LoadTests right after construction; Name, Description, Group and Class
            /// dereference it, so it must be set before they are read, and NonSerialized keeps it
            /// out of serialized copies.
            /// </summary>
            [NonSerialized]
            public UiTester tester;

            [Bind(ReadOnly = true)]
            public String Name
            {
                get
                {
                    return tester.Name;
                }
            }

            [Bind(ReadOnly = true)]
            public String Description
            {
                get
                {
                    return tester.Description;
                }
            }

            [Bind(ReadOnly = true)]
            public String Group
            {
                get
                {
                    return tester.Group;
                }
            }

            [Bind(ReadOnly = true)]
            public String Class
            {
                get
                {
                    // Runtime type name of the wrapped tester, so tests made by a creator show
                    // their concrete class.
                    return tester.GetType().Name;
                }
            }

            [Bind(ReadOnly = true)]
            public bool IsRunning
            {
                get
                {
                    return GetProperty<bool>(IsRunningProperty);
                }
                set
                {
                    SetProperty<bool>(IsRunningProperty, value);
                }
            }
            public static PropertyInfo<bool> IsRunningProperty = RegisterProperty<bool>(typeof(UiTestBindable), new PropertyInfo<bool>("IsRunning"));

            /// <summary>
            /// Stays null until a run completes, then holds the tester's own Passed value.
            /// </summary>
            [Bind(ReadOnly = true)]
            public bool? Passed
            {
                get
                {
                    return GetProperty<bool?>(PassedProperty);
                }
                set
                {
                    SetProperty<bool?>(PassedProperty, value);
                }
            }
            public static PropertyInfo<bool?> PassedProperty = RegisterProperty<bool?>(typeof(UiTestBindable), new PropertyInfo<bool?>("Passed"));


            [Bind(ReadOnly = true)]
            public String ErrorString
            {
                get
                {
                    return GetProperty<String>(ErrorStringProperty);
                }
                set
                {
                    SetProperty<String>(ErrorStringProperty, value);
                }
            }
            public static PropertyInfo<String> ErrorStringProperty = RegisterProperty<String>(typeof(UiTestBindable), new PropertyInfo<String>("ErrorString"));

            [Bind(ReadOnly = true, FormatString = "T")]
            public DateTime? StartTime
            {
                get
                {
                    return GetProperty<DateTime?>(StartTimeProperty);
                }
                set
                {
                    SetProperty<DateTime?>(StartTimeProperty, value);
                }
            }
            public static PropertyInfo<DateTime?> StartTimeProperty = RegisterProperty<DateTime?>(typeof(UiTestBindable), new PropertyInfo<DateTime?>("StartTime"));

            [Bind(ReadOnly = true, FormatString = "T")]
            public DateTime? EndTime
            {
                get
                {
                    return GetProperty<DateTime?>(EndTimeProperty);
                }
                set
                {
                    SetProperty<DateTime?>(EndTimeProperty, value);
                }
            }
            public static PropertyInfo<DateTime?> EndTimeProperty = RegisterProperty<DateTime?>(typeof(UiTestBindable), new PropertyInfo<DateTime?>("EndTime"));

            [Bind(ReadOnly = true)]
            public TimeSpan Duration
            {
                get
                {
                    return GetProperty<TimeSpan>(DurationProperty);
                }
                set
                {
                    SetProperty<TimeSpan>(DurationProperty, value);
                }
            }
            public static PropertyInfo<TimeSpan> DurationProperty = RegisterProperty<TimeSpan>(typeof(UiTestBindable), new PropertyInfo<TimeSpan>("Duration"));


            /// <summary>
            /// StartTime is stamped before BeginTest so Duration covers the whole asynchronous run;
            /// the completion callback copies Passed and ErrorString from the tester and stamps
            /// EndTime.
            /// </summary>
            public void BeginExecute(TestRunTypeEnum runType, AsyncHandler finished)
            {
                StartTime = DateTime.Now;
                tester.BeginTest(runType,
                    delegate (Object o, AsyncArgs e)
                    {
                        Passed = tester.Passed;
                        this.ErrorString = tester.ErrorString;
                        EndTime = DateTime.Now;
                        // E.g. a start of 10:00:00 and an end of 10:00:07.5 give a Duration of
                        // 00:00:07.5.
                        Duration = EndTime.Value - StartTime.Value;
                        // finished gets the tester's sender and args unchanged, after all result
                        // properties are updated.
                        finished(o, e);
                    }
                    );
            }
        }

        /// <summary>
        /// View model of the test runner: it holds the discovered tests, the selected test in
        /// Current (named by ChoosenObjectPropertyName) and the commands that reload or run it.
        /// </summary>
        public class UiTestsControllerBindable
        {
            private BindingList<UiTestBindable> _tests;
            [BindList(DataType = typeof(UiTestBindable), ChoosenObjectPropertyName = "Current")]
            public BindingList<UiTestBindable> Tests
            {
                get => _tests;
                private set => _tests = value;
            }

            private UiTestBindable _current;
            public UiTestBindable Current
            {
                get => _current;
                set => _current = value;
            }

            public UiTestsControllerBindable()
            {
                Tests = new BindingList<UiTestBindable>();

                // Loading runs inside the constructor, so an exception from scanning or
                // instantiating escapes the constructor.
                LoadTests();
            }

            private void LoadTests()
            {
                // Clearing first makes a reload replace the list rather than append duplicates.
                Tests.Clear();

                var startDirInfo = new DirectoryInfo(Ops.ExecutionPath);


                // Only the execution folder itself is searched; GetFiles with just a pattern does
                // not recurse.
                foreach (var item in startDirInfo.GetFiles("*.UiTesting.dll"))
                {
                    // Every occurrence of UiTesting in the full path is replaced, e.g.
                    // Foo.UiTesting.dll becomes Foo._ui_testing_temp_.dll; that name no longer
                    // matches the search pattern, and an earlier copy is overwritten.
                    var path = item.FullName.Replace("UiTesting", "_ui_testing_temp_");
                    File.Copy(item.FullName, path, true);

                    var fileContent = File.ReadAllBytes(path);
                    // Loading from a byte array means the runtime does not keep the file open, and
                    // each reload gives a new assembly with new types.
                    var assembly = Assembly.Load(fileContent);
                    foreach (var item2 in assembly.GetTypes())
                    {
                        // Concrete testers not marked IUiTestNotStandalone are created directly;
                        // every other type, non-standalone testers included, goes on to the
                        // receiver and creator checks. Activator.CreateInstance needs a public
                        // parameterless constructor.
                        if (typeof(UiTester).IsAssignableFrom(item2) && !item2.IsAbstract && !typeof(IUiTestNotStandalone).IsAssignableFrom(item2))
                        {
                            var col = (UiTester)Activator.CreateInstance(item2);
                            Tests.Add(new UiTestBindable() { tester = col });
                        }
                        else
                        {
                            // Each check creates its own instance, so a type that is both
                            // ICoreReceiver and IUiTesterCreator is instantiated twice, and the
                            // creator instance is not the one given the core.
                            if (typeof(ICoreReceiver).IsAssignableFrom(item2) && !item2.IsAbstract)
                            {
                                var core = (ICoreReceiver)Activator.CreateInstance(item2);
                                core.AssingnCore(Cops.Core);
                            }

                            if (typeof(IUiTesterCreator).IsAssignableFrom(item2) && !item2.IsAbstract)
                            {
                                var creator = (IUiTesterCreator)Activator.CreateInstance(item2);
                                // Testers yielded by a creator are added as they are, without the
                                // standalone filter above.
                                foreach (var item3 in creator.CreateTests())
                                {
                                    Tests.Add(new UiTestBindable() { tester = item3 });
                                }
                            }
                        }


                    }
                }
            }

            [GinaCommand]
            public void cmdReloadTests(CommandExecutionContext cec)
            {
                try
                {
                    LoadTests();
                    // On success, completion is handed to Sync.SyncDelayed instead of being
                    // signalled here; a failure during loading finishes the command with the
                    // exception.
                    Sync.SyncDelayed = cec.Finished;
                }
                catch (Exception ex)
                {
                    cec.Finished(ex);
                }
            }

            [GinaCommand]
            public void cmdExecuteCurrentNoSave(CommandExecutionContext cec)
            {
                // Runs the selected test without saving; when it ends, a TestFinished message goes
                // to the main scope before the command finishes with the tester's args.
                Current.BeginExecute(TestRunTypeEnum.NoSave,
                    delegate (Object o, AsyncArgs e)
                    {
                        // Current.GetType().Name names the wrapper type and Current.Class the
                        // tester's type; the timestamp follows the class name with no separator.
                        Cops.Core.MainScope.Messages.Add(new GinaMessage() { Name = "TestFinished", Message = "UI Test finished " + Current.GetType().Name + " Name: " + Current.Class + DateTime.Now.ToString() });
                        cec.Finished(e);
                    }
                    );
            }

            [GinaCommand]
            public void cmdExecuteCurrentFull(CommandExecutionContext cec)
            {
                // Same flow as cmdExecuteCurrentNoSave, but with TestRunTypeEnum.Full.
                Current.BeginExecute(TestRunTypeEnum.Full,
                    delegate (Object o, AsyncArgs e)
                    {
                        Cops.Core.MainScope.Messages.Add(new GinaMessage() { Name = "TestFinished", Message = "UI Test finished " + Current.GetType().Name + " Name: " + Current.Class + DateTime.Now.ToString() });
                        cec.Finished(e);
                    }
                    );
            }
        }

        [GinaCommand(IsDeveloper = true)]
        public void cmdAutomatyczneTestyUi(CommandExecutionContext cec)
        {
            // Finishes the command before the view is built; errors from the view's own run are
            // shown through ShowErrorIfErrorArgs instead.
            cec.Finished();



            var vmod = new UiTestsControllerBindable();

            vmod.BeginShowEx("TestyUI",
                delegate (Object o, AsyncArgs e)
                {
                    Cops.Ui.ShowErrorIfErrorArgs(e);
                }
                , delegate (ViewScope vs)
                {

                    vs.UiTarget = EqualsTarget.Main;
                    // The controller is registered for the view's input commands.
                    vs.AddInputCommands(vmod);
                }
                );
        }

        #region IRegisteredCommandsProvider Members

        public System.Collections.Generic.ICollection<string> CommandNamesToRegister()
        {
            // Returns null instead of an explicit list of names.
            return null;
        }


        #endregion

        #region ICommandsProvider Members

        public System.Collections.Generic.ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        #endregion

        #region IInputCommandReceiver Members

        public void AfterCommandsRegistered()
        {

        }

        public void Evaluate(CommandObject command)
        {
        }

        #endregion

        [DebugTimeCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Tomek")]
        public void cmdShowWizzard(CommandExecutionContext cec)
        {
            var form = new FormScope(this.Scope, "WizzardForm");

            form.BeginRun(
                delegate (Object o, AsyncArgs e)
                {
                    // The wizard is built inside the run callback and tied to the form and its
                    // presenter; the as-cast gives null if the presenter is not an
                    // IWizzardUiProvider.
                    var wc = WizzardTry.WizzardTry.MakeWizzard();


                    wc.Scope = form;
                    wc.UiProvider = form.Presenter as IWizzardUiProvider;

                    // Execute is deferred to AfterOpen so the wizard starts only once the form is
                    // open.
                    form.AddHandler(ViewScopeEvent.AfterOpen,
                        delegate (Object o2, EventArgs e2)
                        {


                            wc.Execute();
                        }
                        );

                    // The command finishes with the form run's args, not when the wizard
                    // completes.
                    cec.Finished(e);
                }
                );
        }

        #region IRegisteredCommandsProvider Members


        private Scope _scope;
        public Scope Scope
        {
            get => _scope;
            set => _scope = value;
        }

        public bool FitsScope(Scope scope)
        {
            // Limits this provider to the main scope.
            return scope.IsMainScope;
        }

        #endregion

        [DebugTimeCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Tomek")]
        public void cmdParamsTry2(CommandExecutionContext cec)
        {
            // Round trip for a double parameter: the value is deserialized from text and its
            // runtime type read, then it is overwritten with 800.323 and serialized back.
            var pint = ParamOperatorMaker.MakeParameter("MojParam", (string)null);
            pint.ValueType = typeof(double);
            pint.DeserializeValue("123.823");
            var ov = pint.Value;
            var ty = ov.GetType();
            pint.Value = 800.323;
            var vis = pint.SerializeValue();
            var txt = pint.ValueString;

            var elem = new FormScope(this.Scope, "ParameterSetEditor");

            var pstr = ParamOperatorMaker.MakeParameter("Stringowy param", (string)null);
            pstr.ValueType = typeof(string);
            pstr.DeserializeValue("Ziuta");
            var pdat = ParamOperatorMaker.MakeParameter("datowy param", (string)null);
            pdat.ValueType = typeof(DateTime);
            pdat.DeserializeValue("2010-11-25");
            var pbool = ParamOperatorMaker.MakeParameter("bitowy param", (string)null);
            pbool.ValueType = typeof(bool);
            pbool.DeserializeValue("true");

            var prange = new DefaultParamOperator();
            prange.ValueType = typeof(DateRange);
            prange.Value = new DateRange() { From = DateTime.Now };
            prange.Name = "zakresik dat";

            // Holds the same pdat and pbool instances that make up grp, so the close report shows
            // their values at that time.
            List<IParamOperator> paramList = new List<IParamOperator>() { pdat, pbool };

            var grp1 = new ParamGroupElement()
            {
                Name = "Grupka1",
                Children = new List<IParamElement>() { pint, pstr }
            };

            var grp = new ParamGroupElement()
            { 
                Name = "Grupka2", 
                Children = new List<IParamElement>() { pdat, pbool } 
            };



            // Only grp, holding the date and bool parameters, is passed to ParameterSetEditor.
            elem.Elements["ParamElements"] = new List<IParamElement>() { grp };

            // One report line per parameter: the serialized value, a space and the value's full
            // runtime type name, e.g. a line ending in System.Boolean for the bool; Value must be
            // non-null.
            Func<IParamOperator, string> parInfo =
            (p)=> p.SerializeValue() + " " + p.Value.GetType().FullName + "\r\n";

            // The report is built and passed to ShowIt when the form closes, apart from the
            // command's completion, which BeginRun receives.
            elem.AfterClose +=
                delegate(Object o, EventArgs e)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (IParamOperator p in paramList)
                    {
                        sb.Append(parInfo(p));
                    }

                    sb.ToString().ShowIt();
                };

            elem.BeginRun(cec.FinishedAsyncHandler);


        }

        [GinaCommand(CategoryKey = "Test", IsDeveloper = true, RootKey = "Developer")]
        public void TestBindable2(CommandExecutionContext cec)
        {


            var header = new Bindable2.Header();
            // Column names define the dynamic properties; the indexer below sets values by these
            // names.
            header.Columns.AddRange(new String[] { "Raz", "Dwa", "Trzy" });

            var bobj = new BindableOb();
            bobj.TypeProperties = header;


            bobj["Raz"] = "raz";
            bobj["Dwa"] = "dwa";
            bobj["Trzy"] = "trzy";

            bobj.BeginShowEx("BindableTesterView", cec.FinishedAsyncHandler);
        }
    }
}
