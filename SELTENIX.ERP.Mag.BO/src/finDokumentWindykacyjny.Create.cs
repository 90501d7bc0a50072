using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finDokumentWindykacyjny
	{
		/// <summary>
		/// Nowy dokument windykacyjny (wezwanie do zapłaty, nota odsetkowa) danego typu. wystawil: kto wystawia
		/// dokument (dokument windykacyjny nie ma takiego pola; podawane jak przy dokumentach handlowych).
		/// </summary>
		[Serializable]
		public partial class TypDokumentuCriteria : CriteriaBase
		{
			public TypDokumentuEnum Typ { get; private set; }
			public string Wystawil { get; private set; }

			public TypDokumentuCriteria(TypDokumentuEnum typ, string wystawil)
				: base(typeof(finDokumentWindykacyjny))
			{
				Typ = typ;
				Wystawil = wystawil;
			}
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy dokument windykacyjny typu z kryteriów.
		/// </summary>
		public static void BeginNew(TypDokumentuCriteria criteria, EventHandler<DataPortalResult<finDokumentWindykacyjny>> handlercompleted)
		{
			DataPortal.BeginCreate<finDokumentWindykacyjny>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}

		private void DataPortal_Create(TypDokumentuCriteria criteria)
		{
			LoadProperty<int>(IdTypuDokumentuProperty, (int)criteria.Typ);
			OnCreate(criteria);
			ValidationRules.CheckRules();
		}

		partial void OnCreate(TypDokumentuCriteria criteria);
	}
}
