/*
 * Commands for a single konfRepozytorium record that edit, upload and download its Element byte
 * array. cmdEditXMLElement decodes the bytes into text for an XmlEdit memo editor. The editor's
 * saved callback re-encodes the text into Element when its save command runs. The upload and
 * download commands move the raw bytes between Element and a file chosen in a dialog.
 */
using System;
using System.IO;
using System.Text;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;

namespace SELTENIX.ERP.Konfiguracje.Client.Commands
{
    class konfRepozytoriumEditorCommands
		: Core.Client.Interfaces.RegisteredCommandsProvider
    {
		public static LocalizationKey lkElementJestPusty = new LocalizationKey("SELTENIX.ERP.Konfiguracje")
		{
			PurposeEnum = LocalizationPurposeEnum.Message,
			Key = "ElementJestPusty",
			PL = "Element jest pusty"
		};

    	/// <summary>
    	/// Memo editor for text. The caller must assign saved before cmdSave runs, because cmdSave
    	/// invokes it and then closes the editor scope.
    	/// </summary>
    	public class XmlEdit
			: SELTENIX.Core.Client.Interfaces.Bindable
    	{
    		public Action saved;
    		
			[Core.Interfaces.GinaCommand()]
			public void cmdSave(Core.Client.Interfaces.CommandExecutionContext cec)
			{
				saved.Invoke();
				cec.FinishAndCloseScope();
			}

			[BindAttribute(PropertyEditor = BindAttribute.Editor.MemoEditor)]
			public string Text
			{
				get { return (string)(Object)Value; }
				set { Value = value; }
			}


    	}
		/// <summary>
		/// Same contract as XmlEdit: saved must be set, since cmdSave calls it before closing the
		/// scope.
		/// </summary>
		public class SqlEdit
			: Core.Client.Interfaces.Bindable
		{
			public Action saved;

			[Core.Interfaces.GinaCommand()]
			public void cmdSave(Core.Client.Interfaces.CommandExecutionContext cec)
			{
				saved.Invoke();
				cec.FinishAndCloseScope();
			}

			[BindAttribute(PropertyEditor = BindAttribute.Editor.MemoEditor)]
			public string Text
			{
				get { return (string)(Object)Value; }
				set { Value = value; }
			}


		}
    	[Core.Interfaces.GinaCommand()]
    	public void cmdEditXMLElement(Core.Client.Interfaces.CommandExecutionContext cec)
    	{
			var current = this.Scope.DataSet.Current as konfRepozytorium;
            // A null Element is read as an empty array, so the editor opens with an empty string.
            // The StreamReader decodes the bytes as UTF-8 by default.
            var st = new MemoryStream(current.Element ?? new byte[0]);
            var rdr = new StreamReader(st);
            var str = rdr.ReadToEnd();
			st.Dispose();
        	var at = new XmlEdit();
        	// Element is replaced only when the editor's save command runs. Closing the editor
        	// without saving leaves the record unchanged.
        	at.saved = () =>
        	           	{
        	           		var t = at.Text;
							var enc = new UTF8Encoding();
									
        	           		// The whole edited text is encoded as UTF-8 and replaces Element.
        	           		var v = enc.GetBytes(t);
							current.Element = v;
        	           	};
			at.Text = str;
			// Once the view is shown, the editor's commands are added to it, and this command
			// finishes without waiting for the edit.
			at.BeginShowEx("AttributeTextEditing", null, (vs) =>
			                                          	{
			                                          		vs.AddInputCommands(at);
			                                          		cec.Finished();
			                                          	});
    	}
		[Core.Interfaces.GinaCommand()]
		public void cmdUploadFileElement(Core.Client.Interfaces.CommandExecutionContext cec)
		{
			var current = Scope.DataSet.Current as konfRepozytorium;
        	var d = new OpenFileDialog();
        	d.CheckFileExists = true;
        	d.RestoreDirectory = true;
        	if (d.ShowDialog() == DialogResult.OK)
			{
				// The selected file is read fully into memory and replaces Element.
				var content = File.ReadAllBytes(d.FileName);
				current.Element = content;
				cec.Finished();
			}
			else
			{
				cec.CancelIt = true;
				cec.Finished();
			}
		}

		[Core.Interfaces.GinaCommand()]
		public void cmdDownloadFileElement(Core.Client.Interfaces.CommandExecutionContext cec)
		{
			var current = Scope.DataSet.Current as konfRepozytorium;
			// A null or zero-length Element cancels the download and shows the "Element jest
			// pusty" message.
			if (current.Element == null || current.Element.Length == 0)
			{
				cec.CancelIt = true;
				cec.Finished();
				new Core.Client.Interfaces.MsgBox()
				{
					LocalizationKey = lkElementJestPusty
				}.Show();
			}
			else
			{
				var d = new SaveFileDialog();
				if (d.ShowDialog() == DialogResult.OK)
				{
					File.WriteAllBytes(d.FileName, current.Element);
					cec.Finished();
				}
				else
				{
					cec.CancelIt = true;
					cec.Finished();
				}
			}
		}

    	/// <summary>
    	/// The commands apply only to a single-record view whose scoped type is konfRepozytorium.
    	/// </summary>
    	public override bool FitsScope(Core.Client.Interfaces.Scope scope)
    	{
    		return scope.EvalAs<SingleBusinessViewScope>((bs) => bs.ScopedType == typeof(konfRepozytorium));
    	}
    }
}
