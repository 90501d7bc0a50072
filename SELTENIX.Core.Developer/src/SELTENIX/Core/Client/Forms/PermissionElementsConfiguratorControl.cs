using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Developer.Forms.Classes;

namespace SELTENIX.Core.Client.Forms
{
    /// <summary>
    /// Widok konfiguratora elementów uprawnień: moduły, konteksty bieżącego modułu, ich akcje i
    /// właściwości w siatkach; polecenia (Save, ReadBoTypes, ReadSqlProperties) daje prezenter.
    /// </summary>
    [FormControl(Presenter = typeof(PermissionElementsConfiguratorPresenter), Name = "PermissionElementsConfigurator")]
    public class PermissionElementsConfiguratorControl : UserControl, IView
    {
        /// <summary>Źródło danych z bieżącym elementem typu <typeparamref name="T"/>.</summary>
        public class TypedBindingSource<T> : BindingSource where T : class
        {
            public new T Current
            {
                get { return base.Current as T; }
            }
        }

        private readonly PermissionElementsConfiguratorPresenter _presenter;

        /// <summary>Moduły.</summary>
        public readonly TypedBindingSource<ModuleStruct> Moduly = new TypedBindingSource<ModuleStruct>();

        /// <summary>Konteksty bieżącego modułu.</summary>
        public readonly TypedBindingSource<ContextStruct> Konteksty = new TypedBindingSource<ContextStruct>();

        /// <summary>Akcje bieżącego kontekstu.</summary>
        public readonly TypedBindingSource<ActionStruct> Akcje = new TypedBindingSource<ActionStruct>();

        /// <summary>Właściwości bieżącego kontekstu.</summary>
        public readonly TypedBindingSource<PropertyStruct> Wlasciwosci = new TypedBindingSource<PropertyStruct>();

        internal readonly DataGridView gridModuly;
        internal readonly DataGridView gridKonteksty;
        internal readonly DataGridView gridAkcje;
        internal readonly DataGridView gridWlasciwosci;

        public PermissionElementsConfiguratorControl()
        {
            Moduly.CurrentChanged += (o, e) => Konteksty.DataSource = Moduly.Current == null ? null : Moduly.Current.Contexts;
            Konteksty.CurrentChanged += (o, e) =>
            {
                Akcje.DataSource = Konteksty.Current == null ? null : Konteksty.Current.Actions;
                Wlasciwosci.DataSource = Konteksty.Current == null ? null : Konteksty.Current.Props;
            };

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            gridModuly = MakeGrid(Moduly);
            gridKonteksty = MakeGrid(Konteksty);
            gridAkcje = MakeGrid(Akcje);
            gridWlasciwosci = MakeGrid(Wlasciwosci);
            layout.Controls.Add(gridModuly, 0, 0);
            layout.Controls.Add(gridKonteksty, 1, 0);
            layout.Controls.Add(gridAkcje, 0, 1);
            layout.Controls.Add(gridWlasciwosci, 1, 1);
            Controls.Add(layout);

            _presenter = new PermissionElementsConfiguratorPresenter(this);
        }

        private static DataGridView MakeGrid(BindingSource source)
        {
            return new DataGridView { Dock = DockStyle.Fill, DataSource = source, AutoGenerateColumns = true };
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>Pokazuje moduły (z ich kontekstami, akcjami i właściwościami).</summary>
        public void SetSource(List<ModuleStruct> modules)
        {
            Moduly.DataSource = modules;
        }

        /// <summary>Odświeża konteksty po zmianie listy bieżącego modułu.</summary>
        public void RefreshContexts()
        {
            Konteksty.ResetBindings(false);
        }

        /// <summary>Odświeża właściwości po zmianie listy bieżącego kontekstu.</summary>
        public void RefreshProps()
        {
            Wlasciwosci.ResetBindings(false);
        }
    }
}
