/*
 * Shows the variants of one product in a grid, where only the requested quantity (IloscZadana) can
 * be edited. The grid's data comes from the Wartianty list of the UstawWartianTowaru object bound
 * to BindingSource. Entry is restricted to a single unit of measure. Row validation records the
 * unit of the edited row in IdJednostkiMiary, and ShowingEditor refuses editing in rows with any
 * other unit. A checkbox swaps the grid's data source between the full list and a filtered list.
 * Edits typed into the spin editor are written straight to the row, and the presenter is notified
 * through UstawZatwierdz.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.Controls;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
   [FormControl(Name = "UstawWariantTowaruView",
      Description = "FormDescription",
      Presenter = typeof(UstawWariantTowaruViewPresenter),
      InputElements = "InputFormElements"
   )]
   public partial class UstawWariantTowaruViewControl : UserControl, ITransferrableView
   {
      private UstawWariantTowaruViewPresenter _presenter;
      public System.Windows.Forms.BindingSource BindingSource;

      public UstawWariantTowaruViewControl()
      {
         InitializeComponent();

         // The presenter is created after InitializeComponent, so the bound controls it may use
         // already exist.
         _presenter = new UstawWariantTowaruViewPresenter(this);

         // Both quantity columns display three decimals, and requested quantities cannot go below
         // zero.
         FormattingHelper.ApplyFormat(null, "n3", colIloscZadana, colIloscDostepna);
         ValueLimitHelper.ApplyMinValue(0, this.colIloscZadana);
      }

      #region ITransferrableView Members

      public IList<Control> TransferrableControls
      {
         get
         {
            return null;
         }
      }

      #endregion

      #region IView Members

      public IPresenter IPresenter
      {
         get
         {
            return _presenter;
         }
      }
      #endregion

      /// <summary>
      /// Records the validated row's unit as the one unit allowed for entry. If this row's quantity
      /// is zero and no other row has a positive quantity, the unit is cleared so any unit can be
      /// edited again.
      /// </summary>
      private void WariantyView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
      {
         WariantTowaru wa = (WariantTowaru)e.Row;
         UstawWartianTowaru uwt = this.BindingSource.DataSource as UstawWartianTowaru;

         uwt.IdJednostkiMiary = wa.IdJednostki;
         if (wa.IloscZadana == 0)
         {

            bool ktosWpisal = false;
            foreach (WariantTowaru warianty in uwt.Wartianty)
            {
               if (warianty.IloscZadana > 0)
               {
                  ktosWpisal = true;
                  break;
               }
            }
            if (!ktosWpisal)
               uwt.IdJednostkiMiary = null;
         }
      }

      private void WariantyView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
      {
            WariantTowaru wa = (WariantTowaru)this.WariantyView.GetFocusedRow();
            if (wa == null)
            {
               return;
            }
            
         // Only the requested-quantity column is restricted; editing is cancelled when a unit is
         // already recorded and this row uses a different one.
         if (this.WariantyView.FocusedColumn.FieldName == "IloscZadana")
            {
               UstawWartianTowaru uwt = this.BindingSource.DataSource as UstawWartianTowaru;
               if (!uwt.IdJednostkiMiary.HasValue || uwt.IdJednostkiMiary == wa.IdJednostki)  //przy wpisywaniu - zostaw tylko w takiej jednostce
                  ; //OK
               else
                  e.Cancel = true;
            }
         
      }

      private void WariantyView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
      {
      }

      private void NiePokazujZerowychControl_CheckedChanged(object sender, EventArgs e)
      {
      }

      private void NiePokazujZerowychControl_CheckStateChanged(object sender, EventArgs e)
      {
         CheckEdit ce = sender as CheckEdit;
         if (ce != null)
         {
            UstawPozycjeNiezerowych(ce.Checked);
         }
      }

      /// <summary>
      /// With filtering on, a new list is built from the same row objects, so edits still reach
      /// uwt.Wartianty; rows with null or zero available quantity are left out. Turning the filter
      /// off rebinds the full list.
      /// </summary>
      public void UstawPozycjeNiezerowych(bool niepokazujzerowych)
      {
         UstawWartianTowaru uwt = this.BindingSource.DataSource as UstawWartianTowaru;
         if (niepokazujzerowych)
         {
            BindingList<WariantTowaru> tmp = new BindingList<WariantTowaru>();
            
            foreach (SELTENIX.ERP.Mag.BO.WariantTowaru ww in uwt.Wartianty)
            {
               if (ww.IloscDostepna != null && ww.IloscDostepna > 0)
               {
                  tmp.Add(ww);
               }
            }
            this.wartiantyBindingSource.DataSource = tmp;
         }
         else
         {
            this.wartiantyBindingSource.DataSource = uwt.Wartianty;
         }

      }

      /// <summary>
      /// Makes the grid the form's startup control with the requested-quantity column focused.
      /// </summary>
      internal void SetInitialFocus()
      {
         _presenter.Scope.ViewForm.StartupControl = this.WariantyControl;
         this.WariantyView.FocusedColumn = this.colIloscZadana;
      }

      private void repositoryItemSpinEdit1_EditValueChanged(object sender, EventArgs e)
      {

      }

      /// <summary>
      /// Copies the value into the focused row while it is still being typed, before the editor
      /// commits it. A string that fails to parse sets the quantity to 0, and a null value changes
      /// nothing.
      /// </summary>
      private void repositoryItemSpinEdit1_EditValueChanging(object sender, ChangingEventArgs e)
      {
         if (e.NewValue != null)
         {
            var wa = this.WariantyView.GetFocusedRow() as WariantTowaru;
            if (e.NewValue is decimal)
               wa.IloscZadana = (decimal)e.NewValue;
            else if (e.NewValue is string)
               wa.IloscZadana = CustomParse((string)e.NewValue) ?? 0;
            _presenter.UstawZatwierdz();
         }
      }

      /// <summary>
      /// Strips every comma and period, parses the digits and divides by 1000, e.g. "1,500" gives
      /// 1500 and then 1.5, while "2" gives 0.002. Text that fails to parse returns null.
      /// </summary>
      public decimal? CustomParse(string incomingValue)
      {
         decimal cosTam;
         if (!decimal.TryParse(incomingValue.Replace(",", "").Replace(".", ""), System.Globalization.NumberStyles.Number,
            System.Globalization.CultureInfo.InvariantCulture, out cosTam)) return null;
         return cosTam / (decimal)1000;
      }

      private void repositoryItemSpinEdit1_Validating(object sender, CancelEventArgs e)
      {

      }

      private void repositoryItemSpinEdit1_MouseLeave(object sender, EventArgs e)
      {

      }
}
}
