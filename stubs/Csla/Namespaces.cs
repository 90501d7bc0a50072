// Stand-in for CSLA .NET 3.8: namespaces the suite imports without using a type from them, and Csla.DataAnnotations.
using System;

namespace Csla.Rules.CommonRules { internal static class NamespaceMarker { } }
namespace Csla.Client { internal static class NamespaceMarker { } }
namespace Csla.Xml { internal static class NamespaceMarker { } }
namespace Csla.Threading { internal static class NamespaceMarker { } }
namespace Csla.Silverlight { internal static class NamespaceMarker { } }
namespace Csla.Xaml { internal static class NamespaceMarker { } }
namespace Csla.WinForms { internal static class NamespaceMarker { } }
namespace Csla.Properties { internal static class NamespaceMarker { } }
namespace Csla.DataPortalClient { internal static class NamespaceMarker { } }
namespace Csla.Core.LoadManager { internal static class NamespaceMarker { } }
namespace Csla.Security { internal static class NamespaceMarker { } }

namespace Csla.DataAnnotations
{
    /// <summary>Marks a property as read-only for the UI.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed partial class ReadOnlyAttribute : Attribute { }

    /// <summary>Marks a property as the object's key.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed partial class KeyAttribute : Attribute { }
}
