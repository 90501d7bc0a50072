/*
 * This WinForms view shows offline synchronization. One grid shows per-Kartoteka progress through
 * kartotekaBindingSource, and another holds the log, beside a status text and a connecting
 * indicator. The presenter created in the constructor updates it through the internal methods:
 * refreshing progress, setting status text, toggling the connecting label and animation, and
 * loading the log table. Clicking a Komunikat cell shows the message. If the row carries DaneXml,
 * the user can also open that XML, indented, in a read-only memo view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Synchro.Interfaces;


namespace SELTENIX.ERP.Synchro.WinForms.Views
{
	[FormControlAttribute(Name = "OffLineSynchronizacja", Description = "FormDescription", Presenter = typeof(OffLineSynchronizacjaPresenter), InputElements = "InputFormElements")]
	public partial class OffLineSynchronizacjaControl : UserControl, ITransferrableView
	{

        public BindingSource BindingSource;

		public OffLineSynchronizacjaControl()
		{
			InitializeComponent();
			// The presenter is created after InitializeComponent, so every control exists before
			// it receives the view.
			_presenter = new OffLineSynchronizacjaPresenter(this);
		}


		#region private fields

		private OffLineSynchronizacjaPresenter _presenter;

		#endregion

		#region Events

		private void BindingSource_CurrentChanged(object sender, EventArgs e)
		{
		}

		#endregion

		#region Public members

		#region ITransferrableView Members


		public IList<Control> TransferrableControls
		{
			// No controls are offered for transfer.
			get { return null; }
		}

		#endregion

		#region IView Members


		public IPresenter IPresenter
		{
			get { return _presenter; }
		}

		#endregion

		#endregion

		internal void RefreshProgress()
		{
			// Re-reads the bound Kartoteka rows so changed Progres and ProgresZapisu values redraw
			// in the progress bar columns.
			magGridView1.RefreshData();
		}

		internal void RefreshStatus(EventArgs args)
		{
			// The args must be an EventArgs<string>; any other type throws InvalidCastException.
			statusTextEdit.Text = ((SELTENIX.Core.Interfaces.EventArgs<string>)args).Key;
		}

		public void SetPolaczStatus(bool p)
		{
			// The label and the animation are always shown or hidden together.
			polaczStatusLabel.Visible = p;
			hc.Visible = p;
		}

		internal void SetStatusPolaczenia(string p)
		{
			polaczStatusLabel.Text = p;
		}

		internal void UstawLogi(DataTable dataTable)
		{
			// The table needs DataOstatniejSynchronizacji and Komunikat columns for the grid
			// columns, plus DaneXml for the click handler.
			gridControl1.DataSource = dataTable;
		}

    /// <summary>
    /// Formats the document with two-space indents, CRLF line breaks and each attribute on its own
    /// line. The writer is disposed before ToString so all output has been flushed into the
    /// builder.
    /// </summary>
    public static string MakeCoolXml(XmlDocument doc)
    {
        StringBuilder sb = new StringBuilder();
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Indent = true;
        settings.IndentChars = "  ";
        settings.NewLineChars = "\r\n";
        settings.NewLineHandling = NewLineHandling.Replace;
        settings.NewLineOnAttributes = true;
        using (XmlWriter writer = XmlWriter.Create(sb, settings))
        {
            doc.Save(writer);
        }
        return sb.ToString();
    }

    /// <summary>
    /// This wrapper exists so the formatted XML can be shown as a read-only memo field through
    /// BeginShowEx.
    /// </summary>
    public class XmlData
    {
      [SELTENIX.Core.Interfaces.Bind(PropertyEditor = SELTENIX.Core.Interfaces.BindAttribute.Editor.Memo, ReadOnly = true)]
      public string Data { get; set; }
    }

    private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
    {
      // Only clicks in the Komunikat column do anything.
      if (e.Column == Komunikat)
      {
        DataRow drr = gridView1.GetDataRow(e.RowHandle);
        if (e.CellValue != null)
        {

          // A row without a DaneXml column makes this indexer throw.
          var s = drr["DaneXml"].ToString();

          MsgBoxResult r;
          if (SELTENIX.Core.Interfaces.Extenders.IsNullOrEmpty(s))
          {
            r = new MsgBox() { MessageText = e.CellValue.ToString() }.Show();
          }
          else
          {
            // The Cancel button is relabelled PokazDaneXml, so choosing Cancel means "show the
            // XML", not abort.
            r = new MsgBox() { MessageText = e.CellValue.ToString(), Buttons = MsgBoxButtons.OKCancel, CustomButtons = new System.Collections.Generic.List<ButtonCustomization>() { new ButtonCustomization { Button = System.Windows.Forms.DialogResult.Cancel, Text = "PokazDaneXml" } } }.Show();

            if (r == MsgBoxResult.Cancel)
            {
              // The row's XML becomes the inner content of the node from MakeXml, and malformed
              // text throws XmlException here. The node's owning document is what gets formatted.
              var doc = SELTENIX.Core.Interfaces.XmlHelper.MakeXml("XmlData");
              doc.InnerXml = s;
              var xmlData = new XmlData { Data = MakeCoolXml(doc.OwnerDocument) };
              // Both callbacks are empty, so nothing happens when the view closes.
              xmlData.BeginShowEx("XmlData", delegate ( object o, SELTENIX.Core.Interfaces.AsyncArgs e2)
                {
                },
                delegate(SELTENIX.Core.Client.Interfaces.ViewScope vs) 
                {
                }
              );
            }
          }

        }
      }
    }


  }
}
