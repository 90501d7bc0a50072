using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Structures;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    /// <summary>Tłumaczenia przez wspólny magazyn <see cref="Ops.Localizator"/>.</summary>
    public partial class LocalizationService : ILocalizationService
    {
        public string LocalizeString(string purpose, string key)
        {
            return Ops.Localizator.LocalizeString(purpose, null, key);
        }

        public string LocalizeString(string purpose, string group, string key)
        {
            return Ops.Localizator.LocalizeString(purpose, group, key);
        }

        public string LocalizeStringOrNull(string purpose, string group, string key)
        {
            return Ops.Localizator.LocalizeStringOrNull(purpose, group, key);
        }

        public void SetLocalizationValue(string purpose, string group, string key, string value)
        {
            Ops.Localizator.SetLocalizationValue(purpose, group, key, value);
        }

        public void SetLocalizationValue(string purpose, string key, string value)
        {
            Ops.Localizator.SetLocalizationValue(purpose, null, key, value);
        }

        public bool IsEncodedLocalizationElement(string text)
        {
            return Ops.Localizator.IsEncoded(text);
        }

        public string LocalizeEncoded(string text)
        {
            return Ops.Localizator.LocalizeEncoded(text);
        }

        /// <summary>Katalog plików tłumaczeń Localization.&lt;Symbol&gt;.xml (obok programu).</summary>
        private static string LocalizationsFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Localizations"); }
        }

        private static string LocalizationFile(string symbol)
        {
            return Path.Combine(LocalizationsFolder, "Localization." + symbol + ".xml");
        }

        public IEnumerable<Localization> GetLocalizations()
        {
            if (!Directory.Exists(LocalizationsFolder)) yield break;
            foreach (var file in Directory.GetFiles(LocalizationsFolder, "Localization.*.xml"))
            {
                var doc = new XmlDocument();
                doc.Load(file);
                yield return new Localization
                {
                    Symbol = XmlHelper.GetAttributeValue(doc.DocumentElement, "Symbol"),
                    NativeName = XmlHelper.GetAttributeValue(doc.DocumentElement, "NativeName"),
                    EnglishName = XmlHelper.GetAttributeValue(doc.DocumentElement, "EnglishName")
                };
            }
        }

        public void BeginGetLocalizationXml(string symbol, EventHandler<EventArgs<XmlDocument>> handler)
        {
            XmlDocument doc = null;
            if (File.Exists(LocalizationFile(symbol)))
            {
                doc = new XmlDocument();
                doc.Load(LocalizationFile(symbol));
            }
            handler(this, new EventArgs<XmlDocument>(doc));
        }

        public void SetLocalizationXml(Localization localization, XmlDocument doc)
        {
            Directory.CreateDirectory(LocalizationsFolder);
            doc.Save(LocalizationFile(localization.Symbol));
        }
    }

    /// <summary>Dziennik w pamięci.</summary>
    public partial class LogService : ILogService
    {
        private readonly StringBuilder contents = new StringBuilder();

        /// <summary>Dziennik programu (usługa dziennika zarejestrowana w rdzeniu).</summary>
        public static ILogService MainLog
        {
            get { return GinaCoreService.Instance.GetService<ILogService>(); }
        }

        public void Append(string text)
        {
            lock (contents) contents.AppendLine(text);
        }

        public void Clear()
        {
            lock (contents) contents.Clear();
        }

        public string Contents
        {
            get { lock (contents) return contents.ToString(); }
        }
    }

    /// <summary>Rejestr rdzenia nad rejestrem widoków <see cref="GinaCoreService"/>.</summary>
    public partial class CoreRegistryService : ICoreRegistryService
    {
        private readonly GinaCoreService core;
        private readonly ExtendedDictionary<string, object> cache = new ExtendedDictionary<string, object>();

        public CoreRegistryService(GinaCoreService core)
        {
            this.core = core;
            Ops.SetService<ICacheRegistry>(this);
        }

        public TwoTierDictionary<string, string, CreatedControlsCollectionElement> Forms
        {
            get { return core.Forms; }
        }

        public ExtendedDictionary<string, object> Cache
        {
            get { return cache; }
        }

        private readonly ExtendedDictionary<string, ISearchService> searchServices = new ExtendedDictionary<string, ISearchService>();

        public ExtendedDictionary<string, ISearchService> SearchServices
        {
            get { return searchServices; }
        }
    }

    /// <summary>Flagi diagnostyczne ustawiane w pamięci.</summary>
    public partial class DebugService : IDebugService
    {
        private readonly ExtendedDictionary<string, bool> flags = new ExtendedDictionary<string, bool>();

        public bool IsSet(string flag)
        {
            return flags[flag];
        }

        public ExtendedDictionary<string, bool> DebugFlags
        {
            get { return flags; }
        }
    }

    /// <summary>
    /// Interfejs WinForms: widoki w oknach (zakres główny w oknie głównym), komunikaty w
    /// <see cref="MsgBox"/>.
    /// </summary>
    public partial class UiService : IUiService
    {
        public Form MainForm { get; protected set; }

        public void MsgRaw(string text, MsgBoxType boxType, string caption)
        {
            new MsgBox { MessageText = text, BoxType = boxType, HeaderText = caption }.Show();
        }

        public void MsgRaw(string text)
        {
            MsgRaw(text, MsgBoxType.Msg, null);
        }

        public MsgBoxBuilder MBox
        {
            get { return new MsgBoxBuilder(); }
        }

        public void MsgException(Exception exception)
        {
            new MsgBox { MessageText = exception.Message, BoxType = MsgBoxType.Error, HeaderText = exception.GetType().Name }.Show();
        }

        /// <summary>
        /// Obrazek z katalogu Images programu (nazwa.png), przeskalowany do rozmiaru; null, gdy pliku nie ma.
        /// </summary>
        public System.Drawing.Image GetSizedImage(string name, int size)
        {
            var path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", name + ".png");
            if (!System.IO.File.Exists(path)) return null;
            using (var image = System.Drawing.Image.FromFile(path))
                return new System.Drawing.Bitmap(image, size, size);
        }

        /// <summary>Obrazek z katalogu Images programu (nazwa.png) w jego rozmiarze; null, gdy pliku nie ma.</summary>
        public System.Drawing.Image GetImage(string name)
        {
            var path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", name + ".png");
            return System.IO.File.Exists(path) ? System.Drawing.Image.FromFile(path) : null;
        }

        public void ShowObjectInformations(object value)
        {
            var form = new Form { Text = value == null ? "null" : value.GetType().FullName, Width = 500, Height = 600 };
            form.Controls.Add(new PropertyGrid { SelectedObject = value, Dock = DockStyle.Fill });
            form.Show(MainForm);
        }

        public void ShowErrorIfErrorArgs(EventArgs args)
        {
            var asyncArgs = args as AsyncArgs;
            Exception error = asyncArgs != null ? asyncArgs.Error : null;
            if (asyncArgs == null && args != null)
            {
                var property = args.GetType().GetProperty("Error");
                if (property != null) error = property.GetValue(args, null) as Exception;
            }
            if (error != null) MsgException(error);
        }

        private int freezeCount;

        /// <summary>Opis operacji, która blokuje okno główne (null bez blokady).</summary>
        public string FreezeText { get; private set; }

        public void Freeze(LocalizationKey operation)
        {
            FreezeRaw(operation.Localize());
        }

        public void FreezeRaw(string operation)
        {
            freezeCount++;
            FreezeText = operation;
            SELTENIX.Core.Client.Helpers.WaitCursor.Enabled = true;
            if (MainForm != null) MainForm.Enabled = false;
            WaitForUnsafeWork();
        }

        public void UnFreeze()
        {
            if (freezeCount == 0) return;
            if (--freezeCount > 0) return;
            FreezeText = null;
            SELTENIX.Core.Client.Helpers.WaitCursor.Enabled = false;
            if (MainForm != null) MainForm.Enabled = true;
        }

        public void UnFreeze(LocalizationKey operation)
        {
            UnFreeze();
        }

        public virtual void PlaceView(ViewScope scope)
        {
            var stackTarget = (scope.UiTarget ?? scope.DefaultUiTarget) as UiTargets.StackTarget;
            if (stackTarget != null && stackTarget.PlaceFor(scope) != null)
            {
                stackTarget.PlaceFor(scope).Show(scope);
                return;
            }
            var place = GinaCoreService.Instance.Elements["MainEqualsPlace"] as GuiPlaces.EqualsPlace;
            if (place != null && (scope.UiTarget ?? scope.DefaultUiTarget) is UiTargets.EqualsTarget)
            {
                place.Add(scope);
                return;
            }
            var form = new ScopeForm(scope);
            form.Text = scope.UiInfo.HeaderText;
            scope.ViewForm = form;
            GinaCoreService.Instance.AddActiveScope(scope);
            form.FormClosed += delegate { scope.Dispose(); };
            if (scope.IsMainScope)
                MainForm = form;
            else
                form.Show(MainForm);
        }
    }

    /// <summary>
    /// Okno zakresu: widok, a obok miejsce poleceń - widoczne polecenia zakresu w grupach
    /// RootKey / CategoryKey; dwuklik albo Enter uruchamia polecenie.
    /// </summary>
    public partial class ScopeForm : Form, IScopeForm, IViewForm
    {
        private readonly ListView commandsPlace = new ListView();

        public ScopeForm(ViewScope scope)
        {
            Scope = scope;
            Width = 1000;
            Height = 650;
            var view = (Control)scope.View;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
            foreach (var extension in scope.ViewExtensions)
            {
                extension.Control.Dock = DockStyle.Left;
                Controls.Add(extension.Control);
            }
            commandsPlace.Dock = DockStyle.Left;
            commandsPlace.Width = 300;
            commandsPlace.View = View.Details;
            commandsPlace.FullRowSelect = true;
            commandsPlace.HeaderStyle = ColumnHeaderStyle.None;
            commandsPlace.Columns.Add("", 280);
            commandsPlace.ItemActivate += delegate
            {
                if (commandsPlace.SelectedItems.Count > 0)
                    ((CommandObject)commandsPlace.SelectedItems[0].Tag).Execute();
            };
            Controls.Add(commandsPlace);
            foreach (var command in scope.Commands.Values.OrderBy(c => c.Text))
                AddCommand(command);
            scope.Commands.Added += (o, e) => AddCommand(e.Key);

            var inputPlace = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            Controls.Add(inputPlace);
            EventHandler<EventArgs<CommandObject>> addInput = (o, e) =>
            {
                var button = new Button { Text = e.Key.Text, AutoSize = true };
                button.Click += delegate { e.Key.Execute(); };
                inputPlace.Controls.Add(button);
            };
            foreach (var command in scope.InputCommands.Values) addInput(this, new EventArgs<CommandObject>(command));
            scope.InputCommands.Added += addInput;
        }

        /// <summary>Dodaje widoczne polecenie do jego grupy (RootKey / CategoryKey).</summary>
        private void AddCommand(CommandObject command)
        {
            if (!command.Visible) return;
            string key = (command.Attribute.RootKey ?? "") + " / " + (command.Attribute.CategoryKey ?? "");
            var group = commandsPlace.Groups[key] ?? commandsPlace.Groups.Add(key, key);
            commandsPlace.Items.Add(new ListViewItem(command.Text, group) { Tag = command, Name = command.Name });
        }

        public ViewScope Scope { get; private set; }

        public Form GetForm()
        {
            return this;
        }

        public void SetEnabled(Control control, bool enabled, string cause)
        {
            control.Enabled = enabled;
        }

        /// <summary>Okno jako dokument (zmaksymalizowane) albo zwykłe.</summary>
        public Windows.ViewFormDockState DockState
        {
            get { return WindowState == FormWindowState.Maximized ? Windows.ViewFormDockState.Document : Windows.ViewFormDockState.Float; }
            set { WindowState = value == Windows.ViewFormDockState.Document ? FormWindowState.Maximized : FormWindowState.Normal; }
        }
    }
}
