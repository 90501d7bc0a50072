using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business.DataSets
{
    internal static class Navigation
    {
        /// <summary>Pozycja w źródle obiektu o identyfikatorze uid (-1, gdy go nie ma).</summary>
        internal static int IndexOfUid(BindingSource source, object uid)
        {
            for (int i = 0; i < source.Count; i++)
            {
                var item = source[i] as IUid;
                if (item != null && item.Uid != null && uid != null && item.Uid.ToString() == uid.ToString())
                    return i;
            }
            return -1;
        }

        internal static void SetCurrent(BindingSource source, object uid, Control focused, bool focus, AsyncHandler finished)
        {
            int index = IndexOfUid(source, uid);
            if (index >= 0) source.Position = index;
            if (focus && focused != null && focused.CanFocus) focused.Focus();
            if (finished != null) finished(source, AsyncArgs.Empty);
        }
    }

    public partial class BindingSourceDataSet : INavigable
    {
        public void BeginSetCurrentByUid(object uid, bool focus, AsyncHandler finished)
        {
            Navigation.SetCurrent(BindingSource, uid, null, focus, finished);
        }
    }

    public partial class GridControlClientDataSet : INavigable
    {
        public void BeginSetCurrentByUid(object uid, bool focus, AsyncHandler finished)
        {
            Navigation.SetCurrent(BindingSource, uid, GridControl as Control, focus, finished);
        }
    }
}
