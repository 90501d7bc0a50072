namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SingleBusinessViewScope
    {
        /// <summary>
        /// Klucz edytora zarejestrowanego dla typu (EditorControlAttribute.Key); edytor jest szukany
        /// pod <see cref="Scope.DistinctName"/> zakresu.
        /// </summary>
        public string Key
        {
            get { return DistinctName; }
            set { DistinctName = value; }
        }
    }
}
