using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finRachunekBankowy
	{
		/// <summary>
		/// Nowy rachunek jako dziecko listy rachunków podmiotu.
		/// </summary>
		internal static finRachunekBankowy NewChild()
		{
			finRachunekBankowy obj = new finRachunekBankowy();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Zapisuje nowy rachunek podmiotu idPodmiotu kontekstem danych zapisu podmiotu.
		/// </summary>
		internal void Insert(DAL.DaLinqDataContext ctx, long idPodmiotu)
		{
			LoadProperty<long?>(IdPodmiotuProperty, idPodmiotu);
			System.Nullable<long> idRachunku = null;
			System.Data.Linq.Binary wersjaRekordu = null;
			ctx.addfinRachunekBankowy(ref idRachunku, idPodmiotu, ReadProperty<string>(NazwaOddzialuBankuProperty), ReadProperty<string>(NumerKontaProperty), ReadProperty<bool?>(CzyIBANProperty), ref wersjaRekordu, ReadProperty<string>(SWIFTProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdRachunkuProperty, idRachunku.Value);
			MarkOld();
		}
	}
}
