using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>Identyfikator dokumentu handlowego (IdDokumentu).</summary>
		public long IdDokumentuHandlowego
		{
			get { return IdDokumentu; }
		}

		/// <summary>Identyfikator dokumentu handlowego (IdDokumentu).</summary>
		public long DokumentHandlowyId
		{
			get { return IdDokumentu; }
		}

		/// <summary>Klucz dokumentu w zbiorze danych zakresu (jak <see cref="IBusinessElement.Uid"/>).</summary>
		public object UID
		{
			get { return ((IBusinessElement)this).Uid; }
		}
	}
}
