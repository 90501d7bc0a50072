using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>
		/// Nowy towar powielany z towaru o podanym identyfikatorze.
		/// </summary>
		[Serializable]
		public partial class DuplikatCriteria : CriteriaBase
		{
			public long IdTowaru { get; private set; }

			public DuplikatCriteria(long idTowaru)
				: base(typeof(towTowar))
			{
				IdTowaru = idTowaru;
			}
		}

		/// <summary>
		/// Tworzy asynchronicznie nowy towar - kopię tego (jego dane i jednostki miary; bez indeksu, kodów
		/// kreskowych i identyfikatorów wierszy, które należą do towaru powielanego).
		/// </summary>
		public void BeginDuplicate(EventHandler<DataPortalResult<towTowar>> handlercompleted)
		{
			DataPortal.BeginCreate<towTowar>(new DuplikatCriteria(IdTowaru), handlercompleted);
		}

		private static readonly string[] PolaNiekopiowane = { "Indeks", "IdS", "IdKoduKreskowego", "IdJednostkiPodstawowej", "IdJednostkiSprzedazy", "IdJednostkiZakupu", "IdTowaru", "IdJednostkiMiary" };

		/// <summary>
		/// Kopiowane są wartości proste (liczby, teksty, daty, flagi), bez pól wskazujących wiersze towaru
		/// powielanego.
		/// </summary>
		private static bool CzyKopiowac(System.Reflection.PropertyInfo p)
		{
			Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
			return (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(byte[]))
				&& !PolaNiekopiowane.Contains(p.Name);
		}

		private void DataPortal_Create(DuplikatCriteria criteria)
		{
			OnCreate();
			towTowar zrodlo = Get(criteria.IdTowaru);
			this.CopyPropertiesFromByFunc(zrodlo, CzyKopiowac);
			towJednostkaMiarys jednostki = towJednostkaMiaryDodatkowas;
			jednostki.Clear();
			foreach (towJednostkaMiary j in zrodlo.towJednostkaMiaryDodatkowas)
				jednostki.AddNew().CopyPropertiesFromByFunc(j, CzyKopiowac);
			ValidationRules.CheckRules();
		}
	}
}
