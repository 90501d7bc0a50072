using SELTENIX.Core.Interfaces;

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
        /// <summary>
        /// Nagłówek zakresu (tytuł jego okna i karty): z <see cref="HeaderTextFunc"/>, bez niej nazwa rodzaju obiektu
        /// widoku jednego obiektu, nazwa zakresu, a zakres biznesowy bez nazwy - zlokalizowana nazwa swojego typu
        /// (BusinessTypeName1 edytora, BusinessTypeNameN listy).
        /// </summary>
        public string HeaderText
        {
            get
            {
                if (HeaderTextFunc != null) return HeaderTextFunc();
                var sbs = Scope as SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope;
                if (sbs != null && sbs.ObjectNameStringToShowInUi != null) return sbs.ObjectNameStringToShowInUi;
                var business = Scope as SELTENIX.Core.Client.Business.Interfaces.IBusinessScope;
                if (!string.IsNullOrEmpty(Scope.DistinctName) || business == null || business.ScopedType == null) return Scope.DistinctName;
                return Ops.Localizator.LocalizeString(sbs != null ? "BusinessTypeName1" : "BusinessTypeNameN", null, business.ScopedType.Name);
            }
        }
    }
}
