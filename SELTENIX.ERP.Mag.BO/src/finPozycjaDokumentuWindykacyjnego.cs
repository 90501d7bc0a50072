using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Pozycja dokumentu windykacyjnego: rozrachunek kontrahenta z wpłatą i odsetkami za okres zwłoki; zapisywana
	/// procedurami tabeli.
	/// </summary>
	[Serializable]
	public partial class finPozycjaDokumentuWindykacyjnego : BOBase<finPozycjaDokumentuWindykacyjnego>
	{
		private finPozycjaDokumentuWindykacyjnego()
		{
		}

		internal static finPozycjaDokumentuWindykacyjnego NewChild()
		{
			finPozycjaDokumentuWindykacyjnego obj = new finPozycjaDokumentuWindykacyjnego();
			obj.MarkAsChild();
			return obj;
		}

		internal static finPozycjaDokumentuWindykacyjnego GetChild(DAL.finPozycjaDokumentuWindykacyjnego data)
		{
			finPozycjaDokumentuWindykacyjnego obj = new finPozycjaDokumentuWindykacyjnego();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<long>("IdPozycji"));
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
			set { SetProperty<long>(IdDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<long>("IdDokumentu"));
		public string NumerRozrachunku
		{
			get { return GetProperty<string>(NumerRozrachunkuProperty); }
			set { SetProperty<string>(NumerRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerRozrachunkuProperty = RegisterBusinessProperty<string>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<string>("NumerRozrachunku"));
		public System.Nullable<System.DateTime> DataRozrachunku
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataRozrachunkuProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataRozrachunkuProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataRozrachunku"));
		public System.Nullable<decimal> KwotaRozrachunku
		{
			get { return GetProperty<System.Nullable<decimal>>(KwotaRozrachunkuProperty); }
			set { SetProperty<System.Nullable<decimal>>(KwotaRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KwotaRozrachunkuProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<decimal>>("KwotaRozrachunku"));
		public System.Nullable<System.DateTime> TerminPlatnosci
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> TerminPlatnosciProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("TerminPlatnosci"));
		public string NumerDokumentuWplaty
		{
			get { return GetProperty<string>(NumerDokumentuWplatyProperty); }
			set { SetProperty<string>(NumerDokumentuWplatyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerDokumentuWplatyProperty = RegisterBusinessProperty<string>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<string>("NumerDokumentuWplaty"));
		public System.Nullable<System.DateTime> DataWplaty
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataWplatyProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataWplatyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataWplatyProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataWplaty"));
		public System.Nullable<decimal> KwotaWplaty
		{
			get { return GetProperty<System.Nullable<decimal>>(KwotaWplatyProperty); }
			set { SetProperty<System.Nullable<decimal>>(KwotaWplatyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KwotaWplatyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<decimal>>("KwotaWplaty"));
		public System.Nullable<System.DateTime> DataOd
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataOdProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataOdProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataOdProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataOd"));
		public System.Nullable<System.DateTime> DataDo
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataDoProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataDoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataDoProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataDo"));
		public decimal Odsetki
		{
			get { return GetProperty<decimal>(OdsetkiProperty); }
			set { SetProperty<decimal>(OdsetkiProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> OdsetkiProperty = RegisterBusinessProperty<decimal>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<decimal>("Odsetki"));
		public System.Nullable<decimal> Stopa
		{
			get { return GetProperty<System.Nullable<decimal>>(StopaProperty); }
			set { SetProperty<System.Nullable<decimal>>(StopaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> StopaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<decimal>>("Stopa"));
		public decimal Saldo
		{
			get { return GetProperty<decimal>(SaldoProperty); }
			set { SetProperty<decimal>(SaldoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> SaldoProperty = RegisterBusinessProperty<decimal>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<decimal>("Saldo"));
		public System.Nullable<int> IloscDniZwloki
		{
			get { return GetProperty<System.Nullable<int>>(IloscDniZwlokiProperty); }
			set { SetProperty<System.Nullable<int>>(IloscDniZwlokiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IloscDniZwlokiProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<int>>("IloscDniZwloki"));
		public System.Nullable<decimal> SaldoRozrachunku
		{
			get { return GetProperty<System.Nullable<decimal>>(SaldoRozrachunkuProperty); }
			set { SetProperty<System.Nullable<decimal>>(SaldoRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> SaldoRozrachunkuProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<decimal>>("SaldoRozrachunku"));
		public System.Nullable<long> IdRozrachunku
		{
			get { return GetProperty<System.Nullable<long>>(IdRozrachunkuProperty); }
			set { SetProperty<System.Nullable<long>>(IdRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdRozrachunkuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<long>>("IdRozrachunku"));
		public System.Nullable<decimal> SaldoDoObliczen
		{
			get { return GetProperty<System.Nullable<decimal>>(SaldoDoObliczenProperty); }
			set { SetProperty<System.Nullable<decimal>>(SaldoDoObliczenProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> SaldoDoObliczenProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<System.Nullable<decimal>>("SaldoDoObliczen"));

		/// <summary>Znacznik zaznaczenia pozycji w siatce edytora (do usunięcia); bez kolumny w tabeli.</summary>
		public bool? Wybierz
		{
			get { return GetProperty<bool?>(WybierzProperty); }
			set { SetProperty<bool?>(WybierzProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> WybierzProperty = RegisterBusinessProperty<bool?>(typeof(finPozycjaDokumentuWindykacyjnego), new BusinessPropertyInfo<bool?>("Wybierz"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPozycji;
		}

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NumerRozrachunkuProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NumerDokumentuWplatyProperty, 50));
		}

		private void DataPortal_Fetch(DAL.finPozycjaDokumentuWindykacyjnego data)
		{
			LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<string>(NumerRozrachunkuProperty, data.NumerRozrachunku);
			LoadProperty<System.Nullable<System.DateTime>>(DataRozrachunkuProperty, data.DataRozrachunku);
			LoadProperty<System.Nullable<decimal>>(KwotaRozrachunkuProperty, data.KwotaRozrachunku);
			LoadProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty, data.TerminPlatnosci);
			LoadProperty<string>(NumerDokumentuWplatyProperty, data.NumerDokumentuWplaty);
			LoadProperty<System.Nullable<System.DateTime>>(DataWplatyProperty, data.DataWplaty);
			LoadProperty<System.Nullable<decimal>>(KwotaWplatyProperty, data.KwotaWplaty);
			LoadProperty<System.Nullable<System.DateTime>>(DataOdProperty, data.DataOd);
			LoadProperty<System.Nullable<System.DateTime>>(DataDoProperty, data.DataDo);
			LoadProperty<decimal>(OdsetkiProperty, data.Odsetki);
			LoadProperty<System.Nullable<decimal>>(StopaProperty, data.Stopa);
			LoadProperty<decimal>(SaldoProperty, data.Saldo);
			LoadProperty<System.Nullable<int>>(IloscDniZwlokiProperty, data.IloscDniZwloki);
			LoadProperty<System.Nullable<decimal>>(SaldoRozrachunkuProperty, data.SaldoRozrachunku);
			LoadProperty<System.Nullable<long>>(IdRozrachunkuProperty, data.IdRozrachunku);
			LoadProperty<System.Nullable<decimal>>(SaldoDoObliczenProperty, data.SaldoDoObliczen);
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
			System.Nullable<long> idpozycji = null;
			ctx.addfinPozycjaDokumentuWindykacyjnego(ref idpozycji, ReadProperty<long>(IdDokumentuProperty), ReadProperty<string>(NumerRozrachunkuProperty), ReadProperty<System.Nullable<System.DateTime>>(DataRozrachunkuProperty), ReadProperty<System.Nullable<decimal>>(KwotaRozrachunkuProperty), ReadProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty), ReadProperty<string>(NumerDokumentuWplatyProperty), ReadProperty<System.Nullable<System.DateTime>>(DataWplatyProperty), ReadProperty<System.Nullable<decimal>>(KwotaWplatyProperty), ReadProperty<System.Nullable<System.DateTime>>(DataOdProperty), ReadProperty<System.Nullable<System.DateTime>>(DataDoProperty), ReadProperty<decimal>(OdsetkiProperty), ReadProperty<System.Nullable<decimal>>(StopaProperty), ReadProperty<decimal>(SaldoProperty), ReadProperty<System.Nullable<int>>(IloscDniZwlokiProperty), ReadProperty<System.Nullable<decimal>>(SaldoRozrachunkuProperty), ReadProperty<System.Nullable<long>>(IdRozrachunkuProperty), ReadProperty<System.Nullable<decimal>>(SaldoDoObliczenProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdPozycjiProperty, idpozycji.Value);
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
				ctx.updatefinPozycjaDokumentuWindykacyjnego(ReadProperty<long>(IdPozycjiProperty), ReadProperty<long>(IdDokumentuProperty), ReadProperty<string>(NumerRozrachunkuProperty), ReadProperty<System.Nullable<System.DateTime>>(DataRozrachunkuProperty), ReadProperty<System.Nullable<decimal>>(KwotaRozrachunkuProperty), ReadProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty), ReadProperty<string>(NumerDokumentuWplatyProperty), ReadProperty<System.Nullable<System.DateTime>>(DataWplatyProperty), ReadProperty<System.Nullable<decimal>>(KwotaWplatyProperty), ReadProperty<System.Nullable<System.DateTime>>(DataOdProperty), ReadProperty<System.Nullable<System.DateTime>>(DataDoProperty), ReadProperty<decimal>(OdsetkiProperty), ReadProperty<System.Nullable<decimal>>(StopaProperty), ReadProperty<decimal>(SaldoProperty), ReadProperty<System.Nullable<int>>(IloscDniZwlokiProperty), ReadProperty<System.Nullable<decimal>>(SaldoRozrachunkuProperty), ReadProperty<System.Nullable<long>>(IdRozrachunkuProperty), ReadProperty<System.Nullable<decimal>>(SaldoDoObliczenProperty), Ops.CurrentSession.UserIdInt);
		}

		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.deletefinPozycjaDokumentuWindykacyjnego(ReadProperty<long>(IdPozycjiProperty));
			}
			else
				_Ctx.deletefinPozycjaDokumentuWindykacyjnego(ReadProperty<long>(IdPozycjiProperty));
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
