using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Definicja oferty w edycji: nazwa, opis, aktywność, znacznik definicji systemowej (jej nie
	/// zapisuje się) i pozycje - wartości jej parametrów (nazwa parametru, wartość zapisana tekstem,
	/// identyfikatory wybranych obiektów); zapisywana z pozycjami procedurami bazy.
	/// </summary>
	public partial class offDefinicja
	{
		public bool? CzySystemowa
		{
			get { return GetProperty<bool?>(CzySystemowaProperty); }
		}
		public static BusinessPropertyInfo<bool?> CzySystemowaProperty = RegisterBusinessProperty<bool?>(typeof(offDefinicja), new BusinessPropertyInfo<bool?>("CzySystemowa"));

		public offPozycjaDefinicjis offPozycjaDefinicjis
		{
			get
			{
				if (ReadProperty(offPozycjaDefinicjisProperty) == null)
					LoadProperty(offPozycjaDefinicjisProperty, offPozycjaDefinicjis.NewChild());
				return GetProperty<offPozycjaDefinicjis>(offPozycjaDefinicjisProperty);
			}
		}
		public static BusinessPropertyInfo<offPozycjaDefinicjis> offPozycjaDefinicjisProperty = RegisterBusinessProperty<offPozycjaDefinicjis>(typeof(offDefinicja), new BusinessPropertyInfo<offPozycjaDefinicjis>("offPozycjaDefinicjis"));

		private void Wczytaj(DAL.offDefinicja data)
		{
			LoadProperty<bool?>(CzySystemowaProperty, data.CzySystemowa);
			LoadProperty(offPozycjaDefinicjisProperty, offPozycjaDefinicjis.GetChild(data.offPozycjaDefinicjis));
		}

		protected override void DataPortal_Create()
		{
			LoadProperty(offPozycjaDefinicjisProperty, offPozycjaDefinicjis.NewChild());
		}

		protected override void DataPortal_Insert()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				int? id = null;
				ctx.addoffDefinicja(ref id, Nazwa, CzyAktywna, Opis, CzySystemowa, Ops.CurrentSession.UserIdInt);
				LoadProperty<int>(IdDefinicjiProperty, id.Value);
				offPozycjaDefinicjis.Zapisz(ctx, id.Value);
			}
		}

		protected override void DataPortal_Update()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				if (IsSelfDirty)
					ctx.updateoffDefinicja(IdDefinicji, Nazwa, CzyAktywna, Opis, CzySystemowa, Ops.CurrentSession.UserIdInt);
				offPozycjaDefinicjis.Zapisz(ctx, IdDefinicji);
			}
		}
	}

	/// <summary>Pozycja definicji oferty: wartość jednego parametru definicji.</summary>
	[Serializable]
	public partial class offPozycjaDefinicji : BOBase<offPozycjaDefinicji>
	{
		private offPozycjaDefinicji()
		{
		}

		internal static offPozycjaDefinicji NowaPozycja()
		{
			var obj = new offPozycjaDefinicji();
			obj.MarkNew();
			obj.MarkAsChild();
			return obj;
		}

		internal static offPozycjaDefinicji GetChild(DAL.offPozycjaDefinicji data)
		{
			var obj = new offPozycjaDefinicji();
			obj.LoadProperty<int>(IdPozycjiDefinicjiProperty, data.IdPozycjiDefinicji);
			obj.LoadProperty<string>(NazwaProperty, data.Nazwa);
			obj.LoadProperty<string>(WartoscProperty, data.Wartosc);
			obj.LoadProperty<string>(GuidsProperty, data.Guids);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		public int IdPozycjiDefinicji
		{
			get { return GetProperty<int>(IdPozycjiDefinicjiProperty); }
		}
		public static BusinessPropertyInfo<int> IdPozycjiDefinicjiProperty = RegisterBusinessProperty<int>(typeof(offPozycjaDefinicji), new BusinessPropertyInfo<int>("IdPozycjiDefinicji"));
		/// <summary>Nazwa parametru.</summary>
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(offPozycjaDefinicji), new BusinessPropertyInfo<string>("Nazwa"));
		/// <summary>Wartość parametru zapisana tekstem.</summary>
		public string Wartosc
		{
			get { return GetProperty<string>(WartoscProperty); }
			set { SetProperty<string>(WartoscProperty, value); }
		}
		public static BusinessPropertyInfo<string> WartoscProperty = RegisterBusinessProperty<string>(typeof(offPozycjaDefinicji), new BusinessPropertyInfo<string>("Wartosc"));
		/// <summary>Identyfikatory (GUID) obiektów wybranych w parametrze.</summary>
		public string Guids
		{
			get { return GetProperty<string>(GuidsProperty); }
			set { SetProperty<string>(GuidsProperty, value); }
		}
		public static BusinessPropertyInfo<string> GuidsProperty = RegisterBusinessProperty<string>(typeof(offPozycjaDefinicji), new BusinessPropertyInfo<string>("Guids"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		protected override object GetIdValue()
		{
			return IdPozycjiDefinicji;
		}

		internal void Zapisz(DAL.DaLinqDataContext ctx, int idDefinicji)
		{
			if (IsNew)
			{
				int? id = null;
				ctx.addoffPozycjaDefinicji(ref id, idDefinicji, Nazwa, Wartosc, Guids, Ops.CurrentSession.UserIdInt);
				LoadProperty<int>(IdPozycjiDefinicjiProperty, id.Value);
			}
			else
				ctx.updateoffPozycjaDefinicji(IdPozycjiDefinicji, idDefinicji, Nazwa, Wartosc, Guids, Ops.CurrentSession.UserIdInt);
			MarkOld();
		}
	}

	/// <summary>Pozycje definicji oferty.</summary>
	[Serializable]
	public partial class offPozycjaDefinicjis : BLBase<offPozycjaDefinicjis, offPozycjaDefinicji>
	{
		private offPozycjaDefinicjis()
		{
			AllowNew = true;
		}

		internal static offPozycjaDefinicjis NewChild()
		{
			var list = new offPozycjaDefinicjis();
			list.MarkAsChild();
			return list;
		}

		internal static offPozycjaDefinicjis GetChild(System.Collections.Generic.IEnumerable<DAL.offPozycjaDefinicji> data)
		{
			var list = new offPozycjaDefinicjis();
			list.RaiseListChangedEvents = false;
			foreach (var row in data)
				list.Add(offPozycjaDefinicji.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			var item = offPozycjaDefinicji.NowaPozycja();
			Add(item);
			return item;
		}

		/// <summary>Zapisuje pozycje definicji: usuwa usunięte, dodaje nowe, zmienia zmienione.</summary>
		internal void Zapisz(DAL.DaLinqDataContext ctx, int idDefinicji)
		{
			foreach (offPozycjaDefinicji p in DeletedList)
				if (!p.IsNew)
					ctx.deleteoffPozycjaDefinicji(p.IdPozycjiDefinicji);
			DeletedList.Clear();
			foreach (offPozycjaDefinicji p in this)
				if (p.IsNew || p.IsDirty)
					p.Zapisz(ctx, idDefinicji);
		}
	}
}
