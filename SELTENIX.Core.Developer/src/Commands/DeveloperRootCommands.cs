/*
 * Holds developer and service commands for the desktop client; each method marked GinaCommand is a
 * command that runs in the main scope only, as FitsScope decides. Most commands gather data by
 * reflection over loaded assemblies or from the core, localization, log, registry and debug
 * services. They then show the result in a message, in a view opened with BeginShowEx, or in a
 * FormScope or DynamicViewScope parented to Scope. Commands that receive a CommandExecutionContext
 * report the end of their work through it, either directly or when the view they opened completes.
 * The nested classes are the bound objects behind those views, and the localization harvest joins
 * GetLocalizationKeys, GetDxLocalizationKeys and LKItem to the two find commands that write Polish
 * defaults back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;

using SELTENIX.Core.Interfaces;
using System.Threading;
using System.Reflection;
using SELTENIX.Core.Client.Scopes;
using System.Diagnostics;
using System.Collections;
using System.Windows.Forms;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Client.Structures;
using SELTENIX.Core.Client.Services.Helpers;
using SELTENIX.Core.Interfaces.FreeQuery;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using System.Xml;
using SELTENIX.Core.Interfaces.Zip;
using SELTENIX.Core.Client.Services;


namespace SELTENIX.Core.Developer.Commands
{
    /// <summary>
    /// Implements both provider interfaces. The Scope property is the parent handed to the scopes
    /// these commands create, and AfterCommandsRegistered uses it to find a command by its
    /// delegate.
    /// </summary>
    public class DeveloperRootCommands : IRegisteredCommandsProvider, ICommandsProvider
    {
        /// <summary>
        /// Last control shown by the focused-control inspector. It is shared by every window opened
        /// from this instance and reset when one closes.
        /// </summary>
        Control lastControl = null;
        #region ICommandsProvider Members


        /// <summary>
        /// Scope the commands belong to. New FormScope and DynamicViewScope instances receive it as
        /// their parent, GetLocalizationKeys asks it for module names, and cmdSelectNextControl
        /// casts it to ViewScope.
        /// </summary>
        public SELTENIX.Core.Client.Interfaces.Scope Scope { get; set; }

        #endregion

        #region IRegisteredCommandsProvider Members

        /// <summary>
        /// Gives null, so this class adds no command names through this list.
        /// </summary>
        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        /// <summary>
        /// Gives null, so no command delegates are added through this list either.
        /// </summary>
        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Builds an instance of every Csla.CommandBase type in each business module assembly and
        /// calls TrySerialization on it. The name, message and stack of each type that fails are
        /// collected and listed at the end.
        /// </summary>
        [GinaCommand(IsDeveloper = true)]
        public void cmdTryBoCommandsSerialization()
        {
            // Only types from the business module assemblies are tested, so CommandBase itself is
            // never reached here. Each subclass found is tested even when it is defined several
            // levels down the hierarchy.
            Type baseCommandType = typeof(Csla.CommandBase);

            List<SerializationTryResult> failures = new List<SerializationTryResult>();
            // Only the per-type work sits inside the try below. An exception from GetTypes on a
            // module assembly, such as a type that cannot load, is not caught there and ends the
            // whole command.
            foreach (var item in Ops.BusinessModules)
            {
                foreach (Type typ in item.Value.Assembly.GetTypes())
                {
                    if (baseCommandType.IsAssignableFrom(typ))
                    {
                        try
                        {
                            object obj = null;

                            // Every public constructor is tried in turn and each success
                            // overwrites obj, so the instance that gets serialized comes from the
                            // last constructor that could be built.
                            foreach (var constructor in typ.GetConstructors())
                            {
                                var parameters = constructor.GetParameters();

                                if (parameters == null || parameters.Length == 0)
                                {
                                    // GetConstructors returns public constructors only, so a
                                    // parameterless one found here is public, and
                                    // Activator.CreateInstance(Type) can call it.
                                    obj = Activator.CreateInstance(typ);
                                }
                                else if (parameters.Length > 0)
                                {
                                    // Each argument is made with its type's parameterless
                                    // constructor, so a parameter of a type without one (such as
                                    // string) makes the whole type fail.
                                    object[] objs = new object[parameters.Length];

                                    for (int i = 0; i < parameters.Length; i++)
                                    {
                                        try
                                        {
                                            // For a value-type parameter, such as int or bool,
                                            // CreateInstance returns its default value (0 or
                                            // false). A reference-type parameter needs a public
                                            // parameterless constructor, or this call throws.
                                            objs[i] = Activator.CreateInstance(parameters[i].ParameterType);
                                        }
                                        catch (Exception ex)
                                        {
                                            // Thrown to the outer catch, so the type is recorded
                                            // as a failure under this message instead of being
                                            // skipped.
                                            throw new Exception("Cant create parameter : " + parameters[i].Name);
                                        }

                                    }

                                    // Activator picks the constructor that fits the runtime types
                                    // of objs. If several public constructors accept the same
                                    // argument types, it may call another one than the constructor
                                    // the loop is on.
                                    obj = Activator.CreateInstance(typ, objs);
                                }

                            }
                            // obj stays null when the type has no public constructor, as is common
                            // for types that only expose factory methods. Such a type is neither
                            // serialized nor listed as a failure.
                            if (obj != null)
                                obj.TrySerialization();
                        }
                        catch (Exception ex)
                        {
                            // Any failure while building or serializing the type ends up here, so
                            // one bad type never stops the scan of the rest.
                            failures.Add(new SerializationTryResult { TypeName = typ.FullName, ExceptionStack = ex.StackTrace, ExceptionText = ex.Message });
                        }
                    }
                }
            }

            // The results view opens only when at least one type failed.
            if (failures.Count > 0)
            {
                // The failure list is handed to BeginShowEx under the view name
                // "SerializationErrors". The two empty lambdas are the completion handler and the
                // view setup callback.
                failures.BeginShowEx("SerializationErrors", (o, e) => { }, vs => { });
            }
        }

        /// <summary>
        /// One entry per failed type. The three Bind properties are the values the errors view
        /// binds to.
        /// </summary>
        public class SerializationTryResult
        {
            [Bind]
            public string TypeName { get; set; }
            [Bind]
            public string ExceptionText { get; set; }
            [Bind]
            public string ExceptionStack { get; set; }
        }

        /// <summary>
        /// Lists every entry of ParamsOps.MetaValues as "key value" lines, one per entry, in a text
        /// window. For example, key Precision with value 2 gives the line "Precision 2".
        /// </summary>
        [GinaCommand(IsDeveloper=true)]
        public void cmdShowMetaValues()
        {
            
            StringBuilder sb = new StringBuilder();
            foreach (var kvp in SELTENIX.Core.Interfaces.Params.ParamsOps.MetaValues)
            {
                sb.Append(kvp.Key)
                    .Append(" ")
                    .Append(kvp.Value.ToString())
                    .AppendLine();
            }
            SELTENIX.Core.Client.Interfaces.ObjectExtensions.ShowIt(sb.ToString());
        }

        /// <summary>
        /// Sets the ShowPermissions element of the core to true. No command here ever sets it back
        /// to false.
        /// </summary>
        [GinaCommand(IsDeveloper = true)]
        public void cmdEnableShowingPermissionsInfo()
        {
            Cops.Core.Elements[ "ShowPermissions" ] = true;
        }

        /// <summary>
        /// Opens the form registered under the key "FQMT" with Scope as its parent. The command's
        /// context finishes through FinishedAsyncHandler when that form's run completes.
        /// </summary>
        [GinaCommand(IsDeveloper = true)]
        public void cmdRunFreeQueryResourcesManagementTool(CommandExecutionContext cec)
        {
            var fs = new FormScope(Scope, "FQMT");           

            fs.BeginRun( cec.FinishedAsyncHandler );
        }

        /// <summary>
        /// Process.Start on a folder path uses the shell, so the temporary folder from
        /// Ops.GetTempPath opens in a file browser window.
        /// </summary>
        [GinaCommand(IsDeveloper = true)]
        public void cmdShowTempPath()
        {
            string path = Ops.GetTempPath();
            System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Shows the values of Ops.BusinessModules in the "BusinessModules" view. No completion
        /// handler is passed.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey="Developer")]
        public void cmdShowBusinessModules()
        {
            Ops.BusinessModules.Values.BeginShowEx("BusinessModules", null, vs => { });
        }

        

        /// <summary>
        /// One row of the focused-control inspector. Name and Type are copied when the row is
        /// built, while ExtraData reads the live control each time the grid asks for it.
        /// </summary>
        class Ctrl
        {
            public string Name {get;set;}
            public string Type {get;set;}
            /// <summary>
            /// Filled only for a DevExpress grid whose default view is a GridView. It reports the
            /// focused column's name and field name; every other control gets null.
            /// </summary>
            public string ExtraData { get { 
                if (Control != null) {
                    if (Control is DevExpress.XtraGrid.GridControl)
                    {
                        DevExpress.XtraGrid.GridControl grid = Control as DevExpress.XtraGrid.GridControl;
                        // A grid can use another view kind as its default view. Only GridView is
                        // read here for its focused column, and other kinds fall through to null.
                        if (grid.DefaultView is DevExpress.XtraGrid.Views.Grid.GridView)
                        {
                            return "[Column] name: " + (grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedColumn.Name
                                + ", fn: " + (grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedColumn.FieldName;
                        }
                    }
                }
            return null; } }
            /// <summary>
            /// Control is a public field, not a property, so data binding does not pick it up. The
            /// DataGrid shows only Name, Type and ExtraData as columns, and the field still gives
            /// the CurrentCellChanged handler the control behind each row.
            /// </summary>
            public Control Control; 
        }

        /// <summary>
        /// Opens a top-most inspector window. A timer polls the focused control, the grid lists it
        /// with its parent chain, and the text box below shows the data bindings of the selected
        /// row.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey="Developer")]
        public void cmdShowFocusedControl()
        {
            var form = new Form();
            form.Text = "FocusedControlDetails";
            // The classic WinForms DataGrid is bound to a BindingList. The Clear and Add calls
            // made in the timer tick therefore update the grid rows at once, with no rebinding.
            var gc = new System.Windows.Forms.DataGrid();
            var memo = new TextBox();
            memo.Multiline = true;
            memo.Dock = DockStyle.Bottom;
            memo.Height = 200;
            memo.ScrollBars = ScrollBars.Vertical;
            form.Controls.Add(memo);
            gc.Dock = DockStyle.Fill;
            form.Controls.Add(gc);
            form.Height = 600;
            var ctrlList = new BindingList<Ctrl>();
            gc.DataSource = ctrlList;
            gc.CurrentCellChanged += (o, e) => {
                // CurrentRowIndex is -1 when the grid has no current row, so the bindings text is
                // cleared.
                if (gc.CurrentRowIndex == -1) {
                    memo.Text = "";
                }
                else
                {
                    // CurrentRowIndex counts rows in the same order as ctrlList, so it indexes the
                    // list directly. Row 0 is the focused control.
                    Ctrl ctrlActive = ctrlList[gc.CurrentRowIndex];
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Bindings:");
                    int i = 0;
                    // The bindings are read from the live control when the cell changes, not when
                    // the row was built, so bindings added later also appear.
                    foreach (Binding b in ctrlActive.Control.DataBindings)
                    {
                        // The prefix is written only before the first binding.
                        if (i == 0)
                            sb.Append(", member:");
                        // Worked example: a single binding to member Name on a BindingSource whose
                        // current item is a Customer gives "Bindings:" and then ", member:Name,
                        // typ ds:Customer". A second binding is appended on the same line without
                        // another prefix.
                        sb.Append(b.BindingMemberInfo.BindingMember).Append(", ");
                        // Only a BindingSource data source reports the type of its current item.
                        // Other data sources, and a BindingSource with no current item, add
                        // nothing after the member.
                        var bs = b.DataSource as BindingSource;
                        if (bs != null)
                        {
                            if (bs.Current != null)
                                sb.Append("typ ds:").Append(bs.Current.GetType().Name);
                        }
                        i++;
                    }
                    memo.Text = sb.ToString();
                }
            };
            
            // No Interval is set, so the Windows Forms default of 100 ms applies and focus is
            // polled about ten times a second.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            // Each tick runs on the UI thread, since a WinForms timer raises Tick through the
            // message loop. GetFocus therefore sees focus in this application's windows.
            timer.Tick += (o, e) =>
            {
                // GetFocus gives the native handle focused on this thread. Control.FromHandle
                // returns null when that handle is not a managed control, and the list is then
                // emptied.
                Control ctrl;
                // Control.FromHandle uses the GetFocus import declared in this class. If loading
                // fails with TypeLoadException, WinHelpers.GetFocusedControl is asked for the
                // focused control instead.
                try { ctrl = Control.FromHandle(GetFocus()); }
                catch (TypeLoadException) { ctrl = SELTENIX.Core.Client.WinHelpers.GetFocusedControl(); }
                if (ctrl == null)
                {
                    ctrlList.Clear();
                    return;
                }
                // Focus inside the inspector itself is ignored, so clicking its grid does not
                // replace the list being read.
                if (ctrl.FindForm() == form)
                    return;
                // The list is rebuilt only when focus moves, which keeps the grid's current row
                // between ticks.
                if (ctrl == lastControl)
                    return;
                lastControl = ctrl;
                StringBuilder sb = new StringBuilder();
                ctrlList.Clear();
                var c = ctrl;
                // Walks from the focused control up through its parents. Row 0 is the focused
                // control and the last row is the top-level form.
                while (true)
                {
                    if (c != null)
                    {
                        ctrlList.Add(new Ctrl { Name = c.Name, Type = c.GetType().FullName, Control = c });
                        c = c.Parent;
                    }
                    else
                        break;
                }
            };
            form.FormClosed += (o, e) =>
            {
                // The timer must stop with the form. lastControl is reset so the next inspector
                // window rebuilds the list at once.
                timer.Dispose();
                lastControl = null;
            };

            // Setting Enabled to true starts the timer, just as Start() would. The first tick
            // fills the list once focus is in another window of the application.
            timer.Enabled = true;
            form.TopMost = true;
            // Show opens the form modelessly, so the command returns at once while the window and
            // its timer keep running until the form is closed.
            form.Show();
            form.TopMost = true;
        }

        /// <summary>
        /// Opens the "CodeGenerator" form in the main UI target. The context finishes with the
        /// form's completion arguments, so an error raised in the form is passed on.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey="Developer", CategoryKey="CodeGeneration")]
        public void cmdCodeGeneratorView(CommandExecutionContext cec)
        {
            var vs = new FormScope(Scope, "CodeGenerator");
            vs.UiTarget = EqualsTarget.Main;

            vs.BeginRun( (o, e) => cec.Finished(e) );
        }

        /// <summary>
        /// Lists the CodeBase of every assembly loaded in the current AppDomain, one per line, in a
        /// raw message.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey = "Developer")]
        public void cmdShowAssemblies(CommandExecutionContext cec)
        {
            Assembly[] ass = AppDomain.CurrentDomain.GetAssemblies();

            StringBuilder sb = new StringBuilder();

            foreach (var item in ass)
            {
                // GetName can throw for some assemblies. Those are left out of the list without
                // notice.
                try
                {
                    AssemblyName name = item.GetName();
                    sb.AppendLine(name.CodeBase);

                }
                catch (Exception ex)
                {
                }
            }
            Cops.Ui.MsgRaw(sb.ToString());

            cec.Finished();
        }

        /// <summary>
        /// Scans every loaded assembly for types carrying BusinessEnumAttribute and appends one
        /// block per type, built by MakeEnumString, to a single raw message.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey="CodeGeneration")]
        public void cmdShowBusinessEnums(CommandExecutionContext cec)
        {
            Assembly[] ass = AppDomain.CurrentDomain.GetAssemblies();

            StringBuilder sb = new StringBuilder();

            foreach (var item in ass)
            {
                try
                {
                    // GetTypes can throw when an assembly has types that cannot load, and the
                    // whole assembly is then skipped by the empty catch.
                    Type[] types = item.GetTypes();

                    foreach (var type in types)
                    {
                        // GetCustomAttributes(false) reads only attributes declared on the type
                        // itself. An attribute on a base type does not make a type count.
                        var atts = type.GetCustomAttributes(false);
                        foreach (var att in atts)
                        {
                            BusinessEnumAttribute bea = att as BusinessEnumAttribute;
                            if (bea != null)
                            {
                               // MakeEnumString calls Enum.GetValues, which throws for a type that
                               // is not an enum. That exception reaches the assembly-level catch,
                               // and the remaining types of that assembly are not scanned.
                               sb.Append(MakeEnumString(type, bea));
                               // Stops after the first BusinessEnumAttribute, so each enum type is
                               // listed once.
                               break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
            Cops.Ui.MsgRaw(sb.ToString());

            cec.Finished();
        }

        /// <summary>
        /// Worked example: enum Ns.Color with DbTableName "Colors" and values Red = 1 and Green = 2
        /// gives "Ns.Color Colors ", a blank line, "1 Red", "2 Green", the dashed separator and a
        /// blank line.
        /// </summary>
        private string MakeEnumString(Type type, BusinessEnumAttribute bea)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(type.FullName).Append(" ").Append(bea.DbTableName).Append(" ")  
                .AppendLine().AppendLine();
            // Enum.GetValues returns values in the order of their numeric values, not their
            // declaration order. An alias that shares a value appears once per name, and each
            // prints the name ToString picks for that value.
            var values = Enum.GetValues(type);
            foreach (var value in values)
            {
                object o = value;
                
                // Only int and byte backed enums list their values. Other underlying types print
                // just the header and the separator.
                if (Enum.GetUnderlyingType(type) == typeof(int))
                {
                    // A boxed enum value can be unboxed to its underlying type, so the int cast
                    // works because the underlying type was checked first. A cast to any other
                    // type would throw InvalidCastException.
                    sb.Append(((int)o).ToString()).Append(" ").AppendLine(o.ToString());
                }
                else if (Enum.GetUnderlyingType(type) == typeof(byte))
                {
                    sb.Append(((byte)o).ToString()).Append(" ").AppendLine(o.ToString());
                } 
            }
                
            sb.AppendLine("================------------------------------------").AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Shows a dynamic view bound to a new ClassParameters object. Its Generate command fills
        /// the class code from embedded templates and also shows the same text in a raw message.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey="CodeGeneration")]
        public void cmdGenerateBoClass(CommandExecutionContext cec)
        {
            var vs = new DynamicViewScope(Scope);

            var classParameters = new ClassParameters();
            vs.BoundItems[ "ClassParameters" ] = new BoundItem { BoundObject = classParameters , Name = "ClassParameters" };
            // The Generate command reads the same classParameters instance the view edits, so it
            // uses whatever the user has typed when it is invoked.
            CommandObject commandObject = new CommandObject("Generate" , (c) => { 
                var log = classParameters.Generate();

                Cops.Ui.MsgRaw(log);

                c.Completed();
            });
            vs.InputCommands.Add(commandObject);
            vs.CustomUiInfo = new CustomScopeInfo(vs) { HeaderTextFunc = () => Cops.Localization.LocalizeString("BoClassGenerator", "Log") };

            vs.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Editor model for the class generator: a namespace, a class name and a list of property
        /// names and types. Generate turns them into code through two text templates embedded in
        /// this assembly.
        /// </summary>
        class ClassParameters : INotifyPropertyChanged
        {
            public ClassParameters()
            {
                Properties = new List<Property>();
            }

            [Bind]
            public string Namespace { get; set; }

            [Bind]
            public string ClassName { get; set; }

            /// <summary>
            /// BindList names ListPosition and ChoosenObject by string. Renaming either property
            /// requires changing the attribute arguments as well.
            /// </summary>
            [BindList(PositionPropertyName = "ListPosition", ChoosenObjectPropertyName = "ChoosenObject")]
            public List<Property> Properties { get; set; }

            public Property ChoosenObject { get; set; }
            public int ListPosition { get; set; }
            string code;
            [Bind(PropertyEditor = BindAttribute.Editor.LargeTextBox )]
            public string Code { get { return code; }
                // Only Code raises PropertyChanged. Namespace, ClassName and the Properties list
                // change without notifying the view.
                set { code = value; if (PropertyChanged != null)
                        PropertyChanged( this, new PropertyChangedEventArgs("Code")); } }
            public class Property
            {
                public string Name { get; set; }
                public string Type { get; set; }
            }
            /// <summary>
            /// Worked example: Namespace "A", ClassName "Order" and one property Name of type
            /// string give a property block with Name, string and Order filled in. The class
            /// template then receives A, Order and that block.
            /// </summary>
            public string Generate()
            {
                string resourceName = "SELTENIX.Core.Developer.Resources.BoClass.txt";
                StringBuilder sb = DeveloperRootCommands.ReadResource(resourceName);

                string resourceProperyName = "SELTENIX.Core.Developer.Resources.BoProperty.txt";
                string  sbProperty = DeveloperRootCommands.ReadResource(resourceProperyName).ToString();

                StringBuilder sbProperties = new StringBuilder();
                // An empty Properties list replaces [Properties] with an empty string. A null Name
                // or Type removes its placeholder, since StringBuilder.Replace treats a null
                // replacement as empty.
                foreach (var prop in Properties)
                {
                    // Each property starts from a fresh copy of the property template, and
                    // [ClassName] is filled there too.
                    StringBuilder sbTemp = new StringBuilder(sbProperty);
                    sbTemp.Replace("[PropertyName]", prop.Name).
                        Replace("[PropertyType]", prop.Type).
                        Replace("[ClassName]", ClassName);
                    // AppendLine puts a line break after every property block, so consecutive
                    // blocks never run together.
                    sbProperties.AppendLine(sbTemp.ToString());
                }
                // [Properties] is replaced last, so placeholders that remain in the inserted
                // property text are not expanded by this pass.
                sb.Replace( "[ClassName]", this.ClassName)
                    .Replace("[Namespace]", this.Namespace)
                    .Replace("[Properties]", sbProperties.ToString());
                // The Code setter raises PropertyChanged, which refreshes the bound large text
                // editor with the result.
                Code = sb.ToString();
                return sb.ToString();
            }
            #region INotifyPropertyChanged Members

            public event PropertyChangedEventHandler PropertyChanged;

            #endregion
        }


        /// <summary>
        /// Opens the "BusinessGenerationFormControl" form in the main UI target. The context
        /// finishes with the form's completion arguments.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey="CodeGeneration")]
        public void cmdBusinessCodeGeneratorView(CommandExecutionContext cec)
        {
            var vs = new FormScope(Scope, "BusinessGenerationFormControl");
            vs.UiTarget = EqualsTarget.Main;

            vs.BeginRun((o, e) => cec.Finished(e));
        }

        /// <summary>
        /// The debug-options command is enabled only while a debugger is attached to the process.
        /// </summary>
        public GinaCommandStatus ConfigureDebugOptionsEvaluator()
        {
            return Debugger.IsAttached ? GinaCommandStatus.Ok : GinaCommandStatus.Disabled;
        }

        /// <summary>
        /// GC.Collect() with no arguments collects all generations and blocks until it is done.
        /// Finalizers may still be pending afterwards.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey="Garbage")]
        public void cmdCollect()
        {
            GC.Collect();
        }

        /// <summary>
        /// Service command that shows the log text in a dynamic view named "Log", parented to
        /// Scope, with Refresh and Clear commands.
        /// </summary>
        [GinaCommand(CategoryKey="Log", IsService=true)]
        public void cmdShowLog(CommandExecutionContext cec)
        {
            var vs = new DynamicViewScope(Scope);
            vs.DistinctName = "Log";
            vs.ParentScope = Scope;
            vs.CustomUiInfo = new CustomScopeInfo(vs) { HeaderTextFunc = () => Cops.Localization.LocalizeString("ScopeHeader", "Log") };
            // One contents object is bound to the view and written by the getContents closure.
            // Assigning Contents raises PropertyChanged, which is how Refresh and Clear update the
            // shown text.
            var contents = new LogContents();
            
            // One action fills the view on open, on Refresh and after Clear, so all three show the
            // same source.
            Action getContents = () => {
                contents.Contents = Cops.Log.Contents;
            };
            getContents();
            vs.AddBoundItem("LogContents", contents);
            vs.InputCommands.Add(new CommandObject
            {
                Attribute = new GinaCommandAttribute { RootKey = "ViewOperations" },
                Name = "Refresh",
                InvokedAction = (c) => {
                    getContents();
                    c.Completed();
                }
            });

            vs.InputCommands.Add(new CommandObject
            {
                Attribute = new GinaCommandAttribute(),
                Name = "Clear",
                InvokedAction = (c) =>
                {
                    // The log is cleared first and then read again, so the view shows what is left
                    // after clearing.
                    Cops.Log.Clear();
                    getContents();
                    c.Completed();
                }
            });

            // The context finishes only when the log view completes, not when Refresh or Clear
            // finish.
            vs.BeginRun((o,e) => {cec.Finished(e); });
        }

        /// <summary>
        /// Holds the log text for binding. The setter raises PropertyChanged even when the value is
        /// the same, so every Refresh notifies the bound editor.
        /// </summary>
        class LogContents : INotifyPropertyChanged
        {
            private string contents;

            [Bind(PropertyEditor = BindAttribute.Editor.LargeTextBox)]
            public string Contents
            {
                get { return contents; }
                set { contents = value; if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Contents")); }
            }

            #region INotifyPropertyChanged Members

            public event PropertyChangedEventHandler PropertyChanged;

            #endregion
        }

        /// <summary>
        /// Clears the log at once, with no confirmation and no view.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey="Developer", CategoryKey="Log")]
        public void cmdClearLog()
        {
            Cops.Log.Clear();
        }

        /// <summary>
        /// Writes each form key from Cops.Registry.Forms, then its entries indented by four spaces
        /// as "name : control type". For example, key Main with entry Edit of type Ns.EditForm
        /// gives "Main" and "    Edit : Ns.EditForm".
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey = "Scopes")]
        public void cmdFormScopes()
        {
            StringBuilder sb = new StringBuilder();
            TwoTierDictionary<string, string, CreatedControlsCollectionElement> formScopes = Cops.Registry.Forms;
            foreach (var scope in formScopes.Tier1)
            {
                sb.AppendLine(scope.Key);
                foreach (var pair in scope.Value)
                {
                    sb.AppendLine(String.Format( "    {0} : {1}", pair.Key, pair.Value.ControlType.FullName));

                }
            }
            Cops.Ui.MsgRaw(sb.ToString(), SELTENIX.Core.Client.Interfaces.MsgBoxType.Msg , "FormScopes");
        }

        /// <summary>
        /// Shows the core's registered services, pairs of a type and its object, in the DataMatrix
        /// form opened in the modal target. The context finishes when that form completes.
        /// </summary>
        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Registry")]
        public void cmdRegisteredServices(CommandExecutionContext cec)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Services registered in main registry:");
            // The enumerable is handed to the form as its data source without being copied to a
            // list, so the form reads whatever GetRegisteredServices yields when it enumerates it.
            IEnumerable<KeyValuePair<Type, object>> list = Cops.Core.GetRegisteredServices();

            var vs = new FormScope(Scope, "DataMatrix");
            vs.UiTarget = ModalTarget.Main;

            vs.Elements[ "DisplayNameKey" ] = "RegisteredServices";
            vs.Elements[ "DataSource" ] = list;

            vs.BeginRun((o, e) => cec.Finished(e));
        }

        /// <summary>
        /// Builds a text listing of a type's public members: a header with the member count, then
        /// one line per member.
        /// </summary>
        private string RetrieveTypeInfo(Type type)
        {
            StringBuilder sb = new StringBuilder();
            MemberInfo[] methods = type.GetMembers();
            // The header starts with "\n" and ends with "\r\n". GetLength(0) on this
            // one-dimensional array equals its Length.
            sb.AppendFormat("\nThere are {0} members in {1}\r\n",
            methods.GetLength(0), type.FullName);
            for (int i = 0; i < methods.GetLength(0); i++)
            {
                MemberInfo member = methods[i];
                if (member.MemberType == MemberTypes.Method)
                {
                    var method = member as MethodInfo;
                    StringBuilder sb2 = new StringBuilder();
                    foreach (var par in method.GetParameters())
                    {
                        if (sb2.Length > 0)
                            sb2.Append(" ,");
                        sb2.Append(par.ParameterType.FullName);
                    }
                    // Worked example: a method string Foo(int, bool) gives "method: System.String
                    // Foo ( System.Int32 ,System.Boolean )". The separator is a space followed by
                    // a comma.
                    sb.AppendFormat("method: {0} {1} ( {2} )\r\n", method.ReturnType.FullName, member.Name, sb2.ToString());
                }
                else
                    sb.AppendFormat("{1}: {0} \r\n", member.Name, member.MemberType);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds one FormMatrixElement per registered form entry, holding its key, control type
        /// name and the FormControlAttribute descriptions. The list is shown in the DataMatrix form
        /// in the main UI target.
        /// </summary>
        [GinaCommand( IsDeveloper = true, RootKey = "Developer", CategoryKey = "Scopes") ]
        public void cmdFormScopesView(CommandExecutionContext cec)
        {
            var sb = new List<object>();
            TwoTierDictionary<string, string, CreatedControlsCollectionElement> formScopes = Cops.Registry.Forms;
            foreach (var scope in formScopes.Tier1)
            {                
                foreach (var pair in scope.Value)
                {
                    var ctrlType = pair.Value.ControlType;
                    // Only the first FormControlAttribute is used. Without one, both descriptions
                    // stay empty strings.
                    var attribute = (from FormControlAttribute att in ctrlType.GetCustomAttributes(typeof(FormControlAttribute), false) select att).FirstOrDefault();
                    string descr = "";
                    if (attribute != null)
                        descr = attribute.Description;
                    string inputElemDescr = "";
                    if (attribute != null)
                        inputElemDescr = attribute.InputElements;
                    sb.Add( new FormMatrixElement{ StringKey = scope.Key, ControlTypeName = ctrlType.FullName, 
                    Description = descr,
                    InputElementsDescription = inputElemDescr
                    });
                }
            }

            var vs = new FormScope(Scope, "DataMatrix");
            // Adds an input command named "SomethingDifferent" to the matrix view. Its action,
            // Zuza, only finishes the context it is given.
            vs.InputCommands.Add(new CommandObject
            {
                Attribute = new GinaCommandAttribute { },
                Scope = vs,
                Name = "SomethingDifferent",
                InvokedAction = Zuza
            });
            vs.UiTarget = EqualsTarget.Main;
            
            vs.Elements[ "DataSource" ] = sb;
            vs.Elements[ "FormsDeveloper" ] = 1;

            vs.BeginRun((o, e) => cec.Finished(e));
        }

        /// <summary>
        /// Finishes the given context at once and does nothing else.
        /// </summary>
        public void Zuza(CommandExecutionContext cec)
        {
            cec.Finished();
        }

        #region "Generating command code"

        /// <summary>
        /// resourceName must be the full manifest name (default namespace, folder and file), for
        /// example "SELTENIX.Core.Developer.Resources.BoClass.txt". For an unknown name
        /// GetManifestResourceStream returns null, and the StreamReader constructor then throws.
        /// </summary>
        private static StringBuilder ReadResource(string resourceName)
        {
            var assembly = typeof(DeveloperRootCommands).Assembly;
            Stream stream = assembly.GetManifestResourceStream(resourceName);
            var streamReader = new StreamReader(stream);
            StringBuilder sb = new StringBuilder();
            sb.Append(streamReader.ReadToEnd());
            streamReader.Close();
            stream.Close();
            return sb;
        }

        /// <summary>
        /// Not marked as a GinaCommand. Writes the Commands template, with its placeholders filled,
        /// into the application's startup folder.
        /// </summary>
        public void cmdGenerateCommands()
        {
            string nameSpace = "namespace";
            string commandsClassName = "classname";
            GenerateCommandsCode(commandsClassName, nameSpace, Application.StartupPath);
        }

        private void GenerateCommandsCode(string commandsClassName, string namespaceString, string outputPath)
        {
            string resourceName = ( "SELTENIX.Core.Developer.Resources.Commands.txt");
            StringBuilder sb = ReadResource(resourceName);

            // The <_Namespace> and <_ClassName> placeholders in the template are replaced here.
            sb.Replace("<_Namespace>", "namespace");
            sb.Replace("<_ClassName>", "classname");

            SaveFile(outputPath, resourceName, sb);
        }

        private static void SaveFile(string outputPath, string resourceName, StringBuilder sb)
        {
            // The file is written as outputPath + "\" + resourceName, so the manifest name itself
            // becomes the file name.
            var fs = new FileStream(outputPath + "\\" + resourceName, FileMode.OpenOrCreate);
            // A StreamWriter created without an encoding writes UTF-8 without a byte order mark.
            var sw = new StreamWriter(fs);
            sw.Write(sb.ToString());
            sw.Close();
            fs.Close();
        }

        #endregion

        public void zo(object o)
        {
        }

        /// <summary>
        /// Shows a SchemaExtractor in a view and adds the extractor's commands, among them
        /// cmdExtractSchema, as the view's input commands.
        /// </summary>
        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="XML")]
        public void ExtractSchema()
        {
            var se = new SchemaExtractor();
            se.BeginShowEx( null, null, vs => {
                //add operations
                vs.AddInputCommands(se);
            });
        }

        /// <summary>
        /// Paste sample XML into Xml, run cmdExtractSchema and Schema receives the inferred XSD.
        /// Both strings are kept in Bindable's value store through GetValue and Value.
        /// </summary>
        public class SchemaExtractor : Bindable
        {
            [Bind(PropertyEditor=BindAttribute.Editor.LargeTextBox)]
            public string Xml 
            {
                get { return GetValue<string>(); }
                set { Value = value; }
            }

            [Bind(PropertyEditor=BindAttribute.Editor.LargeTextBox)]
            public string Schema 
            {
                get { return GetValue<string>(); }
                set { Value = value; }
            }

            [GinaCommand()]
            public void cmdExtractSchema()
            {
                StringBuilder sb = new StringBuilder();
                DataSet ds = new DataSet();
                StringReader sw = new StringReader(this.Xml);
                // DTD processing is prohibited and no resolver is set, so input containing a DTD
                // raises an exception and no external resource is fetched.
                using (var xr = XmlReader.Create(sw, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // InferSchema builds the DataSet tables from the element structure of the
                    // sample XML alone.
                    ds.ReadXml(xr, XmlReadMode.InferSchema);
                }
                StringWriter sww = new StringWriter(sb);
                // WriteXmlSchema writes an XSD for the inferred tables and relations. InferSchema
                // does not infer data types, so every column comes out typed as string.
                ds.WriteXmlSchema(sww);
                this.Schema = sb.ToString();
                sw.Dispose();
                sww.Dispose();
                ds.Dispose();
            }
        }

        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Try")]
        public void cmdSelectNextControl()
        {
            // The cast throws InvalidCastException when Scope is not a ViewScope, and nothing else
            // happens either way.
            var viewScope = (ViewScope)Scope;
        }

        /// <summary>
        /// When SelectNextControl leaves the active control unchanged, the search moves up to the
        /// parent. A control that cannot take focus is stepped past with another recursive call.
        /// </summary>
        private void SelectNext(Control active, Form form)
        {
            if (active.Parent != null)
            {
                // The arguments ask for forward order, tab-stop controls only, descent into nested
                // children, and wrap-around at the end of the tab order.
                active.Parent.SelectNextControl(active, true, true, true, true);
                // SelectNextControl reports only whether it moved, not where, so the newly active
                // control is read back from the form.
                Control current = GetActiveControl(form);
                if (current == active)
                    SelectNext(active.Parent, form);
                else if (current.CanFocus)
                    current.Focus();
                else
                    SelectNext(current, form);
            }
        }

        private Control GetActiveControl(Form form)
        {
            // Form.ActiveControl can be null when nothing in the form is active. The loop then
            // does not run and null is returned.
            Control control = form.ActiveControl;
            // Descends through nested container controls to the innermost active control, since
            // Form.ActiveControl stops at the first container.
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
            {
                control = ((ContainerControl)control).ActiveControl;
            }
            return control;
        }

        #region ICommandsProvider Members


        public bool FitsScope(SELTENIX.Core.Client.Interfaces.Scope scope)
        {
            // These commands register only in the main scope.
            return scope.IsMainScope;
        }

        /// <summary>
        /// Two delegates for the same method on the same instance compare equal. A freshly made
        /// Action(cmdEditSystemElements) therefore finds the command already registered in
        /// Scope.Commands.
        /// </summary>
        public void AfterCommandsRegistered()
        {
            // When the configuration key is false, the edit-system-elements command is hidden,
            // although it stays registered.
            if (!editSysElements.Value)
                Scope.Commands[new Action(cmdEditSystemElements)].SetStatus("EditSystemElementsIsOff", GinaCommandStatus.Hidden);
        }

        public void Evaluate(CommandObject command)
        {
        }

        /// <summary>
        /// Lists the objects held as weak references by the IObjectsWatcher service. Commands let
        /// the user force a collection, refresh the list and open the chosen object's information.
        /// </summary>
        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Debug")]
        public void cmdShowObjectsWatcher()
        {
            var elementsList = new BindingList<WatcherElement>();
            var wv = new WatcherObject { Elements = elementsList };
            wv.RefreshList();
            // Errors at the end of the view's run are shown through WhenErrorThenShow, and the
            // view opens in the main target with Scope as its parent.
            wv.BeginShowEx("ObjectsWatcherView", (o, e) => e.WhenErrorThenShow(), vs =>
            {
                vs.ParentScope = this.Scope;
                vs.DefaultUiTarget = EqualsTarget.Main;
                vs.AddInputCommand("GC.Collect", c =>
                {
                    GC.Collect();
                    c.Finished();
                });

                vs.AddInputCommand("RefreshList", c =>
                {
                    wv.RefreshList();
                    c.Finished();
                });

                vs.AddInputCommand("ShowObjectInformations", c =>
                {
                    // Current is the row chosen in the list, linked through the BindList attribute
                    // on Elements. With no row chosen, or a dead target, the "not alive" text is
                    // shown.
                    if (wv.Current != null && wv.Current.Reference.IsAlive)
                    {
                        Cops.Ui.ShowObjectInformations(wv.Current.Reference.Target);
                    }
                    else
                        "Reference is not alive".ShowIt();
                    c.Finished();
                });
            });
        }

        /// <summary>
        /// Wraps one watched weak reference. Alive is a snapshot kept in Bindable's store and
        /// updated only by Refresh, while Display reads the target afresh each time it is asked.
        /// </summary>
        public class WatcherElement : Bindable
        {
            private WeakReference reference;

            public WeakReference Reference
            {
                get { return reference; }
                set
                {
                    // Setting Reference refreshes Alive at once, so a new element shows the right
                    // state as soon as it is added.
                    reference = value;
                    Refresh();
                }
            }

            [Bind]
            public string Display
            {
                get
                {
                    if (Reference != null && Reference.IsAlive)
                    {
                        // Target is read only inside the getter, so the row keeps no strong
                        // reference that would keep the object alive.
                        return Reference.Target.ToString();
                    }
                    return null;
                }
            }


            [Bind]
            public bool? Alive
            {
                get { return (bool?)Value; }
                set { Value = value; }
            }

            public void Refresh()
            {
                // Reference must be set before Refresh is called, since IsAlive is read on it
                // directly.
                Alive = Reference.IsAlive;
            }

            public void Show()
            {
                if (Reference != null && Reference.IsAlive)
                {
                    Cops.Ui.ShowObjectInformations(Reference.Target);
                }
                else
                    "Object is not alive !".ShowIt();
            }
        }

        class WatcherObject
        {
            public WatcherElement Current { get; set; }

            [BindList(ChoosenObjectPropertyName="Current")]
            public BindingList<WatcherElement> Elements { get; set; }

            public void RefreshList()
            {
                // The watcher service is fetched from the core on every refresh, so its current
                // list of weak references is always the one read.
                IObjectsWatcher watcher = Cops.Core.GetService<IObjectsWatcher>();

                foreach (var reference in watcher.Objects)
                {
                    // Elements are matched by WeakReference identity. Known ones are refreshed,
                    // and new ones are added only while still alive. Nothing is ever removed, so
                    // collected objects stay listed with Alive false.
                    WatcherElement element = this.Elements.FirstOrDefault(e => e.Reference == reference);
                    if (element != null)
                        element.Refresh();
                    else
                    {
                        if (reference.IsAlive)
                        {
                            Elements.Add(new WatcherElement { Reference = reference });
                        }
                    }

                }
            }

        }
        #endregion

        /// <summary>
        /// Opens a modal regex tester. The user edits a pattern and an input string, and Ok lists
        /// every match with its groups.
        /// </summary>
        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Try")]
        public void cmdMatchTry(CommandExecutionContext cec)
        {
            var formScope = new DynamicViewScope(Scope)
            {
                UiTarget = StandardUiTargets.ModalWindow,
                DistinctName = "SingleStringInput"
            };
            var input = new SimpleInput();
            formScope.AddBoundItem("Input", input);
            // Initial pattern. For input "a = b" it yields groups "a = b", "a" and "b".
            input.InputPattern = @"(\w+)\s*=\s*(.*)\s*$";
            formScope.ResultCommands.Add("Ok");
            formScope.ResultCommands.Add("Cancel");
            formScope.AddCommandHandler( ExecutionStage.Completing, "Ok", (o,e) => {
                var str = input.InputString;
                // An invalid pattern makes Regex.Match throw ArgumentException inside the Ok
                // handler. When nothing matches, Success is false at once and an empty message is
                // shown.
                var pattern = input.InputPattern;
                var match = Regex.Match(str, pattern);

                if (match != null)
                {
                    StringBuilder sb = new StringBuilder();
                    // Lists every match. Group 0 is the whole match, and "--" separates matches.
                    while (match.Success)
                    {
                        int count = match.Groups.Count;
                        for (var i = 0; i < count; i++)
                        {
                            var group = match.Groups[i];
                            // A group that did not take part in the match has an empty Value, so
                            // it prints as a blank line.
                            sb.AppendLine(group.Value);
                        }
                        sb.AppendLine("--");
                        match = match.NextMatch();
                    }
                    Cops.Ui.MsgRaw(sb.ToString());
                }
        
                // Result is cleared after the Ok handler runs.
                formScope.Result = null;
            });
            formScope.BeginRun(cec.FinishedAsyncHandler);
        }

        /// <summary>
        /// Demo of a modal dynamic view with Yes and No result commands. Each command shows its own
        /// message, and the scope's Completing handler also shows the result with popup.AskMe as
        /// the caption.
        /// </summary>
        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Try")]
        public void cmdRunDynamicForm(CommandExecutionContext cec)
        {
            var popup = new Zobject { AskMe = "dudu" };
            var dfs = new DynamicViewScope(Scope)
            {
                UiTarget = ModalTarget.Main,
                DistinctName = "AskingForSomethingStupid"
            };
            dfs.CustomUiInfo = new CustomScopeInfo(dfs) { HeaderTextFunc = () => Cops.Localization.LocalizeString("Developer","AskAboutSomethingStupid") };
            dfs.AddBoundItem("Ziom", popup);
            dfs.ResultCommands.AddRange("Yes", "No");
            dfs.AddCommandHandler(ExecutionStage.Completing, "Yes", (o, e) => Cops.Ui.MsgRaw("Yes clicked"));
            dfs.AddCommandHandler(ExecutionStage.Completing, "No", (o, e) => Cops.Ui.MsgRaw("No clicked"));

            dfs.AddHandler(ScopeEvent.Completing, (o, e) =>
            {
                Cops.Ui.MsgRaw(dfs.Result, MsgBoxType.Msg, popup.AskMe);
            });
            dfs.BeginRun((o, e) => cec.Finished(e));
        }

        /// <summary>
        /// Opens MyForm modally. It shows the name of each key combination pressed while it has
        /// focus.
        /// </summary>
        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Try")]
        public void cmdShowKeyCodes()
        {
            MyForm mf = new MyForm();
            mf.ShowDialog();
        }

        /// <summary>
        /// Used by the inspector timer. It returns IntPtr.Zero when no window of the calling thread
        /// has focus, and Control.FromHandle then gives null.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetFocus();

        class MyForm : Form
        {
            TextBox box;
            public MyForm()
            {
                box = new TextBox();
                box.Width = 200;
                box.ReadOnly = true;
                this.Width = 300;
                this.Controls.Add(box);
            }

            /// <summary>
            /// ProcessCmdKey sees key-down messages before the focused box handles them. For Ctrl+S
            /// the text becomes "S, Control", the usual formatting of a flags enum.
            /// </summary>
            protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
            {
                box.Text = keyData.ToString();

                // The base call keeps normal key handling, so keys are only shown here, never
                // consumed.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Not marked as a developer command. AfterCommandsRegistered hides it when the
        /// EditSystemElements configuration key is false, and an error from the form is shown
        /// through MsgException.
        /// </summary>
        [GinaCommand(RootKey="Developer")]
        public void cmdEditSystemElements()
        {
            var fScope = new FormScope(Scope, "SystemElementsConfigurator");
            fScope.BeginRun((o, e) => { if (e.Error != null) Cops.Ui.MsgException(e.Error); });
        }

        /// <summary>
        /// Same pattern as the system elements editor, for the "PermissionElementsConfigurator"
        /// form, but marked as a developer command and never hidden.
        /// </summary>
        [GinaCommand(IsDeveloper=true, RootKey="Developer")]
        public void cmdEditPermissionElements()
        {
            var fScope = new FormScope(Scope, "PermissionElementsConfigurator");
            fScope.BeginRun((o, e) => { if (e.Error != null) Cops.Ui.MsgException(e.Error); });
        }

        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Localization")]
        public void cmdEditLocalizationKeys()
        {
            // The editable keys are shown with IEditableLocalizationKey given as the view's
            // DataType element and Scope as its parent.
            Cops.Localization.GetEditableLocalizationKeys().BeginShowEx("LocalizationKeys", AsyncArgs.EmptyHandler, s =>
            {
                s.ParentScope = Scope;
                s.Elements["DataType"] = typeof(IEditableLocalizationKey);
            });
        }

        /// <summary>
        /// Service command that saves the custom localizations to a chosen XML file.
        /// cmdEditCustomLocalizationKeys also exposes it as that view's SaveToFile command.
        /// </summary>
        [GinaCommand(RootKey="Developer", IsService=true, CategoryKey="Localization")]
        public void cmdExportCustomLocalizationKeys(CommandExecutionContext cec)
        {
            var doc = Cops.Localization.GetCustomLocalizationXml();

            // The attributes go on a clone so the document returned by the localization service is
            // not changed.
            XmlDocument copyDoc = (XmlDocument)doc.Clone();
            // Author gets the Windows user name, User the session's login name and Created today's
            // date in the current culture's short date format.
            XmlHelper.SetAttributeValue(copyDoc.DocumentElement, "Author", System.Environment.UserName, null);
            XmlHelper.SetAttributeValue(copyDoc.DocumentElement, "User", Ops.CurrentSession.User.UserName, null);
            XmlHelper.SetAttributeValue(copyDoc.DocumentElement, "Created", DateTime.Now.ToShortDateString(), null);

            var sfd = DialogOps.CreateSaveFileDialog();
            sfd.DefaultExt = ".xml";
            sfd.Filter = "Xml Files (*.xml)|*.xml";
            // Example file name: "SELTENIX_Localizations_" + user name + "_" + language symbol.
            // DefaultExt adds ".xml".
            sfd.FileName = "SELTENIX_Localizations_" + System.Environment.UserName + "_" + Cops.Localization.LangSymbol;
            // Cancelling the dialog writes nothing, but the context still finishes normally. The
            // import commands instead mark a cancellation with CancelIt.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                copyDoc.Save(sfd.FileName);
            }

            cec.Finished();
        }

        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Localization")]
        public void cmdClearCustomLocalizationKeys(CommandExecutionContext cec)
        {
            // ReplaceAll with a null document is used here to clear every custom key.
            Cops.Localization.ImportCusomLicalizationXml( null, ImportTypeEnum.ReplaceAll , null);
            cec.Finished();
        }


        /// <summary>
        /// Asks for an XML file and an import mode, loads the file and passes it to the
        /// localization service, with Yes as Merge and No as Replace.
        /// </summary>
        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Localization")]
        public void cmdImportCustomLocalizationKeys(CommandExecutionContext cec)
        {
            var ofd = DialogOps.CreateOpenFileDialog();
            ofd.Filter = "Xml Files (*.xml)|*.xml";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                var mb = new MsgBox
                {
                    MessageText = "Wybierz rodzaj importu",
                    Buttons = MsgBoxButtons.YesNoCancel,
                    CustomButtons = new List<ButtonCustomization> { new ButtonCustomization { Button = DialogResult.Yes, Text = "Merge" },
                     new ButtonCustomization { Button = DialogResult.No, Text = "Replace" }}
                };

                var result = mb.Show();

                // The custom buttons relabel Yes as Merge and No as Replace. Cancel only marks the
                // command as cancelled.
                if (result == MsgBoxResult.Cancel)
                {
                    cec.CancelIt = true;
                }
                else
                {
                    var xml = new XmlDocument();
                    // No resolver is set, so loading fetches no external DTDs or entities.
                    xml.XmlResolver = null;
                    // Load throws on a missing file or malformed XML. The exception leaves the
                    // method before cec.Finished is called.
                    xml.Load(ofd.FileName);

                    if (result == MsgBoxResult.Yes)
                    {
                        Cops.Localization.ImportCusomLicalizationXml(xml, ImportTypeEnum.Merge , null);
                    }
                    else
                    {
                        Cops.Localization.ImportCusomLicalizationXml(xml, ImportTypeEnum.Replace , null);
                    }
                }

            }
            else
                cec.CancelIt = true;
            cec.Finished();
        }

        /// <summary>
        /// Copies the custom localizations into the system localizations through the localization
        /// service, with no confirmation.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey = "Localization")]
        public void cmdWriteCustomLocalizationsToSystemLocalizations(CommandExecutionContext cec)
        {
            Cops.Localization.WriteCustomLocalizationsToSystemLocalizations();
            cec.Finished();
        }

        /// <summary>
        /// Unlike the custom export, the document is fetched only after a file is chosen, and no
        /// Author, User or Created attributes are added.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey = "Localization")]
        public void cmdExportSystemLocalizationsAsCustomLocalizationsXml(CommandExecutionContext cec)
        {
            var sfd = DialogOps.CreateSaveFileDialog();
            sfd.DefaultExt = ".xml";
            sfd.Filter = "Xml Files (*.xml)|*.xml";
            sfd.FileName = "SELTENIX_Localizations_AsCustomLocalizations_" + System.Environment.UserName + "_" + Cops.Localization.LangSymbol;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                var xdoc = Cops.Localization.GetSystemLocalizationsAsCustomLocalizationsXml();

                xdoc.Save(sfd.FileName);
            }

            cec.Finished();
        }

        /// <summary>
        /// Same flow as cmdImportCustomLocalizationKeys, with the same Merge and Replace choice and
        /// the same cancel handling; only the extra format name passed to the import differs.
        /// </summary>
        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey = "Localization")]
        public void cmdImportCustomLocalizationKeysFromPlLangPairsFileFormattedAsArkuszKalkulacyjnyXml(CommandExecutionContext cec)
        {
            var ofd = DialogOps.CreateOpenFileDialog();
            ofd.Filter = "Xml Files (*.xml)|*.xml";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                var mb = new MsgBox
                {
                    MessageText = "Wybierz rodzaj importu",
                    Buttons = MsgBoxButtons.YesNoCancel,
                    CustomButtons = new List<ButtonCustomization> { new ButtonCustomization { Button = DialogResult.Yes, Text = "Merge" },
                     new ButtonCustomization { Button = DialogResult.No, Text = "Replace" }}
                };

                var result = mb.Show();

                if (result == MsgBoxResult.Cancel)
                {
                    cec.CancelIt = true;
                }
                else
                {
                    var xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.Load(ofd.FileName);

                    if (result == MsgBoxResult.Yes)
                    {
                        // The extra format name tells the import to read the spreadsheet XML
                        // layout instead of the custom-localization layout.
                        Cops.Localization.ImportCusomLicalizationXml(xml, ImportTypeEnum.Merge, "ArkuszKalkulacyjnyXml");
                    }
                    else
                    {
                        Cops.Localization.ImportCusomLicalizationXml(xml, ImportTypeEnum.Replace, "ArkuszKalkulacyjnyXml");
                    }
                }

            }
            else
                cec.CancelIt = true;
            cec.Finished();
        }

        /// <summary>
        /// Opens the editable custom localization keys, leaving out FiscalProtocol_ groups. While
        /// the toggle is On, a change to one key's LocalizedCustom is copied to every other shown
        /// key with the same Localized text.
        /// </summary>
        [GinaCommand(RootKey="Developer", CategoryKey="Localization", IsService=true)]
        public void cmdEditCustomLocalizationKeys()
        {
            var keys = new List<IEditableCustomLocalizationKey>();
            // Both flags are captured locals shared by every key's handler and by the toggle
            // command, so they stay alive as long as those handlers do.
            var runningModifications = false;
            var doChangeAllWithTheSameLocalized = true;

            foreach (var key in Cops.Localization.GetEditableCustomLocalizationKeys())
            {
                // Keys in groups starting with "FiscalProtocol_" are left out of the editor.
                if (key.Group != null && key.Group.StartsWith( "FiscalProtocol_" ))
                    continue;

                // Copied into a per-iteration local because in C# 4 the foreach variable is a
                // single variable shared by every lambda that captures it.
                var localKey = key;
                (localKey as INotifyPropertyChanged).PropertyChanged += (o, e) =>
                    {
                        // Setting LocalizedCustom on the other keys fires their own handlers. The
                        // flag stops those from spreading the change again.
                        if (runningModifications)
                            return;
                        // Changes to any other property, including the Localized text itself, are
                        // ignored, so only edits of the custom value spread.
                        if (e.PropertyName != "LocalizedCustom")
                            return;
                        if (!doChangeAllWithTheSameLocalized)
                            return;

                        runningModifications = true;
                        foreach (var lkey in keys)
                        {
                            // Copies the new custom text to every other key with the same
                            // Localized text. For example, editing one of three keys whose text is
                            // "Save" updates all three.
                            if (lkey != key && lkey.Localized == localKey.Localized)
                            {
                                lkey.LocalizedCustom = localKey.LocalizedCustom;
                            }
                        }

                        runningModifications = false;
                    };
                // keys is filled completely before the view opens, so a handler always walks the
                // full list when a user edits a key.
                keys.Add(localKey);
            }

            keys.BeginShowEx("CustomLocalizationKeysSpecialized", AsyncArgs.EmptyHandler, s =>
                {
                    s.ParentScope = Scope;
                    s.Elements["DataType"] = typeof(IEditableCustomLocalizationKey);
                    // SaveToFile runs cmdExportCustomLocalizationKeys, which writes the custom
                    // keys as a whole, not only the keys shown here.
                    s.AddInputCommand("SaveToFile", cmdExportCustomLocalizationKeys, null);

                    // Toggles the checked state and the propagation flag together. Both start On,
                    // so propagation is active when the view opens.
                    var com = s.AddInputCommand("ChangeAllWithTheSameLocalization", (c) =>
                        {
                            if (c.Command.CheckedState == CheckedStateEnum.On)
                            {
                                c.Command.CheckedState = CheckedStateEnum.Off;
                                doChangeAllWithTheSameLocalized = false;
                            }
                            else
                            {
                                c.Command.CheckedState = CheckedStateEnum.On;
                                doChangeAllWithTheSameLocalized = true;
                            }

                            c.Finished();
                        }, null);
                    // UsesCheckedState makes the command a toggle whose state is read and flipped
                    // in its action.
                    com.Attribute = new GinaCommandAttribute { UsesCheckedState = true };
                    com.CheckedState = CheckedStateEnum.On;
                });
        }

        [GinaCommand(IsDeveloper = true, RootKey = "Developer", CategoryKey = "Localization")]
        public void cmdEditMissedLocalizationKeys()
        {
            // Unlike cmdEditLocalizationKeys, this view gets no ParentScope; only the DataType
            // element is set.
            Cops.Localization.GetEditableMissedLocalizationKeys().BeginShowEx("LocalizationKeys", AsyncArgs.EmptyHandler, s =>
            {
                s.Elements["DataType"] = typeof(IEditableLocalizationKey);
            });
        }


        [GinaCommand(IsDeveloper=true)]
        public void cmdShowCustomMsg1()
        {
            // Shows a message box whose content is a single DevExpress CheckEdit docked at the
            // top, with the message text kept visible.
            var ch = new DevExpress.XtraEditors.CheckEdit { Text = "Zonk" };
            ch.Dock = DockStyle.Top;
            var mb = new MsgBox {
                CustomContentInfo =  new CustomContentInfo{ HideMessageText = false,  Control = ch}
            };
            mb.Show();
        }

        [GinaCommand(IsDeveloper=true)]
        public void cmdShowCustomMsg2()
        {
            // A UserControl holding two check boxes fills the content area, and HideMessageText
            // hides the usual message text.
            var uctrl = new UserControl();
            uctrl.Controls.Add( new CheckBox() { Dock=DockStyle.Top, Text = "Check 1"} );
            uctrl.Controls.Add( new CheckBox() { Dock=DockStyle.Top, Text = "Check 2"} );
            uctrl.Dock = DockStyle.Fill;
            var mb = new MsgBox {
                CustomContentInfo =  new CustomContentInfo{ HideMessageText = true,  Control = uctrl}
            };
            mb.Show();
        }

        [GinaCommand(IsDeveloper = true, MakesProcessing = true, RootKey = "Developer", CategoryKey = "Localization")]
        public void cmdFindDxLocalizationKeys(CommandExecutionContext cec)
        {
            // The work is assigned to Sync.SyncDelayed instead of running here. cec.Finished is
            // called only inside that delegate, after the results view has been started.
            Sync.SyncDelayed = () =>
            {
                var items = GetDxLocalizationKeys();
                // The same items list is shown and later walked by
                // WriteAllNotTranslatedToLocalization. HasTranslation is asked of the localizer at
                // that moment, so running it twice writes nothing new.
                items.BeginShowEx(null, null, vs =>
                {
                    vs.AddInputCommand("WriteAllNotTranslatedToLocalization", c =>
                        {
                            foreach (var item in items)
                            {
                                // Writes only keys with no translation yet and a non-empty Polish
                                // default, so existing translations are never overwritten.
                                if (!item.HasTranslation && !item.DefaultPL.IsNullOrEmpty())
                                    Cops.Localization.SetLocalizationValue(item.Purpose, item.Group, item.Name, item.DefaultPL);
                            }
                            c.Finished();
                            Cops.Ui.MBox.MessageText("Operacja zakończona.").Show();
                        });
                    vs.AddInputCommand("WriteCurrentToLocalization", c =>
                    {
                        // The current row of the view's data set is the item written. A row of
                        // another type gives null and is skipped.
                        var item = vs.DataSet.Current as LKItem;
                        // Does nothing when no row is current or the row has no Polish default.
                        if(item != null && !item.DefaultPL.IsNullOrEmpty())
                            Cops.Localization.SetLocalizationValue(item.Purpose, item.Group, item.Name, item.DefaultPL);
                        c.Finished();
                    });
                });
                cec.Finished();
            };
        }

        [GinaCommand(IsDeveloper = true, MakesProcessing = true, RootKey = "Developer", CategoryKey = "Localization")]
        public void cmdFindLocalizationKeys(CommandExecutionContext cec)
        {
            // Same flow as cmdFindDxLocalizationKeys, but the items come from GetLocalizationKeys,
            // which harvests from modules, specifications and assemblies instead of DevExpress
            // files.
            Sync.SyncDelayed = () =>
            {
                var items = GetLocalizationKeys();
                items.BeginShowEx(null, null, vs =>
                    {
                        vs.AddInputCommand("WriteAllNotTranslatedToLocalization", c =>
                            {
                                foreach (var item in items)
                                {
                                    if (!item.HasTranslation && !item.DefaultPL.IsNullOrEmpty())
                                        Cops.Localization.SetLocalizationValue(item.Purpose, item.Group, item.Name, item.DefaultPL);
                                }
                                c.Finished();
                                Cops.Ui.MBox.MessageText("Operacja zakończona.").Show();
                            });
                        vs.AddInputCommand("WriteCurrentToLocalization", c =>
                        {
                            var item = vs.DataSet.Current as LKItem;
                            if(item != null && !item.DefaultPL.IsNullOrEmpty())
                                Cops.Localization.SetLocalizationValue(item.Purpose, item.Group, item.Name, item.DefaultPL);
                            c.Finished();
                        });
                    });
                cec.Finished();
            };
        }

        private IFileStructure MakeDatabaseFileStructure(string moduleName)
        {
            string dbPath = Ops.DevSettings.GetKeyValue(moduleName, "DatabasePath");
            // Without a DatabasePath dev setting, the module's zip next to this assembly is read.
            // For module "Sales" that is <assembly dir>\Database\Sales.zip.
            if (dbPath == null)
            {
                var omodulePath = Path.GetDirectoryName(GetType().Assembly.Location) + "\\Database\\" + moduleName + ".zip";
                var zipRep = new ZipRep(omodulePath);
                return zipRep;
            }
            else
            {
                var fileRep = new FileRep();
                // FileRep reads from the folder given by the DatabasePath dev setting of this
                // module.
                fileRep.RootPath = dbPath;
                return fileRep;
            }
        }

        /// <summary>
        /// Binding row for one localization element LE. Every column is computed from LE or from
        /// the localizer when it is read, so HasTranslation and CurrentTranslation change as soon
        /// as a value is written.
        /// </summary>
        public class LKItem
        {
            private string defaultPl = null;

            public ILocalizationElement LE;

            [Bind]
            public string Type
            {
                get
                {
                    // Anything that is not a LocalizationKey, including a LocalizationPattern, is
                    // reported as "Pattern".
                    if (LE is LocalizationKey)
                        return "Key";
                    else
                        return "Pattern";
                }
            }

            [Bind]
            public string Purpose
            {
                get {
                    return LE.Purpose;
                }
            }

            [Bind]
            public string Group
            {
                get
                {
                    return LE.Group;
                }
            }

            [Bind]
            public string Name
            {
                get
                {
                    return LE.LocalizationKeyName;
                }
            }

            [Bind]
            public string DefaultPL
            {
                get
                {
                    // An explicitly set value wins. Next comes the element's own PL text when it
                    // implements IDefaultPL, and otherwise null.
                    if (defaultPl != null)
                        return defaultPl;
                    var idpl = LE as IDefaultPL;
                    if (idpl != null)
                        return idpl.PL;

                    return defaultPl;
                }
                set { defaultPl = value; }
            }

            [Bind]
            public bool HasTranslation
            {
                get
                {
                    // The localizer is asked afresh on every read, so no translation state is
                    // cached in the row.
                    return Ops.Localizator.HasLocalization(LE);
                }
            }

            [Bind]
            public string CurrentTranslation
            {
                get
                {
                    // The translation is looked up by the element's purpose, group and key name,
                    // which are the same three values shown in the row's other columns.
                    return Ops.Localizator.LocalizeString(LE.Purpose, LE.Group, LE.LocalizationKeyName);
                }
            }
        }

        /// <summary>
        /// Reads four fixed DevExpress Polish resx files. Each data entry with a value becomes a
        /// key of purpose "Devexpress", in a group named after the library: Grid, Editor, PivotGrid
        /// or Chart.
        /// </summary>
        private List<LKItem> GetDxLocalizationKeys()
        {
            var filesAndGroups = new Dictionary<string, string>();
            filesAndGroups[ "C:\\temp\\DEv\\DevExpress.XtraGrid\\LocalizationRes.pl-PL.resx" ]
                = "Grid";
            filesAndGroups["C:\\temp\\DEv\\DevExpress.XtraEditors\\LocalizationRes.pl-PL.resx"]
                = "Editor";
            filesAndGroups[ "c:\\temp\\DEv\\DevExpress.PivotGrid.Core\\LocalizationRes.pl-PL.resx" ]
                = "PivotGrid";
            filesAndGroups[ "c:\\temp\\DEv\\DevExpress.XtraCharts\\LocalizationRes.pl-PL.resx" ]
                = "Chart";
            
            var items = new List<LKItem>();

            foreach (var file in filesAndGroups)
            {
                var doc = new XmlDocument();
                doc.XmlResolver = null;
                // Load throws when any of the files is missing, and the exception ends the whole
                // harvest instead of skipping that file.
                doc.Load(file.Key);
                foreach (XmlNode node in doc.GetElementsByTagName("data"))
                {
                    var key = XmlHelper.GetAttributeValue(node, "name", true);
                    String commentValue = null;
                    if (node.HasChildNodes)
                    {
                        // The text of the "value" child is taken as the Polish default. A data
                        // node without children is skipped.
                        commentValue = node["value"].InnerText;
                    }

                    if (commentValue != null)
                    {
                        string key2 = key;
                        string sub = "StringId.";
                        // Drops everything up to and including "StringId.". For example,
                        // "GridStringId.MenuFooter" becomes "MenuFooter".
                        if (key.IndexOf(sub) > -1)
                        {
                            key2 = key.Remove(0, key.IndexOf(sub) + sub.Length);
                        }
                        // PL holds the resx text, which becomes the Polish default offered when
                        // keys are written to the localization.
                        items.Add(new LKItem
                        {
                            LE = new LocalizationKey("Devexpress")
                            {
                                Purpose = "Devexpress",
                                Group = file.Value, 
                                PL = commentValue,
                                Key = key2 
                            }
                        }
                        );
                    }
                }

            }
            return items;
        }

        /// <summary>
        /// Collects localization elements in order: RAISERROR texts from stored procedure files of
        /// database modules, then marks, filters and business commands of the indexed and named
        /// free-query browser specifications, then reflection over assemblies outside the Global
        /// Assembly Cache. Duplicates are not removed, so one key can appear several times.
        /// </summary>
        private List<LKItem> GetLocalizationKeys()
        {
            var items = new List<LKItem>();
            var fkType = typeof(LocalizationKey);
            var ptType = typeof(LocalizationPattern);
            var pbType = typeof(LocalizationPattern);

            foreach (var cfg in Ops.BusinessModulesConfigurations)
            {
                // Only configurations flagged Database have their stored procedures scanned.
                if (cfg.Database)
                {
                    var fileStructure = MakeDatabaseFileStructure(cfg.ModuleName);
                    foreach (IFileStructureFileItem item in fileStructure.GetFiles("StoredProcedures"))
                    {
                       // Both the stream and the reader are disposed by using blocks, even when
                       // reading or matching throws.
                       using (Stream stream = fileStructure.GetFileReadStream(item.RepositoryPath))
                       {
                           using (var sr = new StreamReader(stream))
                           {
                               var content = sr.ReadToEnd();
                               // The non-greedy pattern stops at the first closing quote.
                               // RAISERROR ('Mod|Key', 16, 1) matches as "RAISERROR ('Mod|Key'".
                               foreach (Match match in System.Text.RegularExpressions.Regex.Matches(content, "RAISERROR\\s*\\(\\s*'.*?'"))
                               {
                                   var lk = GetLkFromRaiseError(match.Value);
                                   if (lk != null)
                                       items.Add(new LKItem
                                       {
                                           LE = lk
                                       });
                               }
                           }
                       }
                    }
                }
            }

            // Each specification adds a Mark key for each mark node, taken from its DescriptionKey
            // attribute, and a Filter key for each filter name. Each business command adds a name
            // key, a tooltip key and, when set, a display key.
            foreach (var pair in Cops.Business.Defaults.FreeQueryBrowserSpecifications.EnumerateByIndex1())
            {
                if (pair.Value.Marks != null)
                    foreach (XmlNode markNode in pair.Value.Marks)
                    {
                        var descKey = XmlHelper.GetAttributeValue(markNode, "DescriptionKey", true);
                        items.Add(new LKItem
                        {
                            LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.Mark, Key = descKey }
                        });
                    }

                if (pair.Value.Filters != null)
                    foreach (var dscKey in pair.Value.Filters.Keys)
                    {
                        var name = dscKey;
                        items.Add(new LKItem
                        {
                            LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.Filter, Key = name }
                        });
                    }

                foreach (var bc in pair.Value.BusinessCommands.Values)
                {
                    if (bc.ViewDisplayKey != null)
                    {
                        items.Add(new LKItem
                        {
                            LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.CmdDisplayNameKey, Key = bc.ViewDisplayKey }
                        });
                    }

                    items.Add(new LKItem
                    {
                        LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.CmdNameKey, Key = bc.Name }
                    });
                    // The name and tooltip keys use the same bc.Name and differ only in purpose.
                    items.Add(new LKItem
                    {
                        LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.CmdToolTipKey, Key = bc.Name }
                    });
                }
            }

            // Named specifications get exactly the same handling as the indexed ones above.
            foreach (var pair in Cops.Business.Defaults.NamedFreeQueryBrowserSpecifications)
            {
                if (pair.Value.Marks != null)
                    foreach (XmlNode markNode in pair.Value.Marks)
                    {
                        var descKey = XmlHelper.GetAttributeValue(markNode, "DescriptionKey", true);
                        items.Add(new LKItem
                        {
                            LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.Mark, Key = descKey }
                        });
                    }

                if (pair.Value.Filters != null)
                    foreach (var dscKey in pair.Value.Filters.Keys)
                    {
                        var name = dscKey;
                        items.Add(new LKItem
                        {
                            LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.Filter, Key = name }
                        });
                    }

                foreach (var bc in pair.Value.BusinessCommands.Values)
                {
                    if (bc.ViewDisplayKey != null)
                    {
                        items.Add(new LKItem
                        {
                            LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.CmdDisplayNameKey, Key = bc.ViewDisplayKey }
                        });
                    }

                    items.Add(new LKItem
                    {
                        LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.CmdNameKey, Key = bc.Name }
                    });
                    items.Add(new LKItem
                    {
                        LE = new LocalizationKey(pair.Value.ModuleName) { PurposeEnum = LocalizationPurposeEnum.CmdToolTipKey, Key = bc.Name }
                    });
                }
            }

            var locElementsProviderType = typeof(ILocalizationElementsProvider);
            foreach (var ass in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Assemblies from the Global Assembly Cache are not scanned.
                if (ass.GlobalAssemblyCache)
                { }
                else
                {
                    // An assembly whose types cannot be loaded is skipped entirely by the empty
                    // catch.
                    try
                    {
                        foreach (var typ in ass.GetTypes())
                        {
                            // A failure in one type (for example, no parameterless constructor or
                            // an instance field read with a null target) skips only the rest of
                            // that type.
                            try
                            {

                                if (locElementsProviderType.IsAssignableFrom(typ))
                                {
                                    // The created provider's LocalizationElements are read once
                                    // here, and each valid element becomes a row.
                                    var lep = Activator.CreateInstance(typ) as ILocalizationElementsProvider;
                                    foreach (var le in lep.LocalizationElements)
                                    {
                                        // Each invalid element is reported in its own message box
                                        // and left out of the result.
                                        if(!le.IsValid())
                                             new MsgBox{ MessageText = string.Format("LocalizationKey from [{0}].{1} is not valid : {2}!", typ.FullName, "LocalizationElements", le)}.Show();
                                        else items.Add(new LKItem { LE = le });
                                    }
                                }
                                foreach (var field in typ.GetFields())
                                {
                                    // The field type is compared exactly, so a field declared as a
                                    // subclass of LocalizationKey is not picked up by this branch.
                                    if (field.FieldType == fkType)
                                    {
                                        // GetValue(null) reads static fields. An instance field of
                                        // this type throws, and the rest of the type is skipped.
                                        var lk = field.GetValue(null) as LocalizationKey;
                                        if (lk != null)
                                        {
                                            if (!lk.IsValid())
                                                new MsgBox { MessageText = string.Format("LocalizationKey [{0}].{1} is not valid !", typ.FullName, field.Name) }.Show();
                                            else
                                                items.Add(new LKItem
                                                {
                                                    LE = lk
                                                });
                                        }
                                    }
                                    else if (field.FieldType == ptType)
                                    {
                                        var lp = field.GetValue(null) as LocalizationPattern;
                                        if (lp != null)
                                        {
                                            if (!lp.IsValid())
                                                new MsgBox { MessageText = string.Format("LocalizationPattern [{0}].{1} is not valid !", typ.FullName, field.Name) }.Show();
                                            else
                                                items.Add(new LKItem
                                                {
                                                    LE = lp
                                                });
                                        }
                                    }
                                    else if (pbType.IsAssignableFrom(field.FieldType)) 
                                    {
                                        var lp = field.GetValue(null) as LocalizationPattern;
                                        if (lp != null)
                                        {
                                            if (!lp.IsValid())
                                                new MsgBox { MessageText = string.Format("{2} [{0}].{1} is not valid !", typ.FullName, field.Name, field.FieldType.Name) }.Show();
                                            else
                                                items.Add(new LKItem
                                                {
                                                    LE = lp
                                                });
                                        }
                                    }
                                }
                                foreach (var method in typ.GetMethods())
                                {
                                    CommandLocalizationAttribute cla = null;
                                    GinaCommandAttribute gca = null;
                                    foreach (var att in method.GetCustomAttributes(false))
                                    {
                                        // Keeps only the first attribute of each kind found on the
                                        // method.
                                        if (cla == null)
                                            cla = att as CommandLocalizationAttribute;
                                        if (gca == null)
                                            gca = att as GinaCommandAttribute;
                                    }
                                    // Only Polish command localizations are harvested.
                                    if (cla != null && "Pl" == cla.LanguageSymbol)
                                    {
                                        var key = method.Name;
                                        if (key.IndexOf("cmd") == 0)
                                        {
                                            // "cmdShowLog" becomes key "ShowLog", and the short
                                            // name is stored under "shortShowLog".
                                            key = key.Remove(0, 3);
                                        }

                                        // Scope.GetModuleName supplies the module name each
                                        // generated key is created with, so Scope must be set
                                        // before this harvest runs.
                                        var a = Scope.GetModuleName(typ);
                                        if(cla.DisplayName != null)
                                            items.Add(new LKItem { LE = new LocalizationKey(a) { PurposeEnum = LocalizationPurposeEnum.CmdNameKey, 
                                                Key = key, PL = cla.DisplayName } });
                                        if(cla.Tip != null)
                                            items.Add(new LKItem { LE = new LocalizationKey(a) { PurposeEnum = LocalizationPurposeEnum.CmdToolTipKey, 
                                                Key = key, PL = cla.Tip } });
                                        if(cla.ShortName != null)
                                            items.Add(new LKItem { LE = new LocalizationKey(a) { PurposeEnum = LocalizationPurposeEnum.CmdNameKey, 
                                                Key = "short" + key, PL = cla.ShortName } });
                                        // Synonyms get their own purpose and use the plain key
                                        // without the "short" prefix.
                                        if(cla.Synonyms != null)
                                            items.Add(new LKItem { LE = new LocalizationKey(a) { PurposeEnum = LocalizationPurposeEnum.CmdSynonymsKey, 
                                                Key = key, PL = cla.Synonyms } });
                                    
                                    }
                                }
                            }
                            catch
                            { }
                        }
                    }
                    catch
                    {

                    }
                }
            }
            

            return items;
        }

        private LocalizationKey GetLkFromRaiseError( string raiserrorStr )
        {
            // "RAISERROR ('Mod|Key'" becomes "'Mod|Key'", then "Mod|Key", then parts "Mod" and
            // "Key": the first part goes to the constructor and the last part is the key. Without
            // '|', both are the same text. Any other quote in the match is also stripped.
            var index = raiserrorStr.IndexOf('\'' );
            // The regex in GetLocalizationKeys always matches a quote, so null is returned only
            // for text passed in from elsewhere without one.
            if (index != -1)
            {
                raiserrorStr = raiserrorStr.Remove(0, index);
                raiserrorStr = raiserrorStr.Replace("'", "");
                // Split always returns at least one part, so parts[0] and parts[parts.Length - 1]
                // exist. For "A|B|C" they are A and C, and B is dropped.
                var parts = raiserrorStr.Split(new char[] { '|' });
                return new LocalizationKey(parts[0]) { PurposeEnum = LocalizationPurposeEnum.RaisErrBas, 
                    Key = parts[parts.Length - 1]};

            }
            return null;
        }

        

        [GinaCommand(IsDeveloper = true)]
        public void cmdShowSessionXml()
        {
            // Shows the XML text of the current session as given by GetXmlString.
            Ops.CurrentSession.GetXmlString().ShowIt();
        }

        [GinaCommand(IsDeveloper = true)]
        public void cmdShowDaneFirmyXml()
        {
            // Shows the XML text of Ops.DaneFirmy as given by GetXmlString.
            Ops.DaneFirmy.GetXmlString().ShowIt();
        }

        /// <summary>
        /// Shows a DebugList snapshot of the debug flags with a Save command, and the context
        /// finishes when the view completes.
        /// </summary>
        [GinaCommand(IsDeveloper=true, RootKey="Developer", CategoryKey="Debug")]
        public void cmdConfigureDebugFlags(CommandExecutionContext cec)
        {
            var list = new DebugList();
            list.BeginShowEx("DebugList", cec.FinishedAsyncHandler, vs => 
            {
                vs.AddInputCommand(list.cmdSave);
            });
        }

        

        internal class DebugFlag
        {
            /// <summary>
            /// FlagName has a private setter, so only the constructor sets it and the view cannot
            /// rename a flag.
            /// </summary>
            [Bind]
            public string FlagName { get; private set; }
            [Bind]
            public bool Debug { get; set; }

            public DebugFlag( string flagName, bool debug )
            {
                FlagName = flagName;
                Debug = debug;
            }
        }

        internal class DebugList
        {
            [BindList]
            public List<DebugFlag> Flags { get; private set; }

            

            public DebugList()
            {
                Flags = new List<DebugFlag>();
                
                // Takes a snapshot of the flags, so the list is edited without changing anything
                // until cmdSave runs.
                foreach (var flag in Cops.Debug.DebugFlags)
                {
                    Flags.Add( new DebugFlag( flag.Key, flag.Value ) );
                }
            }


            
            /// <summary>
            /// Exposed as the DebugList view's input command, so the edited flags are written back
            /// only when the user runs it.
            /// </summary>
            public void cmdSave(CommandExecutionContext cec)
            {
                foreach (var flag in Flags)
                {
                    // Every flag is written back, including unchanged ones. Flags added to
                    // DebugFlags after the view opened are not touched.
                    Cops.Debug.DebugFlags[ flag.FlagName ] = flag.Debug;
                }
                cec.Finished();
            }
        }

        /// <summary>
        /// Read in AfterCommandsRegistered to decide whether the edit-system-elements command is
        /// shown.
        /// </summary>
        static StaticConfigurationKeyRef<bool> editSysElements = new StaticConfigurationKeyRef<bool>("SELTENIX.Core.EditSystemElements");
    }
}
