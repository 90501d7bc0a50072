//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towRecepturaPozycjas
// Lista obiektów towRecepturaPozycja (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towRecepturaPozycjas : BLBase<towRecepturaPozycjas, towRecepturaPozycja>
	{
		private towRecepturaPozycjas()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towRecepturaPozycjas NewChild()
		{
			towRecepturaPozycjas list = new towRecepturaPozycjas();
			list.MarkAsChild();
			return list;
		}

		internal static towRecepturaPozycjas GetChild(System.Collections.Generic.IEnumerable<DAL.towRecepturaPozycja> data)
		{
			towRecepturaPozycjas list = new towRecepturaPozycjas();
			list.RaiseListChangedEvents = false;
			foreach (DAL.towRecepturaPozycja row in data)
				list.Add(towRecepturaPozycja.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pozycje receptury o podanym identyfikatorze.
		/// </summary>
		[Serializable]
		public class RecepturaCriteria : CriteriaBase
		{
			public long IdReceptury { get; private set; }

			public RecepturaCriteria(long idReceptury)
				: base(typeof(towRecepturaPozycjas))
			{
				IdReceptury = idReceptury;
			}
		}

		private void DataPortal_Fetch(RecepturaCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				foreach (DAL.towRecepturaPozycja row in ctx.towRecepturaPozycjas.Where(p => p.IdReceptury == criteria.IdReceptury))
					Add(towRecepturaPozycja.GetChild(row));
				RaiseListChangedEvents = true;
			}
		}

		protected override object AddNewCore()
		{
			towRecepturaPozycja item = towRecepturaPozycja.NewChild();
			Add(item);
			return item;
		}
	}
}
