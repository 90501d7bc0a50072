using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanKonfiguracjaLokalizacji
	{
		/// <summary>
		/// Nowa, pusta konfiguracja lokalizacji (dziecko lokalizacji).
		/// </summary>
		internal static hanKonfiguracjaLokalizacji NewChild()
		{
			hanKonfiguracjaLokalizacji obj = new hanKonfiguracjaLokalizacji();
			obj.MarkAsChild();
			obj.MarkNew();
			return obj;
		}

		/// <summary>
		/// Zapisuje konfigurację dla lokalizacji (procedury Generated...Add/Update) kontekstem wywołującego.
		/// </summary>
		internal void Save(DAL.DaLinqDataContext ctx, long idLokalizacji)
		{
			System.Data.Linq.Binary logo = LogoGraficzne == null ? null : new System.Data.Linq.Binary(LogoGraficzne);
			if (IsNew)
			{
				long? idKonfiguracji = null;
				ctx.addhanKonfiguracjaLokalizacji(ref idKonfiguracji, idLokalizacji, NaglowekNaDokumentach, StopkaNaDokumentach, logo, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdKonfiguracjiProperty, idKonfiguracji.Value);
			}
			else if (IsDirty)
				ctx.updatehanKonfiguracjaLokalizacji(IdKonfiguracji, idLokalizacji, NaglowekNaDokumentach, StopkaNaDokumentach, logo, Ops.CurrentSession.UserIdInt);
			MarkOld();
		}
	}
}
