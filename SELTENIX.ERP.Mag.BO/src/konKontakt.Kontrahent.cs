using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontakt
	{
		/// <summary>Kryteria nowego kontaktu kontrahenta.</summary>
		[Serializable]
		public class KontrahentCriteria : CriteriaBase
		{
			public konKontrahent Kontrahent { get; private set; }

			public KontrahentCriteria(konKontrahent kontrahent)
				: base(typeof(konKontakt))
			{
				Kontrahent = kontrahent;
			}
		}

		/// <summary>Tworzy nowy kontakt kontrahenta (dziecko).</summary>
		public static konKontakt NewChild(KontrahentCriteria criteria)
		{
			konKontakt obj = NowyKontakt();
			obj.LoadProperty<konKontrahent>(konKontrahentProperty, criteria.Kontrahent);
			if (criteria.Kontrahent != null && !criteria.Kontrahent.IsNew)
				obj.LoadProperty<long?>(IdPodmiotuProperty, criteria.Kontrahent.IdKontrahenta);
			return obj;
		}

		internal static konKontakt NowyKontakt()
		{
			konKontakt obj = new konKontakt();
			obj.MarkNew();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>Zakłada pustą listę elementów nowego kontaktu.</summary>
		public void MakeElementKontaktus()
		{
			LoadProperty(wspElementKontaktusProperty, SELTENIX.ERP.Mag.BO.wspElementKontaktus.NewChild());
		}

		/// <summary>Pobiera asynchronicznie elementy zapisanego kontaktu i ustawia je na nim.</summary>
		public void BeginGetwspElementKontaktus(EventHandler<DataPortalResult<wspElementKontaktus>> handler)
		{
			DataPortal.BeginFetch<wspElementKontaktus>(new wspElementKontaktus.KontaktCriteria(IdKontaktu),
				(o, e) =>
				{
					if (e.Error == null)
						LoadProperty(wspElementKontaktusProperty, e.Object);
					handler(o, e);
				});
		}

		/// <summary>Zapisuje kontakt z kontrahentem (jego kontekstem danych).</summary>
		internal void Zapisz(DAL.DaLinqDataContext ctx, long idKontrahenta)
		{
			LoadProperty<long?>(IdPodmiotuProperty, idKontrahenta);
			if (IsNew)
			{
				long? id = null;
				ctx.addkonKontakt(ref id, IdPodmiotu, Nazwa, Imie, Nazwisko, Zdjecie == null ? null : new System.Data.Linq.Binary(Zdjecie), Stanowisko, Dzial, Uwagi, null, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdKontaktuProperty, id.Value);
			}
			else if (IsSelfDirty)
				ctx.updatekonKontakt(IdKontaktu, IdPodmiotu, Nazwa, Imie, Nazwisko, Zdjecie == null ? null : new System.Data.Linq.Binary(Zdjecie), Stanowisko, Dzial, Uwagi, null, Ops.CurrentSession.UserIdInt);
			wspElementKontaktus.Zapisz(ctx, IdKontaktu);
			MarkOld();
		}
	}

	public partial class wspElementKontaktus
	{
		/// <summary>Kryteria elementów jednego kontaktu.</summary>
		[Serializable]
		public class KontaktCriteria : CriteriaBase
		{
			public long IdKontaktu { get; private set; }

			public KontaktCriteria(long idKontaktu)
				: base(typeof(wspElementKontaktus))
			{
				IdKontaktu = idKontaktu;
			}
		}

		private void DataPortal_Fetch(KontaktCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				foreach (DAL.wspElementKontaktu row in ctx.wspElementKontaktus.Where(e => e.IdPodmiotu == criteria.IdKontaktu))
					Add(wspElementKontaktu.GetChild(row));
				RaiseListChangedEvents = true;
			}
			MarkAsChild();
		}
	}
}
