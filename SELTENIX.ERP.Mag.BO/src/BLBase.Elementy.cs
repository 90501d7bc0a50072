using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO
{
    public partial class BLBase<T, C>
    {
        /// <summary>Elementy usunięte z listy, do usunięcia z bazy przy jej zapisie.</summary>
        public List<C> GetDeletedList()
        {
            return DeletedList;
        }

        /// <summary>
        /// Przesuwa element z miejsca from na miejsce to (bez zdarzeń listy w trakcie), numeruje elementy od nowa (numeruj:
        /// element i jego numer od 1) i odświeża powiązania; miejsce poza listą albo to samo - nic.
        /// </summary>
        protected void PrzesunElement(int from, int to, Action<C, int> numeruj)
        {
            if (from < 0 || to < 0 || from >= Count || to >= Count || from == to)
                return;
            C element = this[from];
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            Items.RemoveAt(from);
            Items.Insert(to, element);
            RaiseListChangedEvents = raise;
            for (int i = 0; i < Count; i++)
                numeruj(this[i], i + 1);
            ResetBindings();
        }
    }
}
