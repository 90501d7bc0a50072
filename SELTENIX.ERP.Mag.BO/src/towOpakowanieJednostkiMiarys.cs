//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towOpakowanieJednostkiMiarys
// Lista obiektów towOpakowanieJednostkiMiary (the module's generated list pattern: see towRecepturaPozycjas.cs).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towOpakowanieJednostkiMiarys : BLBase<towOpakowanieJednostkiMiarys, towOpakowanieJednostkiMiary>
	{
		private towOpakowanieJednostkiMiarys()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towOpakowanieJednostkiMiarys NewChild()
		{
			towOpakowanieJednostkiMiarys list = new towOpakowanieJednostkiMiarys();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Opakowania jednostki miary o podanym identyfikatorze.
		/// </summary>
		[Serializable]
		public class JednostkaMiaryCriteria : CriteriaBase
		{
			public int IdJednostkiMiary { get; private set; }

			public JednostkaMiaryCriteria(int idJednostkiMiary)
				: base(typeof(towOpakowanieJednostkiMiarys))
			{
				IdJednostkiMiary = idJednostkiMiary;
			}
		}

		/// <summary>
		/// Pobiera opakowania jednostki miary asynchronicznie.
		/// </summary>
		public static void BeginGet(JednostkaMiaryCriteria criteria, EventHandler<DataPortalResult<towOpakowanieJednostkiMiarys>> handlercompleted)
		{
			DataPortal.BeginFetch<towOpakowanieJednostkiMiarys>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(JednostkaMiaryCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				foreach (DAL.towOpakowanieJednostkiMiary row in ctx.towOpakowanieJednostkiMiarys.Where(o => o.IdJednostkiMiary == criteria.IdJednostkiMiary))
					Add(towOpakowanieJednostkiMiary.GetChild(row));
				RaiseListChangedEvents = true;
			}
			MarkAsChild();
		}

		protected override object AddNewCore()
		{
			towOpakowanieJednostkiMiary item = towOpakowanieJednostkiMiary.NewChild();
			Add(item);
			return item;
		}
	}
}
