//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magPozycjaRemanentus
// Lista pozycji remanentu (the module's generated list pattern: see magPozycjaDokumentuMagazynowegos).
// New lines for a warehouse are made on the server from its stock (LokalizacjaCriteria): each product
// with its stock batches, the booked quantity being their sum. A line removed from the list leaves its
// document's dictionary of products, unless removed by ForceRemove (the caller clears the dictionary).
//---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magPozycjaRemanentus : BLBase<magPozycjaRemanentus, magPozycjaRemanentu>
	{
		/// <summary>Pozycje ze stanu magazynu: wszystkie towary, tylko te ze stanem albo podane (IdTowaruList "12,15,40").</summary>
		[Serializable]
		public class LokalizacjaCriteria : CriteriaBase
		{
			public LokalizacjaCriteria(long idLokalizacji)
				: base(typeof(magPozycjaRemanentus))
			{
				IdLokalizacji = idLokalizacji;
			}

			public long IdLokalizacji { get; set; }
			public string IdTowaruList { get; set; }
			public bool TylkoZStanem { get; set; }
		}

		private magPozycjaRemanentus()
		{
			AllowNew = true;
		}

		/// <summary>Usuwanie bez zmiany słownika pozycji dokumentu.</summary>
		public bool ForceRemove { get; set; }

		public static magPozycjaRemanentus NewChild()
		{
			magPozycjaRemanentus list = new magPozycjaRemanentus();
			list.MarkAsChild();
			return list;
		}

		/// <summary>Pozycje ze stanu magazynu według kryteriów, tworzone na serwerze.</summary>
		public static void BeginNewChild(LokalizacjaCriteria criteria, EventHandler<DataPortalResult<magPozycjaRemanentus>> handlercompleted)
		{
			DataPortal.BeginCreate<magPozycjaRemanentus>(criteria, handlercompleted);
		}

		internal static magPozycjaRemanentus GetChild(IEnumerable<DAL.magPozycjaRemanentu> data)
		{
			magPozycjaRemanentus list = new magPozycjaRemanentus();
			list.RaiseListChangedEvents = false;
			foreach (DAL.magPozycjaRemanentu row in data.OrderBy(p => p.LP))
				list.Add(magPozycjaRemanentu.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		internal object GetParent()
		{
			return Parent;
		}

		protected override object AddNewCore()
		{
			magPozycjaRemanentu item = magPozycjaRemanentu.NewChild();
			Add(item);
			item.LP = Count;
			return item;
		}

		protected override void RemoveItem(int index)
		{
			magPozycjaRemanentu poz = this[index];
			base.RemoveItem(index);
			var dok = Parent as magRemanent;
			if (!ForceRemove && dok != null && dok.pozycjeRemanentu != null && poz.IdTowaru != null)
			{
				magPozycjaRemanentu naLiscie;
				if (dok.pozycjeRemanentu.TryGetValue(poz.IdTowaru.Value, out naLiscie) && naLiscie == poz)
					dok.pozycjeRemanentu.Remove(poz.IdTowaru.Value);
			}
			Numeruj();
		}

		/// <summary>Przesuwa pozycję z miejsca from na miejsce to i numeruje pozycje od nowa.</summary>
		public void MovePos(int from, int to)
		{
			PrzesunElement(from, to, (poz, lp) => { if (poz.LP != lp) poz.LP = lp; });
		}

		private void Numeruj()
		{
			for (int i = 0; i < Count; i++)
				if (this[i].LP != i + 1)
					this[i].LP = i + 1;
		}

		#region DataPortal_xyz

		private void DataPortal_Create(LokalizacjaCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				List<long> ids = string.IsNullOrEmpty(criteria.IdTowaruList) ? null
					: criteria.IdTowaruList.Split(',').Select(x => long.Parse(x.Trim())).ToList();
				var stany = ctx.magStanMagazynus.Where(s => s.IdLokalizacji == criteria.IdLokalizacji && s.Ilosc > 0);
				var towary = ctx.towTowars.Where(t => t.Rodzaj == 1);
				if (ids != null)
				{
					towary = towary.Where(t => ids.Contains(t.IdTowaru));
					stany = stany.Where(s => ids.Contains(s.IdTowaru));
				}
				if (criteria.TylkoZStanem)
					towary = towary.Where(t => stany.Any(s => s.IdTowaru == t.IdTowaru));
				var stanyTowarow = stany.ToList().ToLookup(s => s.IdTowaru);
				RaiseListChangedEvents = false;
				foreach (DAL.towTowar t in towary.OrderBy(t => t.Nazwa).ToList())
				{
					magPozycjaRemanentu poz = magPozycjaRemanentu.NewChild();
					poz.IdTowaru = t.IdTowaru;
					poz.IdTowaruPoprzedniego = t.IdTowaru;
					poz.NazwaTowaru = t.Nazwa;
					poz.IndeksTowaru = t.Indeks;
					poz.IdJednostkiMiary = t.IdJednostkiPodstawowej;
					poz.IdStawkiVat = t.IdStawkiVatZakupu;
					poz.StawkaVat = t.sloStawkaVatZakupu == null ? 0 : t.sloStawkaVatZakupu.Wartosc ?? 0;
					poz.NazwaGrupyTowaru = t.towGrupaTowaru == null ? null : t.towGrupaTowaru.Nazwa;
					poz.IdMetodyWydawaniaTowaru = t.IdMetodyWydawaniaTowaru;
					poz.Przelicznik = 1;
					poz.magPartiaRemanentus = magPartiaRemanentus.NewChild();
					decimal ilosc = 0;
					foreach (DAL.magStanMagazynu s in stanyTowarow[t.IdTowaru])
					{
						magPartiaRemanentu partia = magPartiaRemanentu.NewChild();
						magPartiaRemanentu.IdPartiiProperty.Load(partia, s.IdPartii);
						magPartiaRemanentu.IloscWedlugSystemuProperty.Load(partia, s.Ilosc);
						if (s.magPartia != null)
						{
							magPartiaRemanentu.CenaNettoProperty.Load(partia, s.magPartia.CenaNettoZakupu);
							magPartiaRemanentu.CenaBruttoProperty.Load(partia, s.magPartia.CenaBruttoZakupu);
							magPartiaRemanentu.NumerPartiiProperty.Load(partia, s.magPartia.NumerPartii);
							magPartiaRemanentu.DataWaznosciProperty.Load(partia, s.magPartia.DataWaznosci);
						}
						partia.IdPartiiZapisany = s.IdPartii;
						poz.magPartiaRemanentus.Add(partia);
						ilosc += s.Ilosc;
					}
					poz.IloscWedlugSystemu = ilosc;
					Add(poz);
				}
				RaiseListChangedEvents = true;
			}
		}

		internal void Zapisz(DAL.DaLinqDataContext ctx, long idDokumentu)
		{
			foreach (magPozycjaRemanentu p in DeletedList)
				if (!p.IsNew) p.DeleteSelf(ctx);
			DeletedList.Clear();
			for (int i = 0; i < Count; i++)
				this[i].Zapisz(ctx, idDokumentu, i + 1);
		}

		#endregion
	}
}
