//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.prdInterKosztPozycjiZlecenia
// Business object over the [dbo].[prdInterKosztPozycjiZlecenia] row (the module's pattern: see sloStawkaVat.cs): the cost of one
// service of a recipe on a production-order line, with the service's name and its recipe cost.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class prdInterKosztPozycjiZlecenia : BOBase<prdInterKosztPozycjiZlecenia>
	{
		private prdInterKosztPozycjiZlecenia()
		{
		}

		/// <summary>Nowy koszt usługi (jeszcze bez pozycji zlecenia).</summary>
		public static prdInterKosztPozycjiZlecenia New()
		{
			prdInterKosztPozycjiZlecenia obj = new prdInterKosztPozycjiZlecenia();
			obj.MarkAsChild();
			return obj;
		}

		internal static prdInterKosztPozycjiZlecenia NewChild()
		{
			return New();
		}

		internal static prdInterKosztPozycjiZlecenia GetChild(DAL.prdInterKosztPozycjiZlecenia data)
		{
			prdInterKosztPozycjiZlecenia obj = new prdInterKosztPozycjiZlecenia();
			obj.LoadProperty<long>(IdIntersekcjiProperty, data.IdIntersekcji);
			obj.LoadProperty<System.Nullable<long>>(IdRecepturaPozycjaProperty, data.IdRecepturaPozycja);
			obj.LoadProperty<System.Nullable<long>>(IdZleceniePozycjaProperty, data.IdZleceniePozycja);
			obj.LoadProperty<System.Nullable<decimal>>(KosztProperty, data.Koszt);
			if (data.towRecepturaPozycja != null)
			{
				if (data.towRecepturaPozycja.towTowar != null)
					obj.LoadProperty<string>(NazwaUslugiProperty, data.towRecepturaPozycja.towTowar.Nazwa);
				obj.LoadProperty<decimal?>(KosztUslugiProperty, data.towRecepturaPozycja.CenaZakupuNetto * (data.towRecepturaPozycja.Ilosc ?? 1));
			}
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		public long IdIntersekcji
		{
			get { return GetProperty<long>(IdIntersekcjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdIntersekcjiProperty = RegisterBusinessProperty<long>(typeof(prdInterKosztPozycjiZlecenia), new BusinessPropertyInfo<long>("IdIntersekcji"));
		public System.Nullable<long> IdRecepturaPozycja
		{
			get { return GetProperty<System.Nullable<long>>(IdRecepturaPozycjaProperty); }
			set { SetProperty<System.Nullable<long>>(IdRecepturaPozycjaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdRecepturaPozycjaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(prdInterKosztPozycjiZlecenia), new BusinessPropertyInfo<System.Nullable<long>>("IdRecepturaPozycja"));
		public System.Nullable<long> IdZleceniePozycja
		{
			get { return GetProperty<System.Nullable<long>>(IdZleceniePozycjaProperty); }
			set { SetProperty<System.Nullable<long>>(IdZleceniePozycjaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdZleceniePozycjaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(prdInterKosztPozycjiZlecenia), new BusinessPropertyInfo<System.Nullable<long>>("IdZleceniePozycja"));
		public System.Nullable<decimal> Koszt
		{
			get { return GetProperty<System.Nullable<decimal>>(KosztProperty); }
			set { SetProperty<System.Nullable<decimal>>(KosztProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KosztProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(prdInterKosztPozycjiZlecenia), new BusinessPropertyInfo<System.Nullable<decimal>>("Koszt"));

		/// <summary>Nazwa usługi (towaru pozycji receptury).</summary>
		public string NazwaUslugi
		{
			get { return GetProperty<string>(NazwaUslugiProperty); }
			set { SetProperty<string>(NazwaUslugiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaUslugiProperty = RegisterBusinessProperty<string>(typeof(prdInterKosztPozycjiZlecenia), new BusinessPropertyInfo<string>("NazwaUslugi"));

		/// <summary>Koszt usługi wg receptury: jej cena zakupu netto razy ilość.</summary>
		public decimal? KosztUslugi
		{
			get { return GetProperty<decimal?>(KosztUslugiProperty); }
		}
		public static BusinessPropertyInfo<decimal?> KosztUslugiProperty = RegisterBusinessProperty<decimal?>(typeof(prdInterKosztPozycjiZlecenia), new BusinessPropertyInfo<decimal?>("KosztUslugi"));

		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		protected override object GetIdValue()
		{
			return IdIntersekcji;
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
			System.Nullable<long> idintersekcji = null;
			ctx.addprdInterKosztPozycjiZlecenia(ref idintersekcji, IdRecepturaPozycja, IdZleceniePozycja, Koszt, Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdIntersekcjiProperty, idintersekcji.Value);
		}

		protected override void DataPortal_Update()
		{
			if (!IsSelfDirty)
				return;
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.updateprdInterKosztPozycjiZlecenia(IdIntersekcji, IdRecepturaPozycja, IdZleceniePozycja, Koszt, Ops.CurrentSession.UserIdInt);
			}
			else
				_Ctx.updateprdInterKosztPozycjiZlecenia(IdIntersekcji, IdRecepturaPozycja, IdZleceniePozycja, Koszt, Ops.CurrentSession.UserIdInt);
		}

		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.deleteprdInterKosztPozycjiZlecenia(IdIntersekcji);
			}
			else
				_Ctx.deleteprdInterKosztPozycjiZlecenia(IdIntersekcji);
		}
	}
}
