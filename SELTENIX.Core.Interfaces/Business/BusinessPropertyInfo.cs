namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Metadata of a business object's managed property.
    /// </summary>
    [System.Serializable]
    public partial class BusinessPropertyInfo<T> : Csla.PropertyInfo<T>
    {
        public BusinessPropertyInfo(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Loads the value into the object (no rules, no change events, no dirty marking).
        /// </summary>
        public void Load(IPropertyLoader target, T value)
        {
            target.LoadProperty(this, value);
        }
    }

    /// <summary>
    /// An object whose managed properties can be loaded from outside.
    /// </summary>
    public partial interface IPropertyLoader
    {
        void LoadProperty<T>(BusinessPropertyInfo<T> businessPropertyInfo, T value);
    }
}

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A property holding a looked-up object; LookupPropertyName names the key property it is looked up by.
    /// </summary>
    [System.Serializable]
    public partial class LookupBusinessPropertyInfo<T> : BusinessPropertyInfo<T>
    {
        public LookupBusinessPropertyInfo(string name)
            : base(name)
        {
        }

        public string LookupPropertyName { get; set; }
    }
}
