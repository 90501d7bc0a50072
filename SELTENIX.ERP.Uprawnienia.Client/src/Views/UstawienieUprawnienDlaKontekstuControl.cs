/*
 * Edits allow and deny flags for roles and their actions in two linked grids bound to an
 * UprawieniaKontekstu object. The upper grid lists the roles, and whenever its focused row changes
 * the lower grid is pointed at that role's Akcje collection. Every check column draws one of two
 * three-state image lists, and each check edit writes its new value straight into the focused Rola
 * or Akcja. The presenter is created right after InitializeComponent, so the grids and binding
 * sources already exist when it receives the view.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
    [FormControl(Name = "UstawienieUprawnienDlaKontekstu", Description = "FormDescription", Presenter = typeof(UstawienieUprawnienDlaKontekstuPresenter), InputElements = "InputFormElements")]
    public partial class UstawienieUprawnienDlaKontekstuControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private UstawienieUprawnienDlaKontekstuPresenter _presenter;
        ImageList zabronionoImages;
        ImageList zezwolonoImages;

        public UstawienieUprawnienDlaKontekstuControl()
        {
            InitializeComponent();
            _presenter = new UstawienieUprawnienDlaKontekstuPresenter(this);
            // The 16-pixel base size is scaled once and reused for both image lists and every
            // HookColumn call, so icons and hooked columns stay the same size.
            int size = SELTENIX.Core.Client.Helpers.UiHelper.ScaleImage(16);

            //zabroniono
            zabronionoImages = new ImageList();
            zabronionoImages.ImageSize = new Size(size, size);
            zabronionoImages.ColorDepth = ColorDepth.Depth32Bit;

            // statusy - zabronionobrak, zabroniono, zabronionop
            zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabronionobrak",size));
            zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabroniono", size));
            zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabronionop", size));

            //zezwolono
            zezwolonoImages = new ImageList();
            zezwolonoImages.ColorDepth = ColorDepth.Depth32Bit;
            zezwolonoImages.ImageSize = new Size(size, size);

            // statusy - zezwolonobrak, zezwolono, zezwolonop
            zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolonobrak", size));
            zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolono", size));
            zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolonop", size));

            // Allow columns (editors 1 and 3) get the allow images and deny columns (editors 2 and
            // 4) get the deny images.
            ApplyImagesToRI(repositoryItemCheckEdit1,zezwolonoImages);
            ApplyImagesToRI(repositoryItemCheckEdit3,zezwolonoImages);
            ApplyImagesToRI(repositoryItemCheckEdit2,zabronionoImages);
            ApplyImagesToRI(repositoryItemCheckEdit4,zabronionoImages);


            // The callback flips the flag on the row object it receives; for a role a null flag
            // counts as false, so null becomes true.
            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(colZezwolonoRola, size, (c, ob) =>
                { Rola r = (Rola)ob; r.Zezwolono = !(r.Zezwolono ?? false); });
            
            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(colZabronionoRola, size, (c, ob) =>
                { Rola r = (Rola)ob; r.Zabroniono = !(r.Zabroniono ?? false); });

            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(colZezwolonoAkcja, size, (c, ob) =>
            { Akcja a = (Akcja)ob; a.Zezwolono = !a.Zezwolono; });

            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(colZabronionoAkcja, size, (c, ob) =>
            { Akcja a = (Akcja)ob; a.Zabroniono = !a.Zabroniono; });
        }

        private void ApplyImagesToRI(RepositoryItemCheckEdit ri, ImageList il)
        {
            ri.Images = il;
            ri.ImageIndexChecked = 1;
            ri.ImageIndexUnchecked = 0;
            ri.ImageIndexGrayed = 2;
            
            // UserDefined makes the editor draw its states from the assigned Images at the indices
            // set above instead of its built-in glyphs.
            ri.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        /// <summary>
        /// This replaces the designer's DataMember chain with the focused role's own Akcje list;
        /// when no Rola is focused, the previous role's actions stay shown.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            Rola r = gridViewRole.GetFocusedRow() as Rola;
            if (r != null)
            {
                akcjeBindingSource.DataSource = r.Akcje;
            }
        }

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }


        #region IBindingSourceContainer Members

        ICurrencyProvider<Rola> _Role;
        public ICurrencyProvider<Rola> Role
        {
            get
            {
                // The helper is created on first read and cached, so every caller shares one
                // instance tied to gridViewRole.
                if (_Role == null)
                    _Role = new CurrentChildGridHelper<Rola>(gridViewRole);
                return _Role;
            }
        }
        #endregion

        /// <summary>
        /// From a null flag the edit is forced to false whatever the editor proposed, e.g. null,
        /// click, false, then a second click gives true; otherwise the proposed value is written
        /// into the role at once.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            Rola r = gridViewRole.GetFocusedRow() as Rola;
            if (r.Zezwolono == null)
            {
                r.Zezwolono = false;
                e.NewValue = false;
            }
            else
                r.Zezwolono = (bool)e.NewValue;
        }

        private void repositoryItemCheckEdit2_EditValueChanging(object sender, ChangingEventArgs e)
        {
            Rola r = gridViewRole.GetFocusedRow() as Rola;
            if (r.Zabroniono == null)
            {
                r.Zabroniono = false;
                e.NewValue = false;
            }
            else
                r.Zabroniono = (bool)e.NewValue;
        }

        /// <summary>
        /// The proposed value is written into the focused action as the edit happens; unlike the
        /// role handlers there is no null branch.
        /// </summary>
        private void repositoryItemCheckEdit3_EditValueChanging(object sender, ChangingEventArgs e)
        {
            Akcja a = gridViewAkcje.GetFocusedRow() as Akcja;
            a.Zezwolono = (bool)e.NewValue;
        }

        private void repositoryItemCheckEdit4_EditValueChanging(object sender, ChangingEventArgs e)
        {
            Akcja a = gridViewAkcje.GetFocusedRow() as Akcja;
            a.Zabroniono = (bool)e.NewValue;
        }

        /// <summary>
        /// This makes the same direct data-source assignment that the focus-change handler makes.
        /// </summary>
        internal void SetAkcje(Akcje akcje)
        {
            akcjeBindingSource.DataSource = akcje;
        }
    }
}
