namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ViewScope
    {
        /// <summary>
        /// Odświeża tytuł okna (karty) widoku po zmianie opisu zakresu: jego nagłówek, <see cref="CustomScopeInfo.HeaderText"/>.
        /// </summary>
        public void TriggerUiInfoChanged()
        {
            // A view form whose window is not made yet (a layout form until it is placed) has no title to set;
            // a view in a tab (of the main window or inside its parent's) titles its tab.
            var form = (System.Windows.Forms.Control)OwnForm ?? (ViewForm as System.Windows.Forms.Control)?.Parent as System.Windows.Forms.TabPage;
            if (form == null) return;
            form.Text = UiInfo.HeaderText;
        }
    }
}
