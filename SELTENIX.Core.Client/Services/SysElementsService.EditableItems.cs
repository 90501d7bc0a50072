using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class SysElementsService
    {
        /// <summary>Elementy z konfiguracji ("grupa|nazwa kontrolki") jako elementy do edycji rodzaju "Ed".</summary>
        public IEnumerable<SysElementEditableItem> GetEditableItems()
        {
            var result = new List<SysElementEditableItem>();
            foreach (var pair in Items.OrderBy(p => p.Key))
            {
                var separator = pair.Key.LastIndexOf('|');
                var editable = new SysElementEditableItem
                {
                    Type = "Ed",
                    Group = pair.Key.Substring(0, separator),
                    Name = pair.Key.Substring(separator + 1),
                    StatusWhenOff = pair.Value.StatusWhenOff
                };
                foreach (var permission in pair.Value.Permissions)
                    editable.Permissions.Add(new PermissionAssociation { ElementStatusWhenOff = permission.ElementStatusWhenOff });
                result.Add(editable);
            }
            return result;
        }
    }
}
