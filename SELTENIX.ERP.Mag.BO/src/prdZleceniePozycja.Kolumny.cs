using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Production order line: its product, recipe, unit and costs, saved with the table's procedures.
	/// </summary>
	public partial class prdZleceniePozycja
	{
		/// <summary>
		/// Nowa pozycja zlecenia jako dziecko (listy pozycji).
		/// </summary>
		public static prdZleceniePozycja NewChild()
		{
			prdZleceniePozycja obj = new prdZleceniePozycja();
			obj.LoadProperty(prdInterKosztPozycjiZleceniasProperty, prdInterKosztPozycjiZlecenias.NewChild());
			obj.MarkAsChild();
			return obj;
		}

		public System.Nullable<System.DateTime> DataWaznosci
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataWaznosciProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataWaznosciProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataWaznosciProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataWaznosci"));
		public System.Nullable<decimal> KosztDodatkowy
		{
			get { return GetProperty<System.Nullable<decimal>>(KosztDodatkowyProperty); }
			set { SetProperty<System.Nullable<decimal>>(KosztDodatkowyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KosztDodatkowyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<System.Nullable<decimal>>("KosztDodatkowy"));
		public System.Nullable<decimal> IloscWJednostcePodstawowej
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscWJednostcePodstawowejProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<System.Nullable<decimal>>("IloscWJednostcePodstawowej"));
		public System.Nullable<decimal> Przelicznik
		{
			get { return GetProperty<System.Nullable<decimal>>(PrzelicznikProperty); }
			set { SetProperty<System.Nullable<decimal>>(PrzelicznikProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> PrzelicznikProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<System.Nullable<decimal>>("Przelicznik"));
		public System.Nullable<long> IdKoduKreskowego
		{
			get { return GetProperty<System.Nullable<long>>(IdKoduKreskowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdKoduKreskowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKoduKreskowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<System.Nullable<long>>("IdKoduKreskowego"));

		/// <summary>Symbol jednostki pozycji (wyświetlany).</summary>
		public string NazwaJednostki
		{
			get { return GetProperty<string>(NazwaJednostkiProperty); }
			set { SetProperty<string>(NazwaJednostkiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaJednostkiProperty = RegisterBusinessProperty<string>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<string>("NazwaJednostki"));

		/// <summary>Nazwa produktu (wyświetlana).</summary>
		public string NazwaProduktu
		{
			get { return GetProperty<string>(NazwaProduktuProperty); }
			set { SetProperty<string>(NazwaProduktuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProduktuProperty = RegisterBusinessProperty<string>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<string>("NazwaProduktu"));

		/// <summary>Nazwa receptury (wyświetlana).</summary>
		public string NazwaReceptury
		{
			get { return GetProperty<string>(NazwaRecepturyProperty); }
			set { SetProperty<string>(NazwaRecepturyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaRecepturyProperty = RegisterBusinessProperty<string>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<string>("NazwaReceptury"));

		/// <summary>Produkt pozycji; ustawienie przepisuje jego nazwę na pozycję.</summary>
		public towTowar towProdukt
		{
			get { return Related(towProduktProperty, IdProduktu > 0 ? (object)IdProduktu : null, () => towTowar.GetChild(IdProduktu)); }
			set
			{
				SetProperty(towProduktProperty, value);
				NazwaProduktu = value == null ? null : value.Nazwa;
			}
		}
		public static BusinessPropertyInfo<towTowar> towProduktProperty = RegisterBusinessProperty<towTowar>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<towTowar>("towProdukt"));

		/// <summary>Receptura pozycji; ustawienie przepisuje jej nazwę na pozycję.</summary>
		public towReceptura towReceptura
		{
			get { return GetProperty(towRecepturaProperty); }
			set
			{
				SetProperty(towRecepturaProperty, value);
				NazwaReceptury = value == null ? null : value.NazwaReceptury;
			}
		}
		public static BusinessPropertyInfo<towReceptura> towRecepturaProperty = RegisterBusinessProperty<towReceptura>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<towReceptura>("towReceptura"));

		/// <summary>Koszty usług receptury na tej pozycji.</summary>
		public prdInterKosztPozycjiZlecenias prdInterKosztPozycjiZlecenias
		{
			get { return ChildList(prdInterKosztPozycjiZleceniasProperty, prdInterKosztPozycjiZlecenias.NewChild, ctx => prdInterKosztPozycjiZlecenias.GetChild(ctx.prdInterKosztPozycjiZlecenias.Where(p => p.IdZleceniePozycja == IdPozycji))); }
		}
		public static BusinessPropertyInfo<prdInterKosztPozycjiZlecenias> prdInterKosztPozycjiZleceniasProperty = RegisterBusinessProperty<prdInterKosztPozycjiZlecenias>(typeof(prdZleceniePozycja), new BusinessPropertyInfo<prdInterKosztPozycjiZlecenias>("prdInterKosztPozycjiZlecenias"));

		/// <summary>Columns, names, recipe and costs of the line as read.</summary>
		private void WczytajKolumny(DAL.prdZleceniePozycja data)
		{
			LoadProperty<System.Nullable<System.DateTime>>(DataWaznosciProperty, data.DataWaznosci);
			LoadProperty<System.Nullable<decimal>>(KosztDodatkowyProperty, data.KosztDodatkowy);
			LoadProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty, data.IloscWJednostcePodstawowej);
			LoadProperty<System.Nullable<decimal>>(PrzelicznikProperty, data.Przelicznik);
			LoadProperty<System.Nullable<long>>(IdKoduKreskowegoProperty, data.IdKoduKreskowego);
			if (ReadProperty(towJednostkaMiaryProperty) != null)
				LoadProperty<string>(NazwaJednostkiProperty, ReadProperty(towJednostkaMiaryProperty).NazwaJednostki);
			if (data.towProdukt != null)
				LoadProperty<string>(NazwaProduktuProperty, data.towProdukt.Nazwa);
			if (data.towReceptura != null)
			{
				LoadProperty(towRecepturaProperty, towReceptura.GetChild(data.towReceptura));
				LoadProperty<string>(NazwaRecepturyProperty, data.towReceptura.NazwaReceptury);
			}
			LoadProperty(prdInterKosztPozycjiZleceniasProperty, prdInterKosztPozycjiZlecenias.GetChild(data.prdInterKosztPozycjiZlecenias));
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
			ctx.addprdZleceniePozycja(ref idpozycji, IdZlecenia, IdProduktu, IdReceptury, Ilosc, DataWaznosci, NumerPartii, KosztDodatkowy, IdJednostkiMiary, IloscWJednostcePodstawowej, Przelicznik, IdKoduKreskowego, Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdPozycjiProperty, idpozycji.Value);
			ZapiszKoszty(ctx);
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
				ctx.updateprdZleceniePozycja(IdPozycji, IdZlecenia, IdProduktu, IdReceptury, Ilosc, DataWaznosci, NumerPartii, KosztDodatkowy, IdJednostkiMiary, IloscWJednostcePodstawowej, Przelicznik, IdKoduKreskowego, Ops.CurrentSession.UserIdInt);
			ZapiszKoszty(ctx);
		}

		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.deleteprdZleceniePozycja(IdPozycji);
			}
			else
				_Ctx.deleteprdZleceniePozycja(IdPozycji);
		}

		private void ZapiszKoszty(DAL.DaLinqDataContext ctx)
		{
			prdInterKosztPozycjiZlecenias koszty = ReadProperty(prdInterKosztPozycjiZleceniasProperty);
			if (koszty == null)
				return;
			foreach (prdInterKosztPozycjiZlecenia k in koszty)
				k.IdZleceniePozycja = IdPozycji;
			koszty.Save(ctx);
		}
	}
}
