/*
 * Shows sync objects in two grids bound to the same BindingSource: the left grid lists SyncObiekt
 * rows, and the right grid shows the ListaObiektow of the current row. Both check-box editors
 * handle EditValueChanging themselves. They set e.NewValue and update the row's mapping fields
 * directly, so a click moves the row to a state chosen by this code rather than a plain toggle.
 * The presenter and the image list are built after InitializeComponent because both rely on the
 * designer-created components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.BO.SnapshotDB.DataSync;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
    [FormControl(Name = "SynchronizacjaKonflikt", Description = "FormDescription", Presenter = typeof(SynchronizacjaKonfliktPresenter), InputElements = "InputFormElements")]
    public partial class SynchronizacjaKonfliktControl : UserControl, ITransferrableView
    {
        private SynchronizacjaKonfliktPresenter _presenter;
        private ImageList czyNowyObiektImages;

        public SynchronizacjaKonfliktControl()
        {
            InitializeComponent();

            _presenter = new SynchronizacjaKonfliktPresenter(this);

            // The images are added in a fixed order (0 "tak", 1 "dodaj", 2 "pytanie"), and
            // ApplyImagesToRI relies on these exact indexes.
            int size = UiHelper.ScaleImage(16);
            czyNowyObiektImages = new ImageList();
            czyNowyObiektImages.ImageSize = new Size(size, size);
            czyNowyObiektImages.ColorDepth = ColorDepth.Depth32Bit;
            czyNowyObiektImages.Images.Add(Ui.GetSizedImage("tak", size));
            czyNowyObiektImages.Images.Add(Ui.GetSizedImage("dodaj", size));
            czyNowyObiektImages.Images.Add(Ui.GetSizedImage("pytanie", size));

            ApplyImagesToRI(repositoryItemCheckEdit1, czyNowyObiektImages);
        }

        private void ApplyImagesToRI(RepositoryItemCheckEdit ri, ImageList il)
        {
            ri.Images = il;
            ri.ImageIndexChecked = 1;
            ri.ImageIndexUnchecked = 0;
            ri.ImageIndexGrayed = 2;
            ri.CheckStyle = CheckStyles.UserDefined;
        }

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Cycles CzyNowyObiekt as null → false (if there are candidates) or true (if there are
        /// none), true → null, and false → true. For example, a null row with two candidates
        /// deselects both, selects candidate 0, and copies its Nazwa, IdObiektu and GUID into the
        /// row's link fields.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var focusedRow = gridView1.GetFocusedRow() as SyncObiekt;

            if (focusedRow.CzyNowyObiekt == null)
            {
                if (focusedRow.ListaObiektow != null && focusedRow.ListaObiektow.Count > 0)
                {
                    foreach (var obiekt in focusedRow.ListaObiektow)
                        obiekt.Wybrany = false;
                    focusedRow.ListaObiektow[0].Wybrany = true;
                    // The value is overridden so the cell shows false (image 0) whatever state the
                    // click would have produced.
                    e.NewValue = false;
                    focusedRow.CzyNowyObiekt = false;
                    focusedRow.NazwaObiektuPowiazanego = focusedRow.ListaObiektow[0].Nazwa;
                    focusedRow.IdObiektuPowiazanego = focusedRow.ListaObiektow[0].IdObiektu;
                    focusedRow.GUIDObkietuMapowanego = focusedRow.ListaObiektow[0].GUID;
                }
                else
                {
                    e.NewValue = true;
                    focusedRow.CzyNowyObiekt = true;
                }
            }
            else if ((bool)focusedRow.CzyNowyObiekt == true)
            {
                if (focusedRow.ListaObiektow != null && focusedRow.ListaObiektow.Count > 0)
                {
                    foreach (var obiekt in focusedRow.ListaObiektow)
                        obiekt.Wybrany = false;
                }
                    
                // Going back to null clears every candidate selection and the link fields, so the
                // row is left undecided and shows as grayed.
                e.NewValue = null;
                focusedRow.CzyNowyObiekt = null;
                focusedRow.NazwaObiektuPowiazanego = null;
                focusedRow.GUIDObkietuMapowanego = Guid.Empty;
                focusedRow.IdObiektuPowiazanego = 0;

            }
            else
            {
                if (focusedRow.ListaObiektow != null && focusedRow.ListaObiektow.Count > 0)
                {
                    foreach (var obiekt in focusedRow.ListaObiektow)
                        obiekt.Wybrany = false;
                }

                // Marking the row as a new object drops any existing link, resetting the GUID to
                // Empty and the id to 0.
                e.NewValue = true;
                focusedRow.CzyNowyObiekt = true;
                focusedRow.NazwaObiektuPowiazanego = null;
                focusedRow.GUIDObkietuMapowanego = Guid.Empty;
                focusedRow.IdObiektuPowiazanego = 0;
            }
        }

        /// <summary>
        /// Flips Wybrany on the focused candidate and sets e.NewValue to match. SetWybrany runs
        /// after the flag is assigned in both branches, so it sees the new value.
        /// </summary>
        private void repositoryItemCheckEdit2_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var focusedRow = ginaGridView1.GetFocusedRow() as SyncObiekt;

            if (!focusedRow.Wybrany)
            {
                e.NewValue = true;
                focusedRow.Wybrany = true;
                focusedRow.SetWybrany();
            }
            else
            {
                e.NewValue = false;
                focusedRow.Wybrany = false;
                focusedRow.SetWybrany();
            }
        }
    }
}
