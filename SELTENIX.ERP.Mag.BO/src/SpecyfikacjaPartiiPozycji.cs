using System;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanPozycjaDokumentuHandlowego
	{
		/// <summary>
		/// Specyfikacja partii (wariantów) pozycji; zapisywana po zapisie pozycji, z jej identyfikatorem i dokumentem.
		/// </summary>
		public magSpecyfikacjaPartiiDokumentus magSpecyfikacjaPartiiDokumentus
		{
			get { return ChildList(magSpecyfikacjaPartiiDokumentusProperty, magSpecyfikacjaPartiiDokumentus.NewChild, ctx => magSpecyfikacjaPartiiDokumentus.GetChild(ctx.magSpecyfikacjaPartiiDokumentus.Where(s => s.IdPozycji == IdPozycji && s.IdDokumentu == IdDokumentu))); }
			set { SetProperty(magSpecyfikacjaPartiiDokumentusProperty, value); }
		}
		public static BusinessPropertyInfo<magSpecyfikacjaPartiiDokumentus> magSpecyfikacjaPartiiDokumentusProperty = RegisterBusinessProperty<magSpecyfikacjaPartiiDokumentus>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<magSpecyfikacjaPartiiDokumentus>("magSpecyfikacjaPartiiDokumentus"));

		/// <summary>Indeks towaru zapisany na pozycji.</summary>
		public string IndeksTowaru
		{
			get { return Indeks; }
			set { Indeks = value; }
		}

		/// <summary>Nazwa towaru pozycji (nadana, inaczej z kartoteki; nazwa pozycji może się od niej różnić); ustawienie nadaje ją też pozycji.</summary>
		public string NazwaTowaru
		{
			get { var nadana = GetProperty(NazwaTowaruProperty); return !string.IsNullOrEmpty(nadana) ? nadana : (towTowar == null ? null : towTowar.Nazwa); }
			set
			{
				SetProperty(NazwaTowaruProperty, value);
				Nazwa = value;
			}
		}
		public static BusinessPropertyInfo<string> NazwaTowaruProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaDokumentuHandlowego), new BusinessPropertyInfo<string>("NazwaTowaru"));

		partial void OnCreate()
		{
			LoadProperty(magSpecyfikacjaPartiiDokumentusProperty, magSpecyfikacjaPartiiDokumentus.NewChild());
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszSpecyfikacjePartii(ctx);
			ZapiszDateVAT(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszSpecyfikacjePartii(ctx);
			ZapiszDateVAT(ctx);
		}

		private void ZapiszSpecyfikacjePartii(DAL.DaLinqDataContext ctx)
		{
			magSpecyfikacjaPartiiDokumentus specyfikacje = ReadProperty(magSpecyfikacjaPartiiDokumentusProperty);
			if (specyfikacje == null)
				return;
			foreach (magSpecyfikacjaPartiiDokumentu s in specyfikacje)
			{
				s.IdPozycji = IdPozycji;
				s.IdDokumentu = IdDokumentu;
			}
			specyfikacje.Save(ctx);
		}
	}

	public partial class hanPozycjaZamowienia
	{
		/// <summary>
		/// Specyfikacja partii (wariantów) pozycji; zapisywana po zapisie pozycji, z jej identyfikatorem i dokumentem.
		/// </summary>
		public magSpecyfikacjaPartiiDokumentus magSpecyfikacjaPartiiDokumentus
		{
			get { return ChildList(magSpecyfikacjaPartiiDokumentusProperty, magSpecyfikacjaPartiiDokumentus.NewChild, ctx => magSpecyfikacjaPartiiDokumentus.GetChild(ctx.magSpecyfikacjaPartiiDokumentus.Where(s => s.IdPozycji == IdPozycji && s.IdDokumentu == IdZamowienia))); }
			set { SetProperty(magSpecyfikacjaPartiiDokumentusProperty, value); }
		}
		public static BusinessPropertyInfo<magSpecyfikacjaPartiiDokumentus> magSpecyfikacjaPartiiDokumentusProperty = RegisterBusinessProperty<magSpecyfikacjaPartiiDokumentus>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<magSpecyfikacjaPartiiDokumentus>("magSpecyfikacjaPartiiDokumentus"));

		/// <summary>Indeks towaru zapisany na pozycji.</summary>
		public string IndeksTowaru
		{
			get { return Indeks; }
			set { Indeks = value; }
		}

		/// <summary>Nazwa towaru pozycji (z kartoteki; nazwa pozycji może się od niej różnić).</summary>
		public string NazwaTowaru
		{
			get { return towTowar == null ? null : towTowar.Nazwa; }
			set { Nazwa = value; }
		}

		partial void OnCreate()
		{
			LoadProperty(magSpecyfikacjaPartiiDokumentusProperty, magSpecyfikacjaPartiiDokumentus.NewChild());
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszSpecyfikacjePartii(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszSpecyfikacjePartii(ctx);
		}

		private void ZapiszSpecyfikacjePartii(DAL.DaLinqDataContext ctx)
		{
			magSpecyfikacjaPartiiDokumentus specyfikacje = ReadProperty(magSpecyfikacjaPartiiDokumentusProperty);
			if (specyfikacje == null)
				return;
			foreach (magSpecyfikacjaPartiiDokumentu s in specyfikacje)
			{
				s.IdPozycji = IdPozycji;
				s.IdDokumentu = IdZamowienia;
			}
			specyfikacje.Save(ctx);
		}
	}

	public partial class magPozycjaDokumentuMagazynowego
	{
		/// <summary>
		/// Specyfikacja partii (wariantów) pozycji; zapisywana po zapisie pozycji, z jej identyfikatorem i dokumentem.
		/// </summary>
		public magSpecyfikacjaPartiiDokumentus magSpecyfikacjaPartiiDokumentus
		{
			get { return ChildList(magSpecyfikacjaPartiiDokumentusProperty, magSpecyfikacjaPartiiDokumentus.NewChild, ctx => magSpecyfikacjaPartiiDokumentus.GetChild(ctx.magSpecyfikacjaPartiiDokumentus.Where(s => s.IdPozycji == IdPozycji && s.IdDokumentu == IdDokumentuMagazynowego))); }
			set { SetProperty(magSpecyfikacjaPartiiDokumentusProperty, value); }
		}
		public static BusinessPropertyInfo<magSpecyfikacjaPartiiDokumentus> magSpecyfikacjaPartiiDokumentusProperty = RegisterBusinessProperty<magSpecyfikacjaPartiiDokumentus>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<magSpecyfikacjaPartiiDokumentus>("magSpecyfikacjaPartiiDokumentus"));

		/// <summary>Indeks towaru zapisany na pozycji.</summary>
		public string IndeksTowaru
		{
			get { return Indeks; }
			set { Indeks = value; }
		}

		/// <summary>Nazwa towaru pozycji (z kartoteki; nazwa pozycji może się od niej różnić).</summary>
		public string NazwaTowaru
		{
			get { return towTowar == null ? null : towTowar.Nazwa; }
		}

		partial void OnCreate()
		{
			LoadProperty(magSpecyfikacjaPartiiDokumentusProperty, magSpecyfikacjaPartiiDokumentus.NewChild());
		}

		partial void OnInserted(DAL.DaLinqDataContext ctx)
		{
			ZapiszSpecyfikacjePartii(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx)
		{
			ZapiszSpecyfikacjePartii(ctx);
		}

		private void ZapiszSpecyfikacjePartii(DAL.DaLinqDataContext ctx)
		{
			magSpecyfikacjaPartiiDokumentus specyfikacje = ReadProperty(magSpecyfikacjaPartiiDokumentusProperty);
			if (specyfikacje == null)
				return;
			foreach (magSpecyfikacjaPartiiDokumentu s in specyfikacje)
			{
				s.IdPozycji = IdPozycji;
				s.IdDokumentu = IdDokumentuMagazynowego;
			}
			specyfikacje.Save(ctx);
		}
	}
}
