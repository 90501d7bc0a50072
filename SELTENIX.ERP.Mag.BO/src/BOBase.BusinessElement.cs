using System;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Obiekty modułu jako elementy biznesowe frameworka (listy, lookupy): klucz to identyfikator obiektu, tekst to jego
	/// nazwa, symbol albo numer (pierwsza z tych właściwości, którą typ ma).
	/// </summary>
	public abstract partial class BOBase<T> : SELTENIX.Core.Interfaces.IBusinessObject, SELTENIX.Core.Interfaces.IBusinessElement
	{
		object SELTENIX.Core.Interfaces.IBusinessElement.Uid
		{
			get { return GetIdValue(); }
		}

		string SELTENIX.Core.Interfaces.IBusinessElement.LookupText
		{
			get
			{
				foreach (string nazwa in new[] { "Nazwa", "Symbol", "Numer" })
				{
					var p = GetType().GetProperty(nazwa, typeof(string));
					if (p != null) return (string)p.GetValue(this, null);
				}
				object id = GetIdValue();
				return id == null ? null : id.ToString();
			}
		}

		bool SELTENIX.Core.Interfaces.IBusinessElement.IsEntityDirty()
		{
			return IsDirty;
		}
	}
}
