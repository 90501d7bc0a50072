using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Csla;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Składa kod ZPL metek towarowych z szablonu metki użytkownika (ustawienie "DrukarkaEtykiet.EtykietaTowarowa.ZPL",
	/// to samo, które edytuje i wysyła polecenie drukarki etykiet): jedna metka na towar (Ids to towary), a dla dokumentów
	/// handlowych i magazynowych (Ids to dokumenty, ScopedType ich typ) jedna na każdą pozycję z towarem, w kolejności LP.
	/// W szablonie {Nazwa} itd. (nazwa kolumny towaru w klamrach) zastępuje wartość tej kolumny towaru,
	/// a {KodKreskowy} - tekst jego kodu kreskowego.
	/// </summary>
	[Serializable]
	public partial class GenerateZplForTowary : CommandBase
	{
		public const string KluczSzablonu = "DrukarkaEtykiet.EtykietaTowarowa.ZPL";

		public GenerateZplForTowary()
		{
			// Szablon jest ustawieniem użytkownika, więc czyta go strona klienta, tworząc polecenie.
			Szablon = (string)Ops.Configurations[KluczSzablonu];
		}

		public List<long> Ids { get; set; }
		public Type ScopedType { get; set; }
		public string Szablon { get; private set; }
		public string OutputZPL { get; private set; }

		public void BeginExecute(EventHandler<DataPortalResult<GenerateZplForTowary>> finished)
		{
			DataPortal.BeginExecute(this, finished);
		}

		[DoNotObfuscate]
		protected override void DataPortal_Execute()
		{
			StringBuilder zpl = new StringBuilder();
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				List<long> idTowarow;
				if (ScopedType == typeof(hanDokumentHandlowy))
					idTowarow = ctx.hanPozycjaDokumentuHandlowegos.Where(p => Ids.Contains(p.IdDokumentu) && p.IdTowaru != null)
						.OrderBy(p => p.IdDokumentu).ThenBy(p => p.LP).Select(p => p.IdTowaru.Value).ToList();
				else if (ScopedType == typeof(magDokumentMagazynowy))
					idTowarow = ctx.magPozycjaDokumentuMagazynowegos.Where(p => Ids.Contains(p.IdDokumentuMagazynowego))
						.OrderBy(p => p.IdDokumentuMagazynowego).ThenBy(p => p.LP).Select(p => p.IdTowaru).ToList();
				else
					idTowarow = Ids;

				foreach (long idTowaru in idTowarow)
				{
					DAL.towTowar towar = ctx.towTowars.Single(t => t.IdTowaru == idTowaru);
					DAL.towKodKreskowy kod = towar.IdKoduKreskowego == null ? null
						: ctx.towKodKreskowys.SingleOrDefault(k => k.IdKodu == towar.IdKoduKreskowego.Value);
					zpl.Append(WypelnijSzablon(towar, kod == null ? null : kod.KodKreskowy));
				}
			}
			OutputZPL = zpl.ToString();
		}

		string WypelnijSzablon(DAL.towTowar towar, string kodKreskowy)
		{
			string metka = (Szablon ?? string.Empty).Replace("{KodKreskowy}", kodKreskowy ?? string.Empty);
			foreach (var kolumna in typeof(DAL.towTowar).GetProperties())
			{
				if (!kolumna.IsDefined(typeof(System.Data.Linq.Mapping.ColumnAttribute), false)) continue;
				object wartosc = kolumna.GetValue(towar, null);
				metka = metka.Replace("{" + kolumna.Name + "}", wartosc == null ? string.Empty : Convert.ToString(wartosc));
			}
			return metka;
		}
	}
}
