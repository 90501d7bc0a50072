using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// NIP albo PESEL kontrahenta podany jednym numerem: 11 cyfr to PESEL, inny numer to NIP.
		/// </summary>
		public string PeselNip
		{
			get { return string.IsNullOrEmpty(NIP) ? PESEL : NIP; }
			set
			{
				if (value != null && value.Length == 11 && value.All(char.IsDigit))
					PESEL = value;
				else
					NIP = value;
			}
		}

		/// <summary>
		/// Rachunki bankowe kontrahenta (finRachunekBankowy.IdPodmiotu); nowe zapisywane po wstawieniu kontrahenta.
		/// </summary>
		public finRachunekBankowys finRachunekBankowys
		{
			get
			{
				if (IsNew && ReadProperty(finRachunekBankowysProperty) == null)
					LoadProperty(finRachunekBankowysProperty, finRachunekBankowys.NewChild());
				return GetProperty(finRachunekBankowysProperty);
			}
		}
		public static BusinessPropertyInfo<finRachunekBankowys> finRachunekBankowysProperty = RegisterBusinessProperty<finRachunekBankowys>(typeof(konKontrahent), new BusinessPropertyInfo<finRachunekBankowys>("finRachunekBankowys"));

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszKontakty(ctx);
			ZapiszDaneFK(ctx);
			finRachunekBankowys rachunki = ReadProperty(finRachunekBankowysProperty);
			if (rachunki == null)
				return;
			foreach (finRachunekBankowy r in rachunki)
				r.Insert(ctx, IdKontrahenta);
		}
	}
}
