using System;
using System.Collections;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Dx.Controls
{
    /// <summary>
    /// Pole wyboru obiektu z listy: elementy (obiekty biznesowe, <see cref="IBusinessElement"/>) podaje
    /// <see cref="Controller"/>, wyświetlana jest ich właściwość <see cref="DisplayMember"/>, a wiązany jest
    /// klucz wybranego (<see cref="CurrentId"/>, Uid elementu).
    /// </summary>
    public class DxLookupControl : UserControl
    {
        private readonly ComboBox combo;
        private IEnumerable controller;
        private object currentId;
        private bool synchronizing;

        public DxLookupControl()
        {
            combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            combo.SelectedIndexChanged += (o, e) =>
            {
                if (synchronizing) return;
                var element = combo.SelectedItem as IBusinessElement;
                SetCurrentId(element == null ? null : element.Uid);
            };
            Controls.Add(combo);
        }

        /// <summary>Elementy do wyboru.</summary>
        public IEnumerable Controller
        {
            get { return controller; }
            set
            {
                controller = value;
                synchronizing = true;
                try
                {
                    combo.Items.Clear();
                    if (controller != null)
                        foreach (var element in controller) combo.Items.Add(element);
                }
                finally { synchronizing = false; }
                SelectCurrent();
            }
        }

        /// <summary>Nazwa wyświetlanej właściwości elementu.</summary>
        public string DisplayMember
        {
            get { return combo.DisplayMember; }
            set { combo.DisplayMember = value; }
        }

        /// <summary>Klucz wybranego elementu (null - brak wyboru).</summary>
        public object CurrentId
        {
            get { return currentId; }
            set
            {
                currentId = value;
                SelectCurrent();
            }
        }

        public event EventHandler CurrentIdChanged;

        private void SetCurrentId(object id)
        {
            if (Equals(currentId, id)) return;
            currentId = id;
            if (CurrentIdChanged != null) CurrentIdChanged(this, EventArgs.Empty);
        }

        private void SelectCurrent()
        {
            synchronizing = true;
            try
            {
                combo.SelectedIndex = -1;
                for (int i = 0; i < combo.Items.Count; i++)
                {
                    var element = combo.Items[i] as IBusinessElement;
                    if (element != null && currentId != null && Equals(Convert.ToString(element.Uid), Convert.ToString(currentId)))
                    {
                        combo.SelectedIndex = i;
                        break;
                    }
                }
            }
            finally { synchronizing = false; }
        }
    }
}
