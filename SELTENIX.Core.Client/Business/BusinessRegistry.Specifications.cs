using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.Interfaces
{
    public partial interface IBusinessRegistryService
    {
        /// <summary>Registers the factory that fetches and creates objects of a registered type (as BusinessRegistration's).</summary>
        void RegBusinessObjectFactory(Type type, IBusinessObjectFactory factory);

        /// <summary>Wybór wariantu edytora według obiektu, dla typów (brak - edytor domyślny).</summary>
        ExtendedDictionary<Type, SELTENIX.Core.Client.Services.Helpers.ConditionalCreatorElement> ConditionalEditors { get; }
    }
}

namespace SELTENIX.Core.Client.Business
{
    public partial class BusinessRegistryService
    {
        private readonly ExtendedDictionary<Type, SELTENIX.Core.Client.Services.Helpers.ConditionalCreatorElement> conditionalEditors =
            new ExtendedDictionary<Type, SELTENIX.Core.Client.Services.Helpers.ConditionalCreatorElement>();

        public ExtendedDictionary<Type, SELTENIX.Core.Client.Services.Helpers.ConditionalCreatorElement> ConditionalEditors
        {
            get { return conditionalEditors; }
        }

        public void RegBusinessObjectFactory(Type type, IBusinessObjectFactory factory)
        {
            SELTENIX.Core.Client.Modules.BusinessRegistration.RegBusinessObjectFactory(this, type, factory);
        }
    }
}

namespace SELTENIX.Core.Client.Business.Interfaces
{
    public partial class BusinessDefaults
    {
        private SpecificationsCollection<LookupSpecification> lookupDefaults;
        private SpecificationsCollection<EditorSpecification> editorDefaults;

        /// <summary>Domyślne kolumny lookupów według typu.</summary>
        public SpecificationsCollection<LookupSpecification> LookupDefaults
        {
            get { return lookupDefaults ?? (lookupDefaults = new SpecificationsCollection<LookupSpecification>()); }
        }

        /// <summary>Domyślne pola edytorów według typu.</summary>
        public SpecificationsCollection<EditorSpecification> EditorDefaults
        {
            get { return editorDefaults ?? (editorDefaults = new SpecificationsCollection<EditorSpecification>()); }
        }
    }

    public partial class BrowserSpecification
    {
        /// <summary>Czy lista pozwala pokazać obiekt (podgląd).</summary>
        public bool AllowShow { get; set; } = true;
    }

    /// <summary>Opisy według typu; GetOrNew tworzy pusty opis typu.</summary>
    public partial class SpecificationsCollection<T> : System.Collections.Generic.Dictionary<Type, T> where T : new()
    {
        public T GetOrNew(Type type)
        {
            T d;
            if (!TryGetValue(type, out d)) this[type] = d = new T();
            return d;
        }
    }

    /// <summary>Kolumny pokazywane w lookupie obiektów typu, w kolejności.</summary>
    public partial class LookupSpecification
    {
        public LookupSpecification() { PropertyNames = new System.Collections.Generic.List<string>(); }
        public System.Collections.Generic.List<string> PropertyNames { get; private set; }
    }

    /// <summary>Pola edytora obiektów typu, w kolejności.</summary>
    public partial class EditorSpecification
    {
        public EditorSpecification() { PropertyNames = new System.Collections.Generic.List<string>(); }
        public System.Collections.Generic.List<string> PropertyNames { get; private set; }
    }
}
