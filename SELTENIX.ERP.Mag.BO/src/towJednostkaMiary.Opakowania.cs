using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Opakowania jednostki miary: pobierane na żądanie (do tego czasu null), zapisywane z jednostką.
	/// </summary>
	public partial class towJednostkaMiary
	{
		public towOpakowanieJednostkiMiarys towOpakowanieJednostkiMiarys
		{
			get { return GetProperty(towOpakowanieJednostkiMiarysProperty); }
		}
		public static BusinessPropertyInfo<towOpakowanieJednostkiMiarys> towOpakowanieJednostkiMiarysProperty = RegisterBusinessProperty<towOpakowanieJednostkiMiarys>(typeof(towJednostkaMiary), new BusinessPropertyInfo<towOpakowanieJednostkiMiarys>("towOpakowanieJednostkiMiarys"));

		/// <summary>
		/// Pobiera opakowania jednostki (nowa jednostka: pusta lista) i wywołuje handler po ich wczytaniu.
		/// </summary>
		public void BeginGettowOpakowanieJednostkiMiarys(EventHandler<DataPortalResult<towOpakowanieJednostkiMiarys>> handlercompleted)
		{
			if (IsNew)
			{
				towOpakowanieJednostkiMiarys lista = towOpakowanieJednostkiMiarys.NewChild();
				LoadProperty(towOpakowanieJednostkiMiarysProperty, lista);
				handlercompleted(this, new DataPortalResult<towOpakowanieJednostkiMiarys>(lista, null, null));
				return;
			}
			towOpakowanieJednostkiMiarys.BeginGet(new towOpakowanieJednostkiMiarys.JednostkaMiaryCriteria(IdJednostkiMiary), (o, e) =>
			{
				if (e.Error == null)
					LoadProperty(towOpakowanieJednostkiMiarysProperty, e.Object);
				handlercompleted(this, e);
			});
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszOpakowania(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszOpakowania(ctx);
		}

		/// <summary>
		/// Opakowania pobrane dla jednostki są zapisywane z jej identyfikatorem.
		/// </summary>
		private void ZapiszOpakowania(DAL.DaLinqDataContext ctx)
		{
			towOpakowanieJednostkiMiarys opakowania = ReadProperty(towOpakowanieJednostkiMiarysProperty);
			if (opakowania == null)
				return;
			foreach (towOpakowanieJednostkiMiary o in opakowania)
				o.IdJednostkiMiary = IdJednostkiMiary;
			opakowania.Save(ctx);
		}
	}
}
