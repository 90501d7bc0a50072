using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finWaluta
	{
		/// <summary>Pobiera asynchronicznie walutę z jej aktualnym kursem (i typem ceny waluty).</summary>
		public static void BeginGet(AktualnyKursCriteria criteria, EventHandler<DataPortalResult<finWaluta>> handlercompleted)
		{
			DataPortal.BeginFetch<finWaluta>(criteria, handlercompleted);
		}

		/// <summary>
		/// Typ ceny podawany w tej walucie (pierwszy typ ceny z jej IdWaluty): wybór waluty dokumentu ustawia go
		/// jako domyślny typ ceny; brak: waluta nie ma swojego typu ceny. Wczytywany z aktualnym kursem waluty.
		/// </summary>
		public int? IdTypuCeny
		{
			get { return GetProperty(IdTypuCenyProperty); }
		}
		public static BusinessPropertyInfo<int?> IdTypuCenyProperty = RegisterBusinessProperty<int?>(typeof(finWaluta), new BusinessPropertyInfo<int?>("IdTypuCeny"));

		/// <summary>Nazwa typu ceny waluty.</summary>
		public string NazwaTypuCeny
		{
			get { return GetProperty(NazwaTypuCenyProperty); }
		}
		public static BusinessPropertyInfo<string> NazwaTypuCenyProperty = RegisterBusinessProperty<string>(typeof(finWaluta), new BusinessPropertyInfo<string>("NazwaTypuCeny"));

		/// <summary>Waluta typu ceny waluty (ta waluta, gdy ma typ ceny).</summary>
		public int? IdWalutyCeny
		{
			get { return GetProperty(IdWalutyCenyProperty); }
		}
		public static BusinessPropertyInfo<int?> IdWalutyCenyProperty = RegisterBusinessProperty<int?>(typeof(finWaluta), new BusinessPropertyInfo<int?>("IdWalutyCeny"));

		private void WczytajTypCenyWaluty(DAL.DaLinqDataContext ctx)
		{
			int idWaluty = IdWaluty;
			var typ = ctx.towTypCenys.Where(t => t.IdWaluty == idWaluty).OrderBy(t => t.IdTypuCeny).FirstOrDefault();
			if (typ == null)
				return;
			LoadProperty(IdTypuCenyProperty, typ.IdTypuCeny);
			LoadProperty(NazwaTypuCenyProperty, typ.Nazwa);
			LoadProperty(IdWalutyCenyProperty, typ.IdWaluty);
		}
	}
}
