using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Tabela cen z jej pozycjami dla towarów i dla grup towarów, edytowana w edytorze tabeli cen i zapisywana
	/// z pozycjami (procedury bazy towTabelaCen, towPozycjaTabeliCen, towPozycjaTabeliCenDlaGrupy).
	/// </summary>
	public partial class towTabelaCen
	{
		/// <summary>
		/// Tworzy nową, pustą tabelę cen.
		/// </summary>
		public static towTabelaCen New()
		{
			towTabelaCen obj = DataPortal.Create<towTabelaCen>();
			obj.MarkClean();
			return obj;
		}

		public towPozycjaTabeliCens towPozycjaTabeliCens
		{
			get { return ChildList(towPozycjaTabeliCensProperty, towPozycjaTabeliCens.NewChild, ctx => towPozycjaTabeliCens.GetChild(ctx.towPozycjaTabeliCens.Where(p => p.IdTabeli == IdTabeli))); }
		}
		public static BusinessPropertyInfo<towPozycjaTabeliCens> towPozycjaTabeliCensProperty = RegisterBusinessProperty<towPozycjaTabeliCens>(typeof(towTabelaCen), new BusinessPropertyInfo<towPozycjaTabeliCens>("towPozycjaTabeliCens"));

		public towPozycjaTabeliCenDlaGrupys towPozycjaTabeliCenDlaGrupys
		{
			get { return ChildList(towPozycjaTabeliCenDlaGrupysProperty, towPozycjaTabeliCenDlaGrupys.NewChild, ctx => towPozycjaTabeliCenDlaGrupys.GetChild(ctx.towPozycjaTabeliCenDlaGrupys.Where(p => p.IdTabeli == IdTabeli))); }
		}
		public static BusinessPropertyInfo<towPozycjaTabeliCenDlaGrupys> towPozycjaTabeliCenDlaGrupysProperty = RegisterBusinessProperty<towPozycjaTabeliCenDlaGrupys>(typeof(towTabelaCen), new BusinessPropertyInfo<towPozycjaTabeliCenDlaGrupys>("towPozycjaTabeliCenDlaGrupys"));

		protected override void DataPortal_Create()
		{
			LoadProperty(towPozycjaTabeliCensProperty, towPozycjaTabeliCens.NewChild());
			LoadProperty(towPozycjaTabeliCenDlaGrupysProperty, towPozycjaTabeliCenDlaGrupys.NewChild());
			ValidationRules.CheckRules();
		}

		/// <summary>
		/// Tabela przychodzi do edytora z pozycjami.
		/// </summary>
		partial void OnFetched(DAL.towTabelaCen data)
		{
			LoadProperty(towPozycjaTabeliCensProperty, towPozycjaTabeliCens.GetChild(data.towPozycjaTabeliCens));
			LoadProperty(towPozycjaTabeliCenDlaGrupysProperty, towPozycjaTabeliCenDlaGrupys.GetChild(data.towPozycjaTabeliCenDlaGrupys));
		}

		protected override void DataPortal_Insert()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				int? idTabeli = null;
				ctx.addtowTabelaCen(ref idTabeli, ReadProperty<string>(NazwaProperty), Ops.CurrentSession.UserIdInt);
				LoadProperty<int>(IdTabeliProperty, idTabeli.Value);
				ZapiszPozycje(ctx);
			}
		}

		protected override void DataPortal_Update()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				if (IsSelfDirty)
					ctx.updatetowTabelaCen(ReadProperty<int>(IdTabeliProperty), ReadProperty<string>(NazwaProperty), Ops.CurrentSession.UserIdInt);
				ZapiszPozycje(ctx);
			}
		}

		private void ZapiszPozycje(DAL.DaLinqDataContext ctx)
		{
			towPozycjaTabeliCens pozycje = ReadProperty(towPozycjaTabeliCensProperty);
			if (pozycje != null)
			{
				foreach (towPozycjaTabeliCen p in pozycje)
					p.UstawIdTabeli(IdTabeli);
				pozycje.Save(ctx);
			}
			towPozycjaTabeliCenDlaGrupys grupy = ReadProperty(towPozycjaTabeliCenDlaGrupysProperty);
			if (grupy != null)
			{
				foreach (towPozycjaTabeliCenDlaGrupy p in grupy)
					p.UstawIdTabeli(IdTabeli);
				grupy.Save(ctx);
			}
		}

		protected override void DataPortal_DeleteSelf()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				ctx.deletetowTabelaCen(ReadProperty<int>(IdTabeliProperty));
		}
	}
}
