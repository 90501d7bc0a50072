/*
 * Developer-only commands that inspect the current element of the scope's data set and display
 * what they find. They can show general object information, an indented tree of dirty or validity
 * flags for a Csla BusinessBase and its child objects and lists, the element's XML serialization,
 * its busy and dirty flags, or its entity dirty flag. The two tree reports share one recursive
 * pattern: walk the public properties, go into BusinessBase children and list items, and indent
 * each nested level by four spaces. Scope must be assigned before any command runs, and FitsScope
 * accepts only SingleBusinessViewScope. Every command ends by calling cec.Finished.
 */
namespace SELTENIX.Core.Developer.Commands
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;
	using System.Xml.Serialization;

	using Csla;
	using Csla.Core;
	using DevExpress.XtraEditors;
	
	using SELTENIX.Core.Client.Interfaces;
	using SELTENIX.Core.Client.Business.Scopes;
	using SELTENIX.Core.Interfaces;
	
	class DeveloperEditorCommands : IRegisteredCommandsProvider, ICommandsProvider
	{
		/// <summary>
		/// Every command reads Scope.DataSet.Current, so the caller must set this before a command
		/// runs.
		/// </summary>
		public Scope Scope { get; set; }
		
		public ICollection<string> CommandNamesToRegister()
		{
			// Returns null, so no command names are supplied through this list; the same holds for
			// the method list below.
			return null;
		}
		
		public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
		{
			return null;
		}
		
		/// <summary>
		/// Shows informations about current dataSet element
		/// </summary>
		[GinaCommand(RootKey = "Developer", IsDeveloper=true)]
		public void cmdShowCurrent(CommandExecutionContext cec)
		{
			Cops.Ui.ShowObjectInformations(Scope.DataSet.Current);
			cec.Finished();
		}
		
		/// <summary>
		/// Builds a text tree of IsSelfDirty flags by walking properties and recursing. For a root
		/// with a list property Lines holding two items, the output is the root's "ob:",
		/// "IsSelfDirty:" and "Children:" lines, then "List Lines", then each item's own block
		/// indented by four spaces.
		/// </summary>
		private string GetBoDirtyInfo(BusinessBase bb)
		{
			StringBuilder retVal = new StringBuilder();
			Type bbType = bb.GetType();
			retVal.AppendLine("ob: " + bb.GetType().FullName);
			retVal.AppendLine("IsSelfDirty: " + bb.IsSelfDirty);
			retVal.AppendLine("Children:");
			foreach(var prop in bbType.GetProperties()) {
				// The filter checks the declared property type, so a property declared as object
				// is skipped even if it holds a business object.
				if(typeof(Csla.Core.IBusinessObject).IsAssignableFrom(prop.PropertyType)) {
					object val = prop.GetValue(bb, null);
					if(val != null) {
						// A child that is not a BusinessBase is cast to IList; if that cast fails,
						// no items are listed for it.
						var boElement = val as BusinessBase;
						if(boElement != null) {
							retVal.AppendLine("Object " + prop.Name);
							string child = GetBoDirtyInfo(boElement);
							// The child report is split on '\r' so that each of its lines gets a
							// four-space prefix, one step of indentation per nesting level.
							foreach(string s in child.Split('\r')) {
								retVal.Append("    ").AppendLine(s);
							}
						} else {
							IList list = val as IList;
							retVal.AppendLine("List " + prop.Name);
							var tso = list as Csla.Core.ITrackStatus;
							if(tso != null) {
								// A list reports its own flag only when it implements
								// ITrackStatus; its items are still walked either way.
								retVal.AppendLine("IsSelfDirty: " + tso.IsSelfDirty);
							}
							foreach(object objItem in list ?? new ArrayList()) {
								var boItem = objItem as BusinessBase;
								if(boItem != null) {
									string child = GetBoDirtyInfo(boItem);
									foreach(string s in child.Split('\r')) {
										retVal.Append("    ").AppendLine(s);
									}
								}
							}
						}
					}
				}
			}
			return retVal.ToString();
		}
		
		
		
		/// <summary>
		/// Same walk as GetBoDirtyInfo, but it reports IsSelfValid for objects and for lists that
		/// implement ITrackStatus.
		/// </summary>
		private string GetBoValidInfo(BusinessBase bb)
		{
			StringBuilder retVal = new StringBuilder();
			Type bbType = bb.GetType();
			retVal.AppendLine("ob: " + bb.GetType().FullName);
			retVal.AppendLine("IsSelfValid: " + bb.IsSelfValid);
			retVal.AppendLine("Children:");
			foreach(var prop in bbType.GetProperties()) {
				if(typeof(Csla.Core.IBusinessObject).IsAssignableFrom(prop.PropertyType)) {
					object val = prop.GetValue(bb, null);
					if(val != null) {
						var boElement = val as BusinessBase;
						if(boElement != null) {
							retVal.AppendLine("Object " + prop.Name);
							string child = GetBoValidInfo(boElement);
							foreach(string s in child.Split('\r')) {
								retVal.Append("    ").AppendLine(s);
							}
						} else {
							IList list = val as IList;
							retVal.AppendLine("List " + prop.Name);
							var tso = list as Csla.Core.ITrackStatus;
							if(tso != null) {
								retVal.AppendLine("IsSelfValid: " + tso.IsSelfValid);
							}
							foreach(object objItem in list ?? new ArrayList()) {
								var boItem = objItem as BusinessBase;
								if(boItem != null) {
									string child = GetBoValidInfo(boItem);
									foreach(string s in child.Split('\r')) {
										retVal.Append("    ").AppendLine(s);
									}
								}
							}
						}
					}
				}
			}
			return retVal.ToString();
		}
		
		
		
		
		
		/// <summary>
		/// Shows dirty state of current dataSet element and its children
		/// </summary>
		[GinaCommand(RootKey = "Developer", IsDeveloper=true)]
		public void cmdShowCurrentDirty(CommandExecutionContext cec)
		{
			string info = "Current:\r\n";
			
			// The current element must be a BusinessBase, because the as-cast yields null
			// otherwise and GetBoDirtyInfo calls GetType on its argument.
			var cur = Scope.DataSet.Current as BusinessBase;
			info += GetBoDirtyInfo(cur);
			info.ShowIt();
			
			cec.Finished();
		}
		
		
		/// <summary>
		/// Shows validity of current dataSet element and its children
		/// </summary>
		[GinaCommand(RootKey = "Developer", IsDeveloper=true)]
		public void cmdShowCurrentValid(CommandExecutionContext cec)
		{
			string info = "Current:\r\n";
			
			var cur = Scope.DataSet.Current as BusinessBase;
			info += GetBoValidInfo(cur);
			info.ShowIt();
			
			cec.Finished();
		}
		
		
		/// <summary>
		/// Shows xml serialized current dataSet element
		/// </summary>
		[GinaCommand(RootKey = "Developer", IsDeveloper=true)]
		public void cmdShowSerializedXml(CommandExecutionContext cec)
		{
			// The serializer is built for the runtime type of the current element, not for a
			// declared base type.
			XmlSerializer formatter = new XmlSerializer(Scope.DataSet.Current.GetType());
			MemoryStream ms = new MemoryStream();
			
			formatter.Serialize(ms, Scope.DataSet.Current);
			// XmlSerializer writes UTF-8 by default, and ASCII decoding turns every byte above 127
			// into '?', so non-ASCII letters show as question marks.
			string msg = System.Text.Encoding.ASCII.GetString(ms.ToArray());
			Cops.Ui.MBox.MessageText(msg).Show();
			cec.Finished();
		}
		
		
		
		/// <summary>
		/// Shows busy and dirty status of current dataSet element
		/// </summary>
		[GinaCommand(RootKey = "Developer", IsDeveloper=true)]
		public void cmdShowCurrentStatus(CommandExecutionContext cec)
		{
			StringBuilder sb = new StringBuilder();
			
			var cur = Scope.DataSet.Current as BusinessBase;
			// In Csla, IsDirty also counts dirty children, unlike the IsSelfDirty shown by
			// cmdShowCurrentDirty.
			sb.Append("IsBusy: ").Append(cur.IsBusy).AppendLine();
			sb.Append("IsDirty: ").Append(cur.IsDirty).AppendLine();
			
			Cops.Ui.MsgRaw(sb.ToString(), MsgBoxType.Ok, "CurrentBoStatus");
			
			cec.Finished();
		}
		public bool FitsScope(Scope scope)
		{
			// The is-test also accepts types derived from SingleBusinessViewScope.
			if (scope is SingleBusinessViewScope) return true;
			
			return false;
		}
		
		
		/// <summary>
		/// Shows whether the entity of current dataSet element is dirty
		/// </summary>
		[GinaCommand(RootKey = "Developer", IsDeveloper=true)]
		public void cmdIsCurrentDirty(CommandExecutionContext cec)
		{
			// The current element must implement IBusinessElement, or the as-cast leaves ibe null
			// before the call.
			IBusinessElement ibe = Scope.DataSet.Current as IBusinessElement;
			
			bool entDirty = ibe.IsEntityDirty();
			entDirty.ShowIt();
			
			cec.Finished();
		}
		
		/// <summary>
		/// Left empty, so nothing runs after registration.
		/// </summary>
		public void AfterCommandsRegistered()
		{
		}
		
		/// <summary>
		/// Left empty, so the given command is not changed.
		/// </summary>
		public void Evaluate(CommandObject command)
		{
		}

	}
}
