using System;
using System.ComponentModel;
using System.Linq;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Macierz przypisań: zaznaczenia wierszy pełnej listy (<see cref="FullSet"/>) odpowiadają
    /// elementom podzbioru (<see cref="SubSet"/>, np. wiązaniom rola-użytkownik). Zaznaczenie wiersza
    /// dodaje do podzbioru nowy element, odznaczenie usuwa elementy z nim powiązane.
    /// </summary>
    /// <typeparam name="TListItem">Wiersz pełnej listy.</typeparam>
    /// <typeparam name="TSubSetItem">Element podzbioru.</typeparam>
    /// <typeparam name="TKey">Typ klucza elementów.</typeparam>
    public partial class CheckIntersectionController<TListItem, TSubSetItem, TKey>
        where TListItem : ICheckable
    {
        private BindingList<TListItem> fullSet;
        private BindingList<TSubSetItem> subSet;
        private bool assigning;

        /// <summary>Wypełnia nowy element podzbioru dla zaznaczonego wiersza.</summary>
        public Action<TListItem, TSubSetItem> SetValuesToNewCheckedListElement { get; set; }

        /// <summary>Czy element podzbioru wiąże się z wierszem.</summary>
        public Func<TSubSetItem, TListItem, bool> AreConnected { get; set; }

        public BindingList<TListItem> FullSet
        {
            get { return fullSet; }
            set
            {
                if (fullSet != null) foreach (var item in fullSet) item.CheckedChanged -= OnCheckedChanged;
                fullSet = value;
                if (fullSet != null) foreach (var item in fullSet) item.CheckedChanged += OnCheckedChanged;
                AssignChecks();
            }
        }

        /// <summary>Podzbiór; jego ustawienie zaznacza wiersze, które mają w nim powiązany element.</summary>
        public BindingList<TSubSetItem> SubSet
        {
            get { return subSet; }
            set { subSet = value; AssignChecks(); }
        }

        private void AssignChecks()
        {
            if (fullSet == null || subSet == null) return;
            assigning = true;
            try
            {
                foreach (var item in fullSet)
                    item.Checked = subSet.Any(s => AreConnected(s, item));
            }
            finally { assigning = false; }
        }

        private void OnCheckedChanged(object sender)
        {
            if (assigning || subSet == null) return;
            var item = (TListItem)sender;
            var connected = subSet.Where(s => AreConnected(s, item)).ToList();
            if (item.Checked)
            {
                if (connected.Count > 0) return;
                var element = subSet.AddNew();
                SetValuesToNewCheckedListElement(item, element);
            }
            else
                foreach (var element in connected) subSet.Remove(element);
        }
    }
}
