namespace SELTENIX.Core.Controls.AutoComplete
{
    public partial class AutoCompleteRepositoryItem
    {
        private bool useParentBackground;

        /// <summary>Edytor przyjmuje tło kontrolki, na której leży (np. wybór wyglądający jak link na panelu).</summary>
        public bool UseParentBackground
        {
            get { return useParentBackground; }
            set
            {
                useParentBackground = value;
                if (value && OwnerEdit != null)
                {
                    OwnerEdit.ParentChanged += (o, e) => UstawTloRodzica();
                    UstawTloRodzica();
                }
            }
        }

        private void UstawTloRodzica()
        {
            if (!useParentBackground || OwnerEdit == null || OwnerEdit.Parent == null)
                return;
            Appearance.BackColor = OwnerEdit.Parent.BackColor;
            Appearance.Options.UseBackColor = true;
            OnPropertiesChanged();
        }
    }
}
