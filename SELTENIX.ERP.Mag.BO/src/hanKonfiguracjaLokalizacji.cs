//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanKonfiguracjaLokalizacji
// Business object over the [dbo].[hanKonfiguracjaLokalizacji] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
// A location's document header, footer and logo.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanKonfiguracjaLokalizacji : BOBase<hanKonfiguracjaLokalizacji>
	{
		private hanKonfiguracjaLokalizacji()
		{
		}

		internal static hanKonfiguracjaLokalizacji GetChild(DAL.hanKonfiguracjaLokalizacji data)
		{
			hanKonfiguracjaLokalizacji obj = new hanKonfiguracjaLokalizacji();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdKonfiguracji
		{
			get { return GetProperty<long>(IdKonfiguracjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdKonfiguracjiProperty = RegisterBusinessProperty<long>(typeof(hanKonfiguracjaLokalizacji), new BusinessPropertyInfo<long>("IdKonfiguracji"));
		public string NaglowekNaDokumentach
		{
			get { return GetProperty<string>(NaglowekNaDokumentachProperty); }
			set { SetProperty<string>(NaglowekNaDokumentachProperty, value); }
		}
		public static BusinessPropertyInfo<string> NaglowekNaDokumentachProperty = RegisterBusinessProperty<string>(typeof(hanKonfiguracjaLokalizacji), new BusinessPropertyInfo<string>("NaglowekNaDokumentach"));
		public string StopkaNaDokumentach
		{
			get { return GetProperty<string>(StopkaNaDokumentachProperty); }
			set { SetProperty<string>(StopkaNaDokumentachProperty, value); }
		}
		public static BusinessPropertyInfo<string> StopkaNaDokumentachProperty = RegisterBusinessProperty<string>(typeof(hanKonfiguracjaLokalizacji), new BusinessPropertyInfo<string>("StopkaNaDokumentach"));
		public byte[] LogoGraficzne
		{
			get { return GetProperty<byte[]>(LogoGraficzneProperty); }
			set { SetProperty<byte[]>(LogoGraficzneProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> LogoGraficzneProperty = RegisterBusinessProperty<byte[]>(typeof(hanKonfiguracjaLokalizacji), new BusinessPropertyInfo<byte[]>("LogoGraficzne"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdKonfiguracji;
		}

		private void DataPortal_Fetch(DAL.hanKonfiguracjaLokalizacji data)
		{
			LoadProperty<long>(IdKonfiguracjiProperty, data.IdKonfiguracji);
			LoadProperty<string>(NaglowekNaDokumentachProperty, data.NaglowekNaDokumentach);
			LoadProperty<string>(StopkaNaDokumentachProperty, data.StopkaNaDokumentach);
			LoadProperty<byte[]>(LogoGraficzneProperty, data.LogoGraficzne == null ? null : data.LogoGraficzne.ToArray());
			OnFetched(data);
		}

		partial void OnFetched(DAL.hanKonfiguracjaLokalizacji data);
	}
}
