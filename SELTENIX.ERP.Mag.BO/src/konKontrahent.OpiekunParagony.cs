using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Imię i nazwisko opiekuna kontrahenta (IdOpiekuna), jak je przejmuje dokument; odczytywane z kontrahentem dla dokumentu handlowego, nie zapisywane.
		/// </summary>
		public string NazwaOpiekuna
		{
			get { return GetProperty(NazwaOpiekunaProperty); }
			set { SetProperty(NazwaOpiekunaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaOpiekunaProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NazwaOpiekuna"));

		/// <summary>Odczytuje imię i nazwisko opiekuna kontrahenta.</summary>
		private void WczytajNazweOpiekuna()
		{
			if (!IdOpiekuna.HasValue)
				return;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var opiekun = ctx.praPracowniks.Where(p => p.IdPracownika == IdOpiekuna.Value).Select(p => new { p.Imie1, p.Nazwisko }).SingleOrDefault();
				if (opiekun != null)
					LoadProperty(NazwaOpiekunaProperty, ((opiekun.Imie1 ?? "") + " " + (opiekun.Nazwisko ?? "")).Trim());
			}
		}

		/// <summary>
		/// Liczy paragony, które można zafakturować fakturą do paragonów (jak je pokazuje okno wyboru paragonów):
		/// paragony w walucie i punkcie sprzedaży dokumentu, jeszcze bez faktury.
		/// </summary>
		[Serializable]
		public class IloscParagonowDoFakturyCommand : CommandBase
		{
			public int IdWaluty { get; private set; }
			public int IdLokalizacjiSprzedazy { get; private set; }

			/// <summary>Liczba paragonów bez faktury.</summary>
			public int IloscParagonow { get; private set; }

			public IloscParagonowDoFakturyCommand(int idWaluty, int idLokalizacjiSprzedazy)
			{
				IdWaluty = idWaluty;
				IdLokalizacjiSprzedazy = idLokalizacjiSprzedazy;
			}

			protected override void DataPortal_Execute()
			{
				int paragon = (int)TypDokumentuEnum.Paragon;
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					IloscParagonow = ctx.hanDokumentHandlowys.Count(d => d.IdTypuDokumentu == paragon && d.IdWaluty == IdWaluty
						&& d.IdFakturyDoParagonu == null && d.IdLokalizacjiSprzedazy == IdLokalizacjiSprzedazy);
			}
		}

		/// <summary>
		/// Liczy asynchronicznie paragony do zafakturowania w walucie i punkcie sprzedaży (<see cref="IloscParagonowDoFakturyCommand"/>).
		/// </summary>
		public void PobierzIloscParagonowDoFaktury(int idWaluty, int idLokalizacjiSprzedazy, EventHandler<DataPortalResult<IloscParagonowDoFakturyCommand>> handler)
		{
			DataPortal.BeginExecute(new IloscParagonowDoFakturyCommand(idWaluty, idLokalizacjiSprzedazy), handler);
		}
	}
}
