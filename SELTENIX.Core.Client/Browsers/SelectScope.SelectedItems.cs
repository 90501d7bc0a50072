using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class SelectScope
    {
        /// <summary>
        /// Wybrane obiekty: zaznaczone na liście z zaznaczaniem, a bez zaznaczonych - bieżący obiekt; bez niego lista pusta.
        /// </summary>
        public List<object> SelectedItems
        {
            get
            {
                var check = DataSet as ICheckProvider;
                if (check != null)
                {
                    var zaznaczone = check.CheckedObjects.ToList();
                    if (zaznaczone.Count > 0)
                        return zaznaczone;
                }
                var wybrane = new List<object>();
                if (CurrentEntity != null)
                    wybrane.Add(CurrentEntity);
                return wybrane;
            }
        }
    }
}
