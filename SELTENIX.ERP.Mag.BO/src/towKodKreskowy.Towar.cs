using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Kod kreskowy w edytorze kodu towaru: jego towar (z listy kodów towaru albo wskazany przy tworzeniu, nie zapisywany)
	/// i nowy kod dla towaru (TowarCriteria: towar i jego IdTowaru, jako dziecko listy kodów).
	/// </summary>
	public partial class towKodKreskowy
	{
		[Serializable]
		public class TowarCriteria : CriteriaBase
		{
			public towTowar Towar { get; private set; }

			public TowarCriteria(towTowar towar)
				: base(typeof(towKodKreskowy))
			{
				Towar = towar;
			}
		}

		/// <summary>Towar kodu wskazany wprost (kod edytowany poza listą kodów towaru).</summary>
		public towTowar Towar
		{
			get { return GetProperty<towTowar>(TowarProperty); }
			set { SetProperty<towTowar>(TowarProperty, value); }
		}
		public static BusinessPropertyInfo<towTowar> TowarProperty = RegisterBusinessProperty<towTowar>(typeof(towKodKreskowy), new BusinessPropertyInfo<towTowar>("Towar"));

		/// <summary>Towar, do którego listy kodów należy kod; null poza listą.</summary>
		public towTowar GetParenttowTowar()
		{
			Csla.Core.IParent lista = GetParent();
			return lista == null ? null : lista.Parent as towTowar;
		}

		public static void BeginNewChild(TowarCriteria criteria, EventHandler<DataPortalResult<towKodKreskowy>> handlercompleted)
		{
			DataPortal.BeginCreate<towKodKreskowy>(criteria, (o, e) =>
			{
				if (e.Error == null) e.Object.MarkAsChild();
				handlercompleted(o, e);
			});
		}

		private void DataPortal_Create(TowarCriteria criteria)
		{
			DataPortal_Create();
			Towar = criteria.Towar;
			if (criteria.Towar != null) IdTowaru = criteria.Towar.IdTowaru;
		}
	}
}
