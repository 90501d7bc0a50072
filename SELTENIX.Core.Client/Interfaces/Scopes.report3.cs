namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ViewScope
    {
        /// <summary>Opis zakresu w interfejsie: własny (<see cref="CustomUiInfo"/>) albo domyślny.</summary>
        public CustomScopeInfo UiInfo
        {
            get { return CustomUiInfo ?? new CustomScopeInfo(this); }
        }
    }

    public partial class CustomScopeInfo
    {
        /// <summary>Nagłówek zakresu (jak tytuł jego okna): z <see cref="HeaderTextFunc"/>, bez niej nazwa zakresu.</summary>
        public string HeaderText
        {
            get { return HeaderTextFunc != null ? HeaderTextFunc() : Scope.DistinctName; }
        }
    }
}
