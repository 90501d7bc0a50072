using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Kurs waluty zapisywany: sam (kurs banku z dnia: jego tabela kursów banku z tego dnia, a gdy jej
	/// nie ma - nowa, z numerem Numer) albo jako pozycja tabeli kursów lub listy kursów (IdTabeli
	/// ustawia zapisujący). Numer to numer tabeli kursu.
	/// </summary>
	public partial class finKursWalut
	{
		/// <summary>Nowy kurs (obiekt główny).</summary>
		public static finKursWalut New()
		{
			finKursWalut obj = new finKursWalut();
			obj.ValidationRules.CheckRules();
			obj.MarkNew();
			return obj;
		}

		/// <summary>Kurs spełniający warunek (SQL na dbo.finKursWalut); null, gdy go nie ma.</summary>
		public static void BeginGet(SqlQueryCriteria criteria, EventHandler<DataPortalResult<finKursWalut>> handlercompleted)
		{
			DataPortal.BeginExecute(new PobierzKursCommand { Where = criteria.SqlQuery }, (o, e) =>
				handlercompleted(o, new DataPortalResult<finKursWalut>(e.Object == null ? null : e.Object.Kurs, e.Error, null)));
		}

		[Serializable]
		private class PobierzKursCommand : CommandBase
		{
			public string Where { get; set; }
			public finKursWalut Kurs { get; set; }

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var data = ctx.ExecuteQuery<DAL.finKursWalut>("select * from dbo.finKursWalut where " + Where).FirstOrDefault();
					if (data == null) return;
					Kurs = new finKursWalut();
					Kurs.DataPortal_Fetch(data);
					Kurs.UstawNumer(ctx);
					Kurs.MarkOld();
				}
			}
		}

		public new void MarkNew()
		{
			base.MarkNew();
		}

		public new void MarkClean()
		{
			base.MarkClean();
		}

		/// <summary>Numer tabeli kursów kursu.</summary>
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(finKursWalut), new BusinessPropertyInfo<string>("Numer"));

		internal void UstawNumer(DAL.DaLinqDataContext ctx)
		{
			var tabela = ctx.finTabelaKursows.FirstOrDefault(t => t.IdTabeli == IdTabeli);
			LoadProperty<string>(NumerProperty, tabela == null ? null : tabela.Numer);
		}

		internal void UstawTabele(long idTabeli)
		{
			LoadProperty<long>(IdTabeliProperty, idTabeli);
		}

		/// <summary>Tabela kursów banku IdBanku z dnia Data (z numerem Numer, gdy go ma); nowa, gdy jej nie ma.</summary>
		internal static long TabelaBankuZDnia(DAL.DaLinqDataContext ctx, long? idBanku, DateTime? data, string numer)
		{
			var tabela = ctx.finTabelaKursows.FirstOrDefault(t => t.IdBanku == idBanku && t.Data == data);
			if (tabela != null)
			{
				if (!string.IsNullOrEmpty(numer) && tabela.Numer != numer)
					ctx.updatefinTabelaKursow(tabela.IdTabeli, tabela.Data, numer, tabela.IdBanku, tabela.Nazwa, Ops.CurrentSession.UserIdInt);
				return tabela.IdTabeli;
			}
			long? idTabeli = null;
			ctx.addfinTabelaKursow(ref idTabeli, data, numer, idBanku, null, Ops.CurrentSession.UserIdInt);
			return idTabeli.Value;
		}

		/// <summary>Zapis kursu będącego pozycją listy (dodaje nowy, zmienia zmieniony).</summary>
		internal void Zapisz(DAL.DaLinqDataContext ctx)
		{
			if (IsNew)
				Insert(ctx);
			else
				Update(ctx);
			MarkOld();
		}

		protected override void DataPortal_Insert()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Insert(ctx);
			}
			else
				Insert(_Ctx);
		}

		private void Insert(DAL.DaLinqDataContext ctx)
		{
			if (IdTabeli == 0)
				UstawTabele(TabelaBankuZDnia(ctx, IdBanku, Data, Numer));
			long? idKursu = null;
			ctx.addfinKursWalut(IdBanku, IdWaluty, Data, KursZakupu, KursSredni, KursSprzedazy, ref idKursu, IdTabeli, Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdKursuProperty, idKursu.Value);
		}

		protected override void DataPortal_Update()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Update(ctx);
			}
			else
				Update(_Ctx);
		}

		private void Update(DAL.DaLinqDataContext ctx)
		{
			if (IsSelfDirty)
				ctx.updatefinKursWalut(IdBanku, IdWaluty, Data, KursZakupu, KursSredni, KursSprzedazy, IdKursu, IdTabeli, Ops.CurrentSession.UserIdInt);
		}

		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.deletefinKursWalut(IdKursu);
			}
			else
				_Ctx.deletefinKursWalut(IdKursu);
		}

		private void Child_Insert()
		{
			DataPortal_Insert();
		}

		private void Child_Update()
		{
			DataPortal_Update();
		}

		private void Child_DeleteSelf()
		{
			DataPortal_DeleteSelf();
		}
	}
}
