using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspPlik
	{
		/// <summary>
		/// Tworzy asynchronicznie nowy plik (dodawany z dysku przez przeglądarkę plików).
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<wspPlik>> handlercompleted)
		{
			DataPortal.BeginCreate<wspPlik>(handlercompleted);
		}

		/// <summary>
		/// Ścieżka pliku na dysku, z którego go dodano.
		/// </summary>
		public string Sciezka
		{
			get { return GetProperty<string>(SciezkaProperty); }
			set { SetProperty<string>(SciezkaProperty, value); }
		}
		public static BusinessPropertyInfo<string> SciezkaProperty = RegisterBusinessProperty<string>(typeof(wspPlik), new BusinessPropertyInfo<string>("Sciezka"));

		/// <summary>
		/// Zawartość pliku.
		/// </summary>
		public byte[] Dane
		{
			get { return GetProperty<byte[]>(DaneProperty); }
			set { SetProperty<byte[]>(DaneProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> DaneProperty = RegisterBusinessProperty<byte[]>(typeof(wspPlik), new BusinessPropertyInfo<byte[]>("Dane"));

		/// <summary>
		/// Kiedy plik dodano.
		/// </summary>
		public DateTime? DataDodania
		{
			get { return GetProperty<DateTime?>(DataDodaniaProperty); }
		}
		public static BusinessPropertyInfo<DateTime?> DataDodaniaProperty = RegisterBusinessProperty<DateTime?>(typeof(wspPlik), new BusinessPropertyInfo<DateTime?>("DataDodania"));

		/// <summary>
		/// Nazwa pliku, jak ją pokazuje edytor pliku (kolumna Nazwa).
		/// </summary>
		public string NazwaPliku
		{
			get { return Nazwa; }
			set { Nazwa = value; }
		}

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(TypProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 1000));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(SciezkaProperty, 1000));
		}

		protected override void DataPortal_Create()
		{
			LoadProperty<DateTime?>(DataDodaniaProperty, DateTime.Now);
			ValidationRules.CheckRules();
		}

		protected override void DataPortal_Insert()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				long? idPliku = null;
				byte[] dane = ReadProperty<byte[]>(DaneProperty);
				ctx.addwspPlik(ref idPliku, ReadProperty<int?>(TypObiektuProperty), ReadProperty<long?>(IdObiektuProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(TypProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(SciezkaProperty), dane == null ? null : new System.Data.Linq.Binary(dane), ReadProperty<DateTime?>(DataDodaniaProperty), dane == null ? (decimal?)null : dane.Length, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdPlikuProperty, idPliku.Value);
			}
		}

		protected override void DataPortal_Update()
		{
			if (!IsSelfDirty)
				return;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				byte[] dane = ReadProperty<byte[]>(DaneProperty);
				ctx.updatewspPlik(ReadProperty<long>(IdPlikuProperty), ReadProperty<int?>(TypObiektuProperty), ReadProperty<long?>(IdObiektuProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(TypProperty), ReadProperty<string>(OpisProperty), ReadProperty<string>(SciezkaProperty), dane == null ? null : new System.Data.Linq.Binary(dane), ReadProperty<DateTime?>(DataDodaniaProperty), dane == null ? (decimal?)null : dane.Length, Ops.CurrentSession.UserIdInt);
			}
		}

		protected override void DataPortal_DeleteSelf()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				ctx.deletewspPlik(ReadProperty<long>(IdPlikuProperty));
		}
	}
}
