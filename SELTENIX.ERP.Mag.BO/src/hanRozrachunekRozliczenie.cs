//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanRozrachunekRozliczenie
// The settlement of a document's receivable or payable against the partner's other settlements
// (hanRozrachunek, joined by hanTransakcja): one line per settlement that the document's editor
// offers, ticked (Rozlicz) when the document settles it.
//---------------------------------------------------------------------------
using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>Rozliczenie rozrachunku dokumentu z innymi rozrachunkami podmiotu.</summary>
	[Serializable]
	public partial class hanRozrachunekRozliczenie : BusinessBase<hanRozrachunekRozliczenie>
	{
		public hanRozrachunekRozliczenie()
		{
			LoadProperty(PozycjeRozliczeniaProperty, new PozycjeRozliczeniaList());
			MarkAsChild();
		}

		/// <summary>Rozrachunki podmiotu, z którymi dokument może się rozliczyć.</summary>
		public PozycjeRozliczeniaList PozycjeRozliczenia
		{
			get { return GetProperty(PozycjeRozliczeniaProperty); }
		}
		public static BusinessPropertyInfo<PozycjeRozliczeniaList> PozycjeRozliczeniaProperty = RegisterBusinessProperty(new BusinessPropertyInfo<PozycjeRozliczeniaList>("PozycjeRozliczenia"));

		private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(typeof(hanRozrachunekRozliczenie), info);
		}
	}

	/// <summary>Pozycje rozliczenia.</summary>
	[Serializable]
	public partial class PozycjeRozliczeniaList : BusinessListBase<PozycjeRozliczeniaList, PozycjaRozliczenia>
	{
		public PozycjeRozliczeniaList()
		{
			AllowNew = true;
			MarkAsChild();
		}

		protected override object AddNewCore()
		{
			var item = new PozycjaRozliczenia();
			Add(item);
			return item;
		}
	}

	/// <summary>Rozrachunek podmiotu w rozliczeniu dokumentu: czy dokument go rozlicza.</summary>
	[Serializable]
	public partial class PozycjaRozliczenia : BusinessBase<PozycjaRozliczenia>
	{
		public PozycjaRozliczenia()
		{
			MarkAsChild();
		}

		public long IdRozrachunku
		{
			get { return GetProperty(IdRozrachunkuProperty); }
			set { SetProperty(IdRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdRozrachunkuProperty = RegisterBusinessProperty(new BusinessPropertyInfo<long>("IdRozrachunku"));

		/// <summary>Czy dokument rozlicza ten rozrachunek.</summary>
		public bool? Rozlicz
		{
			get { return GetProperty(RozliczProperty); }
			set { SetProperty(RozliczProperty, value); }
		}
		public static BusinessPropertyInfo<bool?> RozliczProperty = RegisterBusinessProperty(new BusinessPropertyInfo<bool?>("Rozlicz"));

		protected override object GetIdValue()
		{
			return IdRozrachunku;
		}

		private static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(typeof(PozycjaRozliczenia), info);
		}
	}

	public partial class hanDokumentHandlowy
	{
		/// <summary>Rozliczenie rozrachunku dokumentu (pozycje wypełnia edytor rozliczeń dokumentu).</summary>
		public hanRozrachunekRozliczenie hanRozrachunekRozliczenie
		{
			get
			{
				if (ReadProperty(hanRozrachunekRozliczenieProperty) == null)
					LoadProperty(hanRozrachunekRozliczenieProperty, new hanRozrachunekRozliczenie());
				return GetProperty(hanRozrachunekRozliczenieProperty);
			}
		}
		public static BusinessPropertyInfo<hanRozrachunekRozliczenie> hanRozrachunekRozliczenieProperty = RegisterBusinessProperty<hanRozrachunekRozliczenie>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<hanRozrachunekRozliczenie>("hanRozrachunekRozliczenie"));
	}

	/// <summary>Polecenia na dokumentach handlowych.</summary>
	public static partial class DokumentHandlowy
	{
		/// <summary>
		/// Usuwa dokument handlowy, a z nim (gdy wskazano) jego dokumenty magazynowe i dokumenty płatności, w jednej
		/// transakcji.
		/// </summary>
		[Serializable]
		public partial class Usun : CommandBase
		{
			private readonly long idDokumentu;
			private readonly bool usunMagazynowe;
			private readonly bool usunFinansowe;

			public Usun(long idDokumentu, bool usunMagazynowe, bool usunFinansowe)
			{
				this.idDokumentu = idDokumentu;
				this.usunMagazynowe = usunMagazynowe;
				this.usunFinansowe = usunFinansowe;
			}

			protected override void DataPortal_Execute()
			{
				using (var tr = new System.Transactions.TransactionScope())
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					if (usunMagazynowe)
						foreach (var ma in System.Linq.Enumerable.ToList(System.Linq.Queryable.Where(ctx.magDokumentMagazynowys, m => m.IdDokumentuHandlowego == idDokumentu)))
							ctx.deletemagDokumentMagazynowy(ma.IdDokumentu, ma.WersjaRekordu);
					if (usunFinansowe)
						ctx.hanDokumentFinansowys.DeleteAllOnSubmit(System.Linq.Queryable.Where(ctx.hanDokumentFinansowys, f => f.IdDokumentuHandlowego == idDokumentu));
					ctx.hanDokumentHandlowys.DeleteOnSubmit(System.Linq.Queryable.Single(ctx.hanDokumentHandlowys, d => d.IdDokumentu == idDokumentu));
					ctx.SubmitChanges();
					tr.Complete();
				}
			}
		}
	}
}
