using System;
using System.Collections.Generic;
using System.Xml;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Paski poleceń widoku (z konfiguracji poleceń): nazwa paska -> jego struktura.</summary>
    public partial class ViewToolbarStructure
    {
        public ViewToolbarStructure()
        {
            Toolbars = new ExtendedDictionary<string, ToolbarStructure>();
        }

        public ExtendedDictionary<string, ToolbarStructure> Toolbars { get; private set; }

        /// <summary>Rozmiar ikon pasków (px).</summary>
        public int ImageSize { get; set; }
    }

    /// <summary>
    /// Pasek poleceń (Toolbar albo Linkbar) czytany z węzła XML: atrybuty Name, Type, Visible,
    /// elementy dzieci Command / Folder / Category / Menu / Separator / ParamEditor.
    /// </summary>
    public partial class ToolbarStructure
    {
        public ToolbarStructure()
        {
            Elements = new List<ToolbarElement>();
            Visible = true;
            TypeName = "Toolbar";
        }

        public string Name { get; set; }
        public string TypeName { get; set; }
        public bool Visible { get; set; }
        public XmlNode Node { get; set; }
        public List<ToolbarElement> Elements { get; private set; }

        public void LoadFromNode(XmlNode node)
        {
            Node = node;
            Name = XmlHelper.GetAttributeValue(node, "Name", false) ?? Name;
            TypeName = XmlHelper.GetAttributeValue(node, "Type", false) ?? TypeName;
            Visible = XmlHelper.GetAttributeValue(node, "Visible", false) != "false";
            Elements.Clear();
            Elements.AddRange(ToolbarElement.LoadChildren(node));
        }
    }

    /// <summary>Element paska poleceń; nazwa wskazuje polecenie, grupę albo kategorię.</summary>
    public partial class ToolbarElement
    {
        public string Name { get; set; }
        public bool AlignRight { get; set; }
        public bool GroupBefore { get; set; }
        public bool GroupAfter { get; set; }
        public ShowModeEnum ShowMode { get; set; }

        /// <summary>Wynik funkcji dla elementu danego typu; false dla innych typów.</summary>
        public bool EvalAs<T>(Func<T, bool> func) where T : ToolbarElement
        {
            var t = this as T;
            return t != null && func(t);
        }

        internal static List<ToolbarElement> LoadChildren(XmlNode node)
        {
            var list = new List<ToolbarElement>();
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType != XmlNodeType.Element) continue;
                ToolbarElement el;
                switch (child.Name)
                {
                    case "Folder": el = new FolderElement { Children = LoadChildren(child) }; break;
                    case "Category":
                        var order = XmlHelper.GetAttributeValue(child, "Order", false);
                        el = new CategoryElement
                        {
                            Category = XmlHelper.GetAttributeValue(child, "Category", false),
                            Flat = XmlHelper.GetAttributeValue(child, "Flat", false) == "true",
                            ElementsOrder = order == null ? null : order.Split(',')
                        };
                        break;
                    case "Menu": el = new MenuElement(); break;
                    case "Separator": el = new ToolbarSeparator(); break;
                    case "ParamEditor": el = new ParamEditorElement(); break;
                    default: el = new CommandElement(); break;
                }
                el.Name = XmlHelper.GetAttributeValue(child, "Name", false);
                el.AlignRight = XmlHelper.GetAttributeValue(child, "AlignRight", false) == "true";
                el.GroupBefore = XmlHelper.GetAttributeValue(child, "GroupBefore", false) == "true";
                el.GroupAfter = XmlHelper.GetAttributeValue(child, "GroupAfter", false) == "true";
                var showMode = XmlHelper.GetAttributeValue(child, "ShowMode", false);
                if (showMode != null) el.ShowMode = (ShowModeEnum)Enum.Parse(typeof(ShowModeEnum), showMode);
                list.Add(el);
            }
            return list;
        }
    }

    /// <summary>Polecenie na pasku.</summary>
    public partial class CommandElement : ToolbarElement
    {
    }

    /// <summary>Folder (rozwijany przycisk) z elementami dzieci.</summary>
    public partial class FolderElement : ToolbarElement
    {
        public List<ToolbarElement> Children { get; set; }
    }

    /// <summary>Kategoria poleceń (RootKey zakresu) wstawiona jako podmenu.</summary>
    public partial class CategoryElement : ToolbarElement
    {
        /// <summary>Kategoria (CategoryKey) wewnątrz kategorii głównej o nazwie elementu; null - cała kategoria główna.</summary>
        public string Category { get; set; }

        public bool Flat { get; set; }

        /// <summary>Kolejność poleceń w podmenu kategorii (nazwy).</summary>
        public string[] ElementsOrder { get; set; }
    }

    /// <summary>Menu (np. FullContextMenu/, MenuAplikacji/).</summary>
    public partial class MenuElement : ToolbarElement
    {
    }

    /// <summary>Separator.</summary>
    public partial class ToolbarSeparator : ToolbarElement
    {
    }

    /// <summary>Edytor parametru prezentera (IParamsUser) na pasku.</summary>
    public partial class ParamEditorElement : ToolbarElement
    {
    }
}
