using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    /// <summary>Element układu wyliczony razem z jego głębokością w drzewie układu.</summary>
    public class LayedOutItem
    {
        public BaseLayoutItem item;
        public int depth;
    }

    /// <summary>Rozpoznany formularz układu, czekający na zakończenie.</summary>
    public class RecognizedLayoutForm
    {
        public BaseLayoutItem Item { get; set; }
        public bool IsFinished { get; private set; }

        public void Finished()
        {
            IsFinished = true;
        }
    }

    /// <summary>Przeglądanie i tłumaczenie elementów układu okna zakresu.</summary>
    public static partial class LayoutHelper
    {
        /// <summary>Wszystkie elementy drzewa układu (w głąb: grupy, karty, elementy).</summary>
        public static IEnumerable<BaseLayoutItem> FindItems(BaseLayoutItem root)
        {
            foreach (var eli in EnumLayedOutItems(root, -1)) yield return eli.item;
        }

        /// <summary>
        /// Elementy drzewa układu w głąb, z głębokością; <paramref name="maxDepth"/> &lt; 0 - bez
        /// ograniczenia głębokości.
        /// </summary>
        public static IEnumerable<LayedOutItem> EnumLayedOutItems(this BaseLayoutItem root, int maxDepth)
        {
            var stack = new Stack<LayedOutItem>();
            stack.Push(new LayedOutItem { item = root, depth = 0 });
            while (stack.Count > 0)
            {
                var current = stack.Pop();
                yield return current;
                if (maxDepth >= 0 && current.depth >= maxDepth) continue;
                var children = new List<BaseLayoutItem>();
                var group = current.item as LayoutGroup;
                if (group != null) foreach (BaseLayoutItem child in group.Items) children.Add(child);
                var tabbed = current.item as TabbedGroup;
                if (tabbed != null) foreach (BaseLayoutItem page in tabbed.TabPages) children.Add(page);
                for (int i = children.Count - 1; i >= 0; i--)
                    stack.Push(new LayedOutItem { item = children[i], depth = current.depth + 1 });
            }
        }

        private static readonly Dictionary<BaseLayoutItem, List<RecognizedLayoutForm>> recognized = new Dictionary<BaseLayoutItem, List<RecognizedLayoutForm>>();

        /// <summary>Rozpoznane formularze grupy jeszcze niezakończone.</summary>
        public static IEnumerable<RecognizedLayoutForm> GetRecognizedForms(this LayoutGroup group)
        {
            List<RecognizedLayoutForm> list;
            if (!recognized.TryGetValue(group, out list)) yield break;
            foreach (var r in list.ToArray())
                if (!r.IsFinished) yield return r;
            list.RemoveAll(r => r.IsFinished);
        }

        /// <summary>Tłumaczy ponownie teksty elementów (Tag elementu to klucz jego etykiety).</summary>
        public static void LocalizeLayout(DevExpress.XtraLayout.LayoutControl layoutControl, List<LayoutControlItem> localizedItems, ViewScope scope)
        {
            foreach (var item in localizedItems)
            {
                var key = item.Tag as string;
                if (key != null)
                    item.Text = Cops.Localization.LocalizeString("Prompt", scope.ConfigurationName, key);
            }
        }
    }

    /// <summary>Skróty klawiszowe grup funkcjonalności w układzie (Alt+numer).</summary>
    public static class DxLayoutAssistant
    {
        private static readonly Dictionary<BaseLayoutItem, int> shortcuts = new Dictionary<BaseLayoutItem, int>();

        /// <summary>Numer skrótu elementu (0 - brak).</summary>
        public static int GetShortcut(BaseLayoutItem item)
        {
            int number;
            return shortcuts.TryGetValue(item, out number) ? number : 0;
        }

        /// <summary>Zapisuje numer skrótu elementu (0 - bez skrótu).</summary>
        public static void RegisterShortcut(BaseLayoutItem item, int number)
        {
            if (number > 0) shortcuts[item] = number;
        }

        /// <summary>Grupa przejmuje skrót swojego jedynego elementu i pokazuje nagłówek.</summary>
        public static void AddShortcutToGroup(LayoutGroup group)
        {
            group.TextVisible = true;
            foreach (BaseLayoutItem child in group.Items)
            {
                var number = GetShortcut(child);
                if (number > 0) shortcuts[group] = number;
            }
        }
    }

    /// <summary>Przygotowuje element usunięty z układu do ponownego wstawienia.</summary>
    public static class ReInitializer<T> where T : BaseLayoutItem
    {
        public static T ReinitItem(T item)
        {
            var group = item.Parent as LayoutGroup;
            if (group != null) group.Items.Remove(item);
            return item;
        }
    }

    /// <summary>Funkcja zakresu budująca menu podręczne elementu układu.</summary>
    public abstract class AbstractMenuBuildingFunction
    {
        /// <summary>Wylicza menu (null - brak menu).</summary>
        public abstract ComputedMenuResult Operate();
    }

    /// <summary>Wyliczone menu: jego pozycje, dokładane do menu podręcznego.</summary>
    public class ComputedMenuResult
    {
        public ComputedMenuResult()
        {
            ComputedMenu = new DevExpress.Utils.Menu.DXPopupMenu();
        }

        public DevExpress.Utils.Menu.DXPopupMenu ComputedMenu { get; private set; }

        /// <summary>Dokłada pozycje wyliczonego menu (przyciski wywołujące ich kliknięcie) do menu docelowego.</summary>
        public void Merge(DevExpress.XtraBars.PopupMenu target)
        {
            foreach (DevExpress.Utils.Menu.DXMenuItem item in ComputedMenu.Items)
            {
                var menuItem = item;
                var button = new DevExpress.XtraBars.BarButtonItem(target.Manager, menuItem.Caption);
                button.ItemClick += (o, e) => menuItem.GenerateClickEvent();
                target.ItemLinks.Add(button);
            }
        }
    }
}
