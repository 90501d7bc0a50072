using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IDataSet
    {
        /// <summary>Informacja o uprawnieniach do bieżącego obiektu (wiersz uprawnień listy), null - brak.</summary>
        object CurrentPermissionInfo { get; }
    }

    public partial class CommandObject
    {
        /// <summary>Uprawnienia, których wymaga polecenie (atrybuty Permissions jego metody); null - nie określa.</summary>
        public IEnumerable<PermissionsAttribute> Permissions
        {
            get
            {
                if (OnBeforeReadPermissions != null) OnBeforeReadPermissions(this, System.EventArgs.Empty);
                if (permissions != null) return permissions;
                if (Method == null) return null;
                var attributes = Method.GetCustomAttributes(typeof(PermissionsAttribute), true).Cast<PermissionsAttribute>().ToList();
                return attributes.Count == 0 ? null : attributes;
            }
            set { permissions = value; }
        }
        private IEnumerable<PermissionsAttribute> permissions;

        /// <summary>Przed odczytem <see cref="Permissions"/>: polecenie może wtedy ustawić uprawnienia zależne od bieżącego wiersza.</summary>
        public event System.EventHandler OnBeforeReadPermissions;
    }
}

namespace SELTENIX.Core.Client.Business.DataSets
{
    public partial class GridControlClientDataSet
    {
        public object CurrentPermissionInfo { get; set; }
    }

    public partial class EditorDataSet
    {
        public object CurrentPermissionInfo { get; set; }
    }

    public partial class BindingSourceDataSet
    {
        public object CurrentPermissionInfo { get; set; }
    }
}

namespace SELTENIX.Core.Client.Scopes
{
    internal partial class DataView
    {
        public object CurrentPermissionInfo { get; set; }
    }
}

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SingleBusinessViewScope
    {
        /// <summary>Informacja o uprawnieniach do edytowanego obiektu, null - brak.</summary>
        public object ObjectToEditPermissionInfo { get; set; }
    }
}
