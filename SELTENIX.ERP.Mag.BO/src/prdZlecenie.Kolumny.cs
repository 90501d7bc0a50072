using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Production order: its columns, warehouse and lines, saved with the table's procedures.
	/// </summary>
	public partial class prdZlecenie
	{
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(prdZlecenie), new BusinessPropertyInfo<string>("Numer"));
		public System.DateTime DataWystawienia
		{
			get { return GetProperty<System.DateTime>(DataWystawieniaProperty); }
			set { SetProperty<System.DateTime>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.DateTime> DataWystawieniaProperty = RegisterBusinessProperty<System.DateTime>(typeof(prdZlecenie), new BusinessPropertyInfo<System.DateTime>("DataWystawienia"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(prdZlecenie), new BusinessPropertyInfo<string>("Uwagi"));
		public System.Nullable<long> IdLokalizacji
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(prdZlecenie), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacji"));
		public System.DateTime DataWydaniaSkladnikow
		{
			get { return GetProperty<System.DateTime>(DataWydaniaSkladnikowProperty); }
			set { SetProperty<System.DateTime>(DataWydaniaSkladnikowProperty, value); }
		}
		public static BusinessPropertyInfo<System.DateTime> DataWydaniaSkladnikowProperty = RegisterBusinessProperty<System.DateTime>(typeof(prdZlecenie), new BusinessPropertyInfo<System.DateTime>("DataWydaniaSkladnikow"));
		public System.DateTime DataPrzyjeciaProduktow
		{
			get { return GetProperty<System.DateTime>(DataPrzyjeciaProduktowProperty); }
			set { SetProperty<System.DateTime>(DataPrzyjeciaProduktowProperty, value); }
		}
		public static BusinessPropertyInfo<System.DateTime> DataPrzyjeciaProduktowProperty = RegisterBusinessProperty<System.DateTime>(typeof(prdZlecenie), new BusinessPropertyInfo<System.DateTime>("DataPrzyjeciaProduktow"));
		public string MiejsceWystawienia
		{
			get { return GetProperty<string>(MiejsceWystawieniaProperty); }
			set { SetProperty<string>(MiejsceWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejsceWystawieniaProperty = RegisterBusinessProperty<string>(typeof(prdZlecenie), new BusinessPropertyInfo<string>("MiejsceWystawienia"));
		public string Wystawil
		{
			get { return GetProperty<string>(WystawilProperty); }
			set { SetProperty<string>(WystawilProperty, value); }
		}
		public static BusinessPropertyInfo<string> WystawilProperty = RegisterBusinessProperty<string>(typeof(prdZlecenie), new BusinessPropertyInfo<string>("Wystawil"));
		public System.Nullable<decimal> WartoscRw
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscRwProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscRwProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscRwProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(prdZlecenie), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscRw"));
		public System.Nullable<decimal> WartoscPw
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscPwProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscPwProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscPwProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(prdZlecenie), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscPw"));
		public System.Nullable<long> IdPracownika
		{
			get { return GetProperty<System.Nullable<long>>(IdPracownikaProperty); }
			set { SetProperty<System.Nullable<long>>(IdPracownikaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPracownikaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(prdZlecenie), new BusinessPropertyInfo<System.Nullable<long>>("IdPracownika"));
		public System.Nullable<long> IdPlanu
		{
			get { return GetProperty<System.Nullable<long>>(IdPlanuProperty); }
			set { SetProperty<System.Nullable<long>>(IdPlanuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPlanuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(prdZlecenie), new BusinessPropertyInfo<System.Nullable<long>>("IdPlanu"));

		/// <summary>Nazwa magazynu zlecenia (wyświetlana).</summary>
		public string NazwaLokalizacji
		{
			get { return GetProperty<string>(NazwaLokalizacjiProperty); }
			set { SetProperty<string>(NazwaLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaLokalizacjiProperty = RegisterBusinessProperty<string>(typeof(prdZlecenie), new BusinessPropertyInfo<string>("NazwaLokalizacji"));

		public prdZleceniePozycjas prdZleceniePozycjas
		{
			get
			{
				if (IsNew && ReadProperty(prdZleceniePozycjasProperty) == null)
					LoadProperty(prdZleceniePozycjasProperty, prdZleceniePozycjas.NewChild());
				return ChildList(prdZleceniePozycjasProperty, prdZleceniePozycjas.NewChild, ctx => prdZleceniePozycjas.GetChild(ctx.prdZleceniePozycjas.Where(p => p.IdZlecenia == IdZlecenia)));
			}
		}
		public static BusinessPropertyInfo<prdZleceniePozycjas> prdZleceniePozycjasProperty = RegisterBusinessProperty<prdZleceniePozycjas>(typeof(prdZlecenie), new BusinessPropertyInfo<prdZleceniePozycjas>("prdZleceniePozycjas"));

		/// <summary>Columns, warehouse name and lines of the order as read.</summary>
		private void WczytajKolumny(DAL.prdZlecenie data)
		{
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<System.DateTime>(DataWystawieniaProperty, data.DataWystawienia);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<System.DateTime>(DataWydaniaSkladnikowProperty, data.DataWydaniaSkladnikow);
			LoadProperty<System.DateTime>(DataPrzyjeciaProduktowProperty, data.DataPrzyjeciaProduktow);
			LoadProperty<string>(MiejsceWystawieniaProperty, data.MiejsceWystawienia);
			LoadProperty<string>(WystawilProperty, data.Wystawil);
			LoadProperty<System.Nullable<decimal>>(WartoscRwProperty, data.WartoscRw);
			LoadProperty<System.Nullable<decimal>>(WartoscPwProperty, data.WartoscPw);
			LoadProperty<System.Nullable<long>>(IdPracownikaProperty, data.IdPracownika);
			LoadProperty<System.Nullable<long>>(IdPlanuProperty, data.IdPlanu);
			if (data.magLokalizacja != null)
				LoadProperty<string>(NazwaLokalizacjiProperty, data.magLokalizacja.Nazwa);
			LoadProperty(prdZleceniePozycjasProperty, prdZleceniePozycjas.GetChild(data.prdZleceniePozycjas));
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
			System.Nullable<long> idzlecenia = null;
			ctx.addprdZlecenie(ref idzlecenia, Numer, DataWystawienia, IdTypuDokumentu, Uwagi, IdLokalizacji, DataWydaniaSkladnikow, DataPrzyjeciaProduktow, MiejsceWystawienia, Wystawil, WartoscRw, WartoscPw, IdPracownika, IdPlanu, Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdZleceniaProperty, idzlecenia.Value);
			ZapiszPozycje(ctx);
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
				ctx.updateprdZlecenie(IdZlecenia, Numer, DataWystawienia, IdTypuDokumentu, Uwagi, IdLokalizacji, DataWydaniaSkladnikow, DataPrzyjeciaProduktow, MiejsceWystawienia, Wystawil, WartoscRw, WartoscPw, IdPracownika, IdPlanu, Ops.CurrentSession.UserIdInt);
			ZapiszPozycje(ctx);
		}

		private void ZapiszPozycje(DAL.DaLinqDataContext ctx)
		{
			prdZleceniePozycjas pozycje = ReadProperty(prdZleceniePozycjasProperty);
			if (pozycje == null)
				return;
			foreach (prdZleceniePozycja p in pozycje)
				p.IdZlecenia = IdZlecenia;
			pozycje.Save(ctx);
		}
	}
}
