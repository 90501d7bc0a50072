using System;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.DataSets
{
    /// <summary>
    /// An editor's data (the data set an editor scope gets): the edited object's type, announcing a
    /// change of it, and moving to an object as a list's data do.
    /// </summary>
    public partial class EditorDataSet : ICurrentChangedTrigger, INavigable
    {
        public Type DataType { get; set; }

        public void TriggerCurrentChanged()
        {
            BindingSource.ResetCurrentItem();
        }

        public void BeginSetCurrentByUid(object uid, bool focus, AsyncHandler finished)
        {
            Navigation.SetCurrent(BindingSource, uid, null, focus, finished);
        }
    }
}
