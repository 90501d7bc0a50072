using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Client.DxGui.UiImplementations.ControlOperations
{
	///<summary>
	/// Adapter systemu uprawniˆń dla kontrolki Dx
	///</summary>
	class SystemElementControlAdapter : ISystemElementAdapter
	{
		#region lokalne pola
		public Control ctrl;
		string elName;
		string[] _PermissionActionNames = new string[] { "Read", "Write" };
		string[] _PropertyNames;
		SavedBindingsStatuses _savedStatuses;
		#endregion

		#region interfejs ISystemElementAdapter
		///<summary>
		/// Czy adapter ma specyficzne wyznaczanie uprawnień
		///</summary>
		public bool HasSpecificPermissionsEvaluation { get { return false; } }
		///<summary>
		/// Rzetwrza Tag adaptowalnego elementu
		///</summary>
		public void Tag(bool isPermissions, bool isFunctionality)
		{
			if (!isPermissions && !isFunctionality)
				ctrl.BackColor = Color.LimeGreen;
		}
		///<summary>
		/// Okre˜la uprawniania specyficznie
		///</summary>
		///<param name="dataObject">Dane bˆda</param>
		///<param name="permissionInfo">Informacja wynikajca wprost bezpo˜rednio z Scope</param>
		public bool EvalSpecificPermissions(object dataObject, object permissionInfo)
		{
			return true;
		}
		Scope _scope;
		///<summary>
		/// Scope
		///</summary>
		public Scope Scope { get { return _scope; } set { _scope = value; } }
		///<summary>
		/// Informacaje o grupie plementu w potrzeba uprawnień i funkcjonalności
		///</summary>
		public string Group { get { return Scope.PermissionPropertiesConfigurationName; } }
		///<summary>
		/// Informacaje o implementujcym adapter
		///</summary>
		public object RealElement { get { return ctrl; } }
		///<summary>
		/// Nazwa elementu
		///</summary>
		public string ElementName
		{
			get
			{
				// The short name is computed once and cached; a later change to ctrl.Name is not
				// picked up.
				if (elName == null)
				{
					string n = ctrl.Name;
					// Scans from the end so only the text after the last dot is kept, e.g.
					// "form.panel.txtCity" gives "txtCity"; a name without a dot is used whole.
					for (int i = n.Length - 1; i > -1; i--)
						if (n[i] == '.')
						{
							elName = n.Remove(0, i + 1);
							break;
						}
					if (elName == null)
						elName = n;
				}
				return elName;
			}
		}
		///<summary>
		/// ednego znaku identyfikujcego rodzaj kontrolki, np. tekst: "Ed"
		///</summary>
		public string Kind { get { return "Ed"; } }
		///<summary>
		/// Tablica nazw wˆostw elementu, z którymi zwiˆzane sa obiekty roli PermissionInfo. NULL oznacza czcie wˆo˜ci
		///</summary>
		public string[] PropertyNames
		{
			get
			{
				// Built lazily from the data bindings present on first read; bindings added
				// afterwards are not reflected unless the setter replaces the array.
				if (_PropertyNames == null)
				{
					_PropertyNames = new string[ctrl.DataBindings.Count];
					int i = 0;
					foreach (Binding b in ctrl.DataBindings)
					{
						_PropertyNames[i] = b.BindingMemberInfo.BindingMember;
						i++;
					}
				}
				return _PropertyNames;
			}
			set { _PropertyNames = value; }
		}
		///<summary>
		/// Tablica nazw wispierajcych akji: Read, Write 
		///</summary>
		public string[] StandardPermissionActionNames { get { return _PermissionActionNames; } }
		///<summary>
		/// Ustawia status elementu na podstawie statusu bˆda i
		///</summary>
		///<param name="item">Pozycja okre˜lajca funkcjonalno˜ sterujca</param>
		///<param name="status">Nowy statu</param>
		///<param name="offSource">Aktywna funkcjonalno˜</param>
		///<param name="cause">Przyczyna nieaktywno˜ci funkcjonalno˜ci (nazwa funkcjonalno˜ci albo 'objectwise')</param>
		///<param name="offActionName">Nazwa akcji wˆaczajcej warunkowo akcj</param>
		///<param name="offPropertyName">Tablica identyfikatorów wˆaczajcych element</param>
		///<param name="dataObject">Obiekt bˆda</param>
		///<returns>Status po przetworzeniu. Warto˜ mo¾e si¯ oho, ale wiˆkszo˜ adapterów nie powinny wykorzystywa tej funkcjskiej bo wprowadzi to nieporzadek do mechanizów (niektóre kontrolki Ui mog¯ ustala statusy same sobie)</returns>
		public SysElementStatusEnum SetStatus(SysElementItem item, SysElementStatusEnum status, FunctionalityOffSourceEnum offSource, string cause, string offActionName, string offPropertyName, object dataObject)
		{
			// The binding states are captured on the first status change, before any disabling, so
			// FullEnable can later restore them.
			if (_savedStatuses == null)
			{
				_savedStatuses = new SavedBindingsStatuses(ctrl);
			}
			switch (status)
			{
				case SysElementStatusEnum.NonApplicable:
					_savedStatuses.FullEnable();
					Scope.AsViewScope().ViewForm.SetEnabled(ctrl, true, "FunPermStatus");
					break;
				case SysElementStatusEnum.Off:
					if (offActionName == "Read")
					{
						// A Read denial only leaves the control visible but read-only when it
						// comes from a permission whose own off-status is Off; every other Read
						// denial hides it.
						if ((item != null) && (offSource == FunctionalityOffSourceEnum.PermissionDerived) && (item.Permissions.Count > 0) && (item.Permissions[0].ElementStatusWhenOff == SysElementStatusEnum.Off))
						{
							_savedStatuses.DisableEdit();
							status = SysElementStatusEnum.Off;
						}
						else
						{
							_savedStatuses.FullDisable();
							// The returned status is changed to Invisible so the caller records
							// that the control was hidden rather than just disabled.
							status = SysElementStatusEnum.Invisible;
						}
					}
					else
						_savedStatuses.DisableEdit();
					// The "FunPermStatus" key must match the one used when re-enabling under
					// NonApplicable, so both calls refer to the same disabling reason.
					Scope.AsViewScope().ViewForm.SetEnabled(ctrl, false, "FunPermStatus");
					break;
				case SysElementStatusEnum.Invisible:
					// Even for Invisible, an item configured to show as Off keeps the control
					// visible and only blocks editing.
					if ((item != null) && (item.StatusWhenOff == SysElementStatusEnum.Off))
					{
						_savedStatuses.DisableEdit();
					}
					else
					{
						_savedStatuses.FullDisable();
					}
					Scope.AsViewScope().ViewForm.SetEnabled(ctrl, false, "FunPermStatus");
					break;
			}
			return status;
		}
		#endregion
	}
}
