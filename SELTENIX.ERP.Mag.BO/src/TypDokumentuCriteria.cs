using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Nowy dokument handlowy danego typu. wystawil: kto wystawia dokument ("" - bez zmian).
		/// </summary>
		[Serializable]
		public partial class TypDokumentuCriteria : CriteriaBase
		{
			public TypDokumentuEnum Typ { get; private set; }
			public string Wystawil { get; private set; }

			public TypDokumentuCriteria(TypDokumentuEnum typ, string wystawil)
				: base(typeof(hanDokumentHandlowy))
			{
				Typ = typ;
				Wystawil = wystawil;
			}
		}

		/// <summary>
		/// Tworzy nowy dokument handlowy typu z kryteriów.
		/// </summary>
		public static hanDokumentHandlowy New(TypDokumentuCriteria criteria)
		{
			hanDokumentHandlowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanDokumentHandlowy();
				obj.DataPortal_Create(criteria);
			}
			else
				obj = DataPortal.Create<hanDokumentHandlowy>(criteria);
			obj.MarkClean();
			return obj;
		}

		private void DataPortal_Create(TypDokumentuCriteria criteria)
		{
			DataPortal_Create();
			IdTypuDokumentu = (int)criteria.Typ;
			if (!string.IsNullOrEmpty(criteria.Wystawil))
				Wystawil = criteria.Wystawil;
			if (criteria.IdWaluty.HasValue)
				IdWaluty = criteria.IdWaluty;
		}
	}

	public partial class hanZamowienie
	{
		/// <summary>
		/// Nowe zamówienie danego typu.
		/// </summary>
		[Serializable]
		public partial class TypDokumentuCriteria : CriteriaBase
		{
			public TypDokumentuEnum Typ { get; private set; }

			public TypDokumentuCriteria(TypDokumentuEnum typ)
				: base(typeof(hanZamowienie))
			{
				Typ = typ;
			}
		}

		/// <summary>
		/// Tworzy nowe zamówienie typu z kryteriów.
		/// </summary>
		public static hanZamowienie New(TypDokumentuCriteria criteria)
		{
			hanZamowienie obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanZamowienie();
				obj.DataPortal_Create(criteria);
			}
			else
				obj = DataPortal.Create<hanZamowienie>(criteria);
			obj.MarkClean();
			return obj;
		}

		private void DataPortal_Create(TypDokumentuCriteria criteria)
		{
			DataPortal_Create();
			IdTypuDokumentu = (int)criteria.Typ;
		}
	}

	public partial class magDokumentMagazynowy
	{
		/// <summary>
		/// Nowy dokument magazynowy danego typu.
		/// </summary>
		[Serializable]
		public partial class TypDokumentuCriteria : CriteriaBase
		{
			public TypDokumentuEnum Typ { get; private set; }

			public TypDokumentuCriteria(TypDokumentuEnum typ)
				: base(typeof(magDokumentMagazynowy))
			{
				Typ = typ;
			}
		}

		/// <summary>
		/// Tworzy nowy dokument magazynowy typu z kryteriów.
		/// </summary>
		public static magDokumentMagazynowy New(TypDokumentuCriteria criteria)
		{
			magDokumentMagazynowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magDokumentMagazynowy();
				obj.DataPortal_Create(criteria);
			}
			else
				obj = DataPortal.Create<magDokumentMagazynowy>(criteria);
			obj.MarkClean();
			return obj;
		}

		private void DataPortal_Create(TypDokumentuCriteria criteria)
		{
			DataPortal_Create();
			IdTypuDokumentu = (int)criteria.Typ;
			if (criteria.IdWaluty.HasValue)
				IdWaluty = criteria.IdWaluty;
		}
	}
}
