//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finTabelaOdsetekKarnych: its rates (finOdsetkiKarne rows) and its kind, as the
// penalty-interest table editor binds them. CzyUstawowa reads the row's Typ: 1 is the statutory table.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finTabelaOdsetekKarnych
	{
		public finOdsetkiKarnes finOdsetkiKarnes
		{
			get { return ChildList(finOdsetkiKarnesProperty, finOdsetkiKarnes.NewChild, ctx => finOdsetkiKarnes.GetChild(ctx.finOdsetkiKarnes.Where(o => o.IdTabeli == IdTabeliOdsetek))); }
		}
		public static BusinessPropertyInfo<finOdsetkiKarnes> finOdsetkiKarnesProperty = RegisterBusinessProperty<finOdsetkiKarnes>(typeof(finTabelaOdsetekKarnych), new BusinessPropertyInfo<finOdsetkiKarnes>("finOdsetkiKarnes"));

		public int? Typ
		{
			get { return GetProperty<int?>(TypProperty); }
			set { SetProperty<int?>(TypProperty, value); }
		}
		public static BusinessPropertyInfo<int?> TypProperty = RegisterBusinessProperty<int?>(typeof(finTabelaOdsetekKarnych), new BusinessPropertyInfo<int?>("Typ"));

		public bool CzyUstawowa
		{
			get { return Typ == 1; }
			set { Typ = value ? 1 : 0; }
		}

		partial void OnFetched(DAL.finTabelaOdsetekKarnych data)
		{
			LoadProperty<int?>(TypProperty, data.Typ);
			LoadProperty(finOdsetkiKarnesProperty, finOdsetkiKarnes.GetChild(data.finOdsetkiKarnes));
		}
	}
}
