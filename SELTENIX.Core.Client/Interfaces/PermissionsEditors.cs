using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client
{
    /// <summary>Wersja i wariant uruchomionego programu (to samo co <see cref="Ops.VersionInfo"/>).</summary>
    public static partial class VersionInfo
    {
        public static AppVariantEnum ApplicationVariant
        {
            get { return Ops.VersionInfo.ApplicationVariant; }
        }
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ViewScopeEvent
    {
        /// <summary>Po BeforeShow prezentera, zanim widok stanie.</summary>
        public const string BeforeShow = "BeforeShow";

        /// <summary>Widok otwarty: umieszczony, po AfterShow (jego dane są już dostępne).</summary>
        public const string OpenResult = "OpenResult";
    }

    public partial class CommandExecutionContext
    {
        /// <summary>Kończy polecenie, zamyka widok jego zakresu, potem wykonuje <paramref name="afterClose"/>.</summary>
        public void FinishAndCloseScope(Action afterClose)
        {
            FinishAndCloseScope();
            afterClose();
        }
    }
}

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial interface ICheckProvider
    {
        /// <summary>Zmiana zaznaczenia wierszy.</summary>
        event EventHandler CheckedChanged;
    }
}
