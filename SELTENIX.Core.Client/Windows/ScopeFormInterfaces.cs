using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Okno, które przyjmuje i odrzuca edycje edytorów obiektu biznesowego.</summary>
    public partial interface IBusinessEditorsManager
    {
        bool AcceptEditors(IList<Control> activeControls, bool accept);
        Control GetBusinessEditor(string businessProperty);
    }

    /// <summary>Magazyn konfiguracji kontrolek okna (grupa, klucz -> obiekt).</summary>
    public partial interface ISimpleControlConfigurationProvider
    {
        object GetConfigurationObject(string configurationGroup, string configurationKey);
        void SetConfigurationObject(string configurationGroup, string configurationKey, object ob);
    }

    /// <summary>Menu podręczne okna.</summary>
    public partial interface IPopupMenu
    {
        void Show(Control control, Point position);
    }

    /// <summary>Miejsce w oknie, do którego trafiają widoki.</summary>
    public partial interface IUiPlace
    {
        void Add(ViewScope viewScope);
    }

    /// <summary>Rodzaj kontrolki dodawanej do okna zakresu.</summary>
    public enum ControlTypes
    {
        Standard,
        System,
        Editor
    }

    /// <summary>Opis kontrolki, której szuka się, by dać jej fokus.</summary>
    public partial class FocusControlProps
    {
        public string ControlName { get; set; }
        public string Prompt { get; set; }
        public string BoundPropertyName { get; set; }
        public string BoundObjectTypeName { get; set; }
        public string ColumnName { get; set; }
        public string ColumnFieldName { get; set; }
    }

    /// <summary>Stan grupy funkcjonalności w oknie.</summary>
    public enum GroupStateEnum
    {
        Undefined,
        Normal,
        Enabled,
        Disabled,
        Active,
        Hidden,
        /// <summary>Grupa usunięta z układu (jak Undefined: strona zakładki zdjęta).</summary>
        Gone = Undefined,
        /// <summary>Grupa widoczna, bez edycji (jak Disabled).</summary>
        Visible = Disabled,
        /// <summary>Grupa tylko do odczytu (jak Disabled).</summary>
        Read = Disabled,
        /// <summary>Grupa wyłączona (= Disabled).</summary>
        Disable = Disabled,
        /// <summary>Grupa włączona (= Enabled).</summary>
        Enable = Enabled,
        /// <summary>Grupa wyłączona na swoim miejscu, widoczna bez edycji (= Disabled).</summary>
        DisableInPlace = Disabled,
        /// <summary>Grupa niewidoczna (jak Hidden).</summary>
        Invisible = Hidden,
        /// <summary>Grupa zabroniona: zdjęta z układu (jak Gone).</summary>
        Forbidden = Gone
    }

    /// <summary>Element układu należący do grupy funkcjonalności.</summary>
    public partial class FunctionalityGroupItem
    {
        public string ItemName { get; set; }
        public string GroupName { get; set; }
    }

    /// <summary>Przetwarzanie trwające w widoku (pasek "Wykonuję...").</summary>
    public partial interface IProcessing
    {
        string DisplayString { get; }
        string NameKey { get; }
        string ImageName { get; }
    }

    /// <summary>Kontrolka z kontrolkami, których konfigurację zapisuje okno.</summary>
    public partial interface IConfigurableControlsContainer
    {
        ICollection<Control> ConfigurableControls { get; }
    }

    /// <summary>Widok, którego część kontrolek nie wczytuje zapisanej konfiguracji.</summary>
    public partial interface ISuppressLoadControlConfiguration
    {
        IEnumerable<Control> SuppressedControls { get; }
    }

    /// <summary>Widok z własnymi dostawcami błędów (podpowiedzi błędów w oknie).</summary>
    public partial interface IErrorProviderContainer
    {
        IEnumerable<System.ComponentModel.Component> ErrorProviders { get; }
    }

    /// <summary>Widok z własnymi etykietami kontrolek.</summary>
    public partial interface ICustomPromptsProvider
    {
        Dictionary<Control, string> CustomPrompts { get; }
    }

    /// <summary>Prezenter z parametrami (edytory parametrów na pasku).</summary>
    public partial interface IParamsUser
    {
        SELTENIX.Core.Interfaces.Params.ParamOperatorBase GetParamOperator(string name);
    }

    /// <summary>Miejsce widoku będące osobnym oknem.</summary>
    public partial interface IUiWindowTarget
    {
    }

    /// <summary>Widok zawsze w układzie (LayoutControl), także z jedną kontrolką.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class ForceLayoutAttribute : Attribute
    {
    }

    /// <summary>Uwagi programisty do klasy (bez wpływu na działanie).</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public partial class DeveloperCommentsAttribute : Attribute
    {
        public string ToRemember { get; set; }
    }
}
