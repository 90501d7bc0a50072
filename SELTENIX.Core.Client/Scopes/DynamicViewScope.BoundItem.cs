namespace SELTENIX.Core.Client.Scopes
{
    public partial class DynamicViewScope
    {
        /// <summary>Dodaje obiekt typu <typeparamref name="T"/> do pokazania pod nazwą.</summary>
        public void AddBoundItem<T>(string name, T value)
        {
            AddBoundItem(name, (object)value);
        }
    }
}
