using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Business
{
    /// <summary>
    /// Zaznaczanie wierszy listy: dane listy pamiętają identyfikatory zaznaczonych wierszy (z kolumny
    /// identyfikatora, jak <see cref="CurrentId"/>), także po ponownym odczycie wierszy. Obiekty, na których
    /// stoi użytkownik (<see cref="ObjectsInFocus"/>), to zaznaczone wiersze, a bez zaznaczenia - bieżący wiersz.
    /// </summary>
    public partial class BrowserDataSet : ICheckProvider
    {
        // Zaznaczone identyfikatory w kolejności zaznaczania; wiersz porównuje się po tekście identyfikatora
        // (jak BeginSetCurrentByUid), więc 7 i 7L to ten sam wiersz.
        private readonly List<object> checkedUids = new List<object>();
        private readonly HashSet<string> checkedKeys = new HashSet<string>();
        private ObjectsInFocus objectsInFocus;

        /// <summary>Zmiana zaznaczenia wierszy.</summary>
        public event EventHandler CheckedChanged;

        public IEnumerable CheckedUids
        {
            get { return checkedUids.ToList(); }
        }

        public int CheckedCount
        {
            get { return checkedUids.Count; }
        }

        /// <summary>Zaznaczone wiersze listy, w jej kolejności.</summary>
        public IEnumerable<object> CheckedObjects
        {
            get { return BindingSource.List.Cast<object>().Where(IsChecked).ToList(); }
        }

        public IEnumerator<object> GetCheckedUidsEnumerator()
        {
            return checkedUids.ToList().GetEnumerator();
        }

        public IEnumerator<object> GetCheckedObjectsEnumerator()
        {
            return CheckedObjects.GetEnumerator();
        }

        public void ClearChecked()
        {
            if (checkedUids.Count == 0) return;
            checkedUids.Clear();
            checkedKeys.Clear();
            OnCheckedChanged();
        }

        /// <summary>Zaznacza wiersze o podanych identyfikatorach (w wątku interfejsu) i woła <paramref name="finished"/>.</summary>
        public void BeginCheckUids(IEnumerable<object> uids, AsyncHandler finished)
        {
            Sync.Synchronize(() =>
            {
                bool changed = false;
                foreach (var uid in uids)
                    changed |= Check(uid, true);
                if (changed) OnCheckedChanged();
            });
            if (finished != null) finished(this, AsyncArgs.Empty);
        }

        /// <summary>Zapis zaznaczenia po stronie serwera sposobem modułu (<see cref="CheckPlug.CheckPlugFunc"/>).</summary>
        public void BeginServerCheck(AsyncHandler<CheckingResult> finished)
        {
            CheckPlug.CheckPlugFunc((ViewScope)Scope, finished);
        }

        /// <summary>Zaznaczone wiersze, a bez nich bieżący wiersz; zmienia się z bieżącym wierszem i z zaznaczeniem.</summary>
        public new ObjectsInFocus ObjectsInFocus
        {
            get
            {
                if (objectsInFocus == null)
                {
                    objectsInFocus = new ObjectsInFocus(() =>
                    {
                        var zaznaczone = CheckedObjects.ToList();
                        return zaznaczone.Count > 0 ? zaznaczone : new List<object> { Current };
                    });
                    BindingSource.CurrentChanged += (o, e) => objectsInFocus.RaiseChanged();
                    CheckedChanged += (o, e) => objectsInFocus.RaiseChanged();
                }
                return objectsInFocus;
            }
        }

        /// <summary>Czy wiersz listy jest zaznaczony.</summary>
        internal bool IsChecked(object row)
        {
            var uid = UidOf(row);
            return uid != null && checkedKeys.Contains(uid.ToString());
        }

        /// <summary>Zaznacza albo odznacza wiersz listy (wiersz bez identyfikatora zostaje, jak był).</summary>
        internal void SetChecked(object row, bool value)
        {
            var uid = UidOf(row);
            if (uid != null && Check(uid, value)) OnCheckedChanged();
        }

        private bool Check(object uid, bool value)
        {
            if (uid == null) return false;
            string key = uid.ToString();
            if (value)
            {
                if (!checkedKeys.Add(key)) return false;
                checkedUids.Add(uid);
                return true;
            }
            if (!checkedKeys.Remove(key)) return false;
            checkedUids.RemoveAll(u => u.ToString() == key);
            return true;
        }

        /// <summary>Identyfikator wiersza: jego wartość w kolumnie identyfikatora, jak <see cref="CurrentId"/>.</summary>
        private object UidOf(object row)
        {
            object uid;
            if (TryColumnUid(row, out uid)) return uid;
            var element = row as IUid;
            return element == null ? null : element.Uid;
        }

        private void OnCheckedChanged()
        {
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
        }
    }
}
