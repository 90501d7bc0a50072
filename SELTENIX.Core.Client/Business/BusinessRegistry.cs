using System;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.Structures;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.FreeQuery;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    /// <summary>
    /// Rejestr typów biznesowych: listy (browsers) i edytory zarejestrowane dla typów.
    /// </summary>
    public partial interface IBusinessRegistryService
    {
        TwoTierDictionary<Type, string, CreatedControlsCollectionElement> Browsers { get; }
        TwoTierDictionary<Type, string, CreatedControlsCollectionElement> Editors { get; }
        /// <summary>Domyślne opisy list modułów.</summary>
        BusinessDefaults Defaults { get; }
        /// <summary>Fabryki obiektów biznesowych według typu (brak - null).</summary>
        ExtendedDictionary<Type, IBusinessObjectFactory> Factories { get; }
    }

    /// <summary>Opisy list zapytań swobodnych: według typu i nazwy oraz listy nazwane.</summary>
    public partial class BusinessDefaults
    {
        public BusinessDefaults()
        {
            FreeQueryBrowserSpecifications = new DoubleIndexDictionary<Type, string, FreeQuerySpecification>();
            NamedFreeQueryBrowserSpecifications = new ExtendedDictionary<string, FreeQuerySpecification>();
            BrowserDefaults = new BrowserDefaultsCollection();
        }
        public BrowserDefaultsCollection BrowserDefaults { get; private set; }

        public DoubleIndexDictionary<Type, string, FreeQuerySpecification> FreeQueryBrowserSpecifications { get; private set; }
        public ExtendedDictionary<string, FreeQuerySpecification> NamedFreeQueryBrowserSpecifications { get; private set; }
    }
    public partial class BrowserSpecification { public bool AllowAdd { get; set; } public bool AllowEdit { get; set; } public bool AllowDelete { get; set; } }
    public partial class BrowserDefaultsCollection : System.Collections.Generic.Dictionary<Type, BrowserSpecification>
    {
        public BrowserSpecification GetOrNew(Type type) { BrowserSpecification d; if (!TryGetValue(type, out d)) this[type] = d = new BrowserSpecification { AllowAdd = true, AllowEdit = true, AllowDelete = true }; return d; }
    }

    /// <summary>
    /// Rejestruje kontrolkę jako edytor obiektów typu <see cref="ScopedType"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public partial class EditorControlAttribute : Attribute
    {
        public Type ScopedType { get; set; }
        public string Key { get; set; }
    }
}

namespace SELTENIX.Core.Client.Business
{
    using SELTENIX.Core.Client.Business.Interfaces;

    /// <summary>Rejestr typów biznesowych w pamięci.</summary>
    public partial class BusinessRegistryService : IBusinessRegistryService
    {
        private readonly TwoTierDictionary<Type, string, CreatedControlsCollectionElement> browsers =
            new TwoTierDictionary<Type, string, CreatedControlsCollectionElement>();
        private readonly TwoTierDictionary<Type, string, CreatedControlsCollectionElement> editors =
            new TwoTierDictionary<Type, string, CreatedControlsCollectionElement>();

        public TwoTierDictionary<Type, string, CreatedControlsCollectionElement> Browsers
        {
            get { return browsers; }
        }

        public TwoTierDictionary<Type, string, CreatedControlsCollectionElement> Editors
        {
            get { return editors; }
        }

        private readonly BusinessDefaults defaults = new BusinessDefaults();

        public BusinessDefaults Defaults
        {
            get { return defaults; }
        }

        private readonly ExtendedDictionary<Type, IBusinessObjectFactory> factories = new ExtendedDictionary<Type, IBusinessObjectFactory>();

        public ExtendedDictionary<Type, IBusinessObjectFactory> Factories
        {
            get { return factories; }
        }
    }
}
