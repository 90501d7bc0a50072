using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Saves the changed and deleted items of a list in one data portal call; each item comes back
    /// as the copy its save returned, under the Guid it was sent with.
    /// </summary>
    [Serializable]
    public partial class SaveListCommand<C> : Csla.CommandBase where C : Csla.Core.ISavable
    {
        [Serializable]
        public partial class ElementOfList
        {
            public C Element;
            public Guid Guid;
        }

        public List<ElementOfList> List;

        protected override void DataPortal_Execute()
        {
            foreach (var element in List)
                element.Element = (C)element.Element.Save();
        }
    }
}
