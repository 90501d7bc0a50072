/*
 * Builds the layout and data bindings of the address editor. InitLayout puts the five editors into
 * the root group and then, if the layouts repository returns a non-empty stream, replaces that
 * arrangement with the saved layout and localizes it for the scope. InitBindings ties each
 * editor's EditValue to a field under one member of a BindingSource.
 */
namespace SELTENIX.ERP.Mag.Client.Editors.UserControls
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using SELTENIX.Core.Client.Interfaces;
    using SELTENIX.Core.Controls.Helpers;
    using SELTENIX.Core.Client.DxGui.UiImplementations;

    partial class AdresUserControl
    {
        internal void InitLayout(Scope scope)
        {
            var grToUse = layoutControlGroup1;

            // Each item is named after its control so that a restored layout can be matched to it,
            // and Tag keeps the text as first set even if Text changes later.
            var i0 = grToUse.AddItem("UlicaLokal", ulicaLokalTextEdit);
            i0.Name = i0.Control.Name;
            i0.Tag = i0.Text;

            var i1 = grToUse.AddItem("KodPocztowy", kodPocztowyTextEdit);
            i1.Name = i1.Control.Name;
            i1.Tag = i1.Text;

            var i2 = grToUse.AddItem("Miejscowosc", miejscowoscTextEdit);
            i2.Name = i2.Control.Name;
            i2.Tag = i2.Text;

            var i3 = grToUse.AddItem("Wojewodztwo", wojewodztwoTextEdit);
            i3.Name = i3.Control.Name;
            i3.Tag = i3.Text;

            var i4 = grToUse.AddItem("Kraj", kodKrajuTextEdit);
            i4.Name = i4.Control.Name;
            i4.Tag = i4.Text;


            layoutControl.Dock = DockStyle.Fill;

            var service = Cops.Core.GetService<LayoutsRepositoryService>();

            object o = service.GetResource("SELTENIX.ERP.Mag", "CommonControl", "AdresControl");
            System.IO.Stream stream = o as System.IO.Stream;
            // A missing resource, an object that is not a stream, or an empty stream leaves the
            // order built above. Position is reset because the stream may already have been read.
            if (stream != null && stream.Length > 0)
            {
                stream.Position = 0;
                layoutControl.RestoreLayoutFromStream(stream);
                LayoutHelper.LocalizeLayout(layoutControl, null, scope);
            }


        }
        internal void InitBindings(System.Windows.Forms.BindingSource BindingSource, string subMemberName)
        {
            layoutControl.Dock = DockStyle.Fill;

            // Each path is subMemberName plus a field, so "Adres" gives "Adres.UlicaLokal". A
            // second call would add another binding on the same EditValue property, which WinForms
            // rejects.
            ulicaLokalTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BindingSource, subMemberName + ".UlicaLokal", true));
            kodPocztowyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BindingSource, subMemberName + ".KodPocztowy", true));
            miejscowoscTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BindingSource, subMemberName + ".Miejscowosc", true));
            wojewodztwoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BindingSource, subMemberName + ".Wojewodztwo", true));
            kodKrajuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", BindingSource, subMemberName + ".KodKraju", true));
        }
    }
}
