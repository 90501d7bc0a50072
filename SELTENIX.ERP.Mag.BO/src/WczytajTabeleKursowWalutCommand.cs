using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Wczytuje pobraną tabelę kursów średnich NBP (wiersze kod_waluty, kurs_sredni) jako kursy banku
	/// 1 z dnia tabeli: kursu waluty, której nie ma, dodaje (w tabeli kursów banku z dnia, o numerze
	/// tabeli), kurs różny od pobranego zmienia; waluty nieznane (bez finWaluta) pomija. Dodane i
	/// zmienione liczy.
	/// </summary>
	[Serializable]
	public class WczytajTabeleKursowWalutCommand : CommandBase
	{
		public const long IdBanku = 1;

		public WczytajTabeleKursowWalutCommand(DataTable tabela, string numerTabeli, DateTime dataTabeli)
		{
			Tabela = tabela;
			NumerTabeli = numerTabeli;
			DataTabeli = dataTabeli.Date;
		}

		public DataTable Tabela { get; private set; }
		public string NumerTabeli { get; private set; }
		public DateTime DataTabeli { get; private set; }

		public int IloscDodanych { get; private set; }
		public int IloscZmienionych { get; private set; }

		protected override void DataPortal_Execute()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				long? idTabeli = null;
				foreach (DataRow row in Tabela.Rows)
				{
					string symbol = (string)row["kod_waluty"];
					decimal kurs = Convert.ToDecimal(row["kurs_sredni"], new CultureInfo("fr-FR"));
					var waluta = ctx.finWalutas.FirstOrDefault(w => w.Symbol == symbol);
					if (waluta == null) continue;
					var zapisany = ctx.finKursWaluts.FirstOrDefault(k => k.IdBanku == IdBanku && k.IdWaluty == waluta.IdWaluty && k.Data == DataTabeli);
					if (zapisany == null)
					{
						if (idTabeli == null)
							idTabeli = finKursWalut.TabelaBankuZDnia(ctx, IdBanku, DataTabeli, NumerTabeli);
						long? idKursu = null;
						ctx.addfinKursWalut(IdBanku, waluta.IdWaluty, DataTabeli, null, kurs, null, ref idKursu, idTabeli.Value, Ops.CurrentSession.UserIdInt);
						IloscDodanych++;
					}
					else if (zapisany.KursSredni != kurs)
					{
						ctx.updatefinKursWalut(zapisany.IdBanku, zapisany.IdWaluty, zapisany.Data, zapisany.KursZakupu, kurs, zapisany.KursSprzedazy, zapisany.IdKursu, zapisany.IdTabeli, Ops.CurrentSession.UserIdInt);
						IloscZmienionych++;
					}
				}
			}
		}
	}
}
