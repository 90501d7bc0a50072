using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magRozliczenieOpakowan
	{
		/// <summary>Rozliczenie opakowań dokumentu magazynowego (wydania - rodzaj 0, przyjęcia - rodzaj 1).</summary>
		[Serializable]
		public class DokumentMagazynowyCriteria : CriteriaBase
		{
			/// <summary>Rodzaj dokumentu: 0 wydanie, 1 przyjęcie (parzystość typu dokumentu).</summary>
			public int Rodzaj { get; private set; }
			public long IdDokumentuMagazynowego { get; private set; }

			public DokumentMagazynowyCriteria(int rodzaj, long idDokumentuMagazynowego)
				: base(typeof(magRozliczenieOpakowan))
			{
				Rodzaj = rodzaj;
				IdDokumentuMagazynowego = idDokumentuMagazynowego;
			}
		}

		private void DataPortal_Fetch(DokumentMagazynowyCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				var data = ctx.magRozliczenieOpakowans.FirstOrDefault(p => p.IdDokumentuMagazynowego == criteria.IdDokumentuMagazynowego);
				if (data != null)
				{
					DataPortal_Fetch(data);
					return;
				}
			}
			LoadProperty<int?>(IdTypuDokumentuProperty, (int)TypDokumentuEnum.RozliczenieOpakowan);
			LoadProperty<long?>(IdDokumentuMagazynowegoProperty, criteria.IdDokumentuMagazynowego);
			ValidationRules.CheckRules();
		}
	}
}

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magRozliczenieOpakowan
	{
		[NotUndoable]
		private magDokumentMagazynowy _dokumentMagazynowy;

		/// <summary>Dokument magazynowy, którego pozycje rozlicza (ustawiany, gdy rozliczenie dostaje dokument).</summary>
		public magDokumentMagazynowy DokumentMagazynowy
		{
			get { return _dokumentMagazynowy; }
			set { _dokumentMagazynowy = value; }
		}

		/// <summary>
		/// Zapisuje rozliczenie w kontekście zapisu dokumentu magazynowego <paramref name="idDokumentuMagazynowego"/>; nowe
		/// rozliczenie bez pozycji nie jest zapisywane.
		/// </summary>
		internal void ZapiszZDokumentemMagazynowym(DAL.DaLinqDataContext ctx, long idDokumentuMagazynowego)
		{
			magPozycjaRozliczeniaOpakowans pozycje = ReadProperty(magPozycjaRozliczeniaOpakowansProperty);
			if (IsNew && (pozycje == null || pozycje.Count == 0))
				return;
			if (IdDokumentuMagazynowego != idDokumentuMagazynowego)
				IdDokumentuMagazynowego = idDokumentuMagazynowego;
			if (!IsDirty)
				return;
			if (IsNew)
				Insert(ctx);
			else
				Update(ctx);
			MarkOld();
		}

		/// <summary>
		/// Dodaje pozycje opakowań zwrotnych dla pozycji dokumentu magazynowego jeszcze nierozliczonych (z jednostką miary):
		/// po pozycji na każde opakowanie jej jednostki, powiązanej z pozycją dokumentu; ilość opakowań (mnożnik razy ilość
		/// pozycji) idzie jako wydana na dokumentach o parzystym typie, a jako przyjęta na pozostałych.
		/// </summary>
		public void RozliczPozycje(List<magPozycjaRozliczeniaOpakowans.DALOpakowanie> opakowania)
		{
			if (DokumentMagazynowy == null)
				return;
			foreach (magPozycjaDokumentuMagazynowego pozycja in DokumentMagazynowy.magPozycjaDokumentuMagazynowegos)
			{
				if (!pozycja.IdJednostkiMiary.HasValue || pozycja.PozycjeRozliczeniaOpakowan != null)
					continue;
				pozycja.PozycjeRozliczeniaOpakowan = new List<magPozycjaRozliczeniaOpakowan>();
				foreach (var opakowanie in opakowania.Where(o => o.IdJednostkiMiaryTowaru == pozycja.IdJednostkiMiary))
				{
					magPozycjaRozliczeniaOpakowan poz = magPozycjaRozliczeniaOpakowans.DodajPozycjeRozliczeniaOpakowan(opakowanie);
					if (!pozycja.IsNew)
						poz.IdPozycjiDokumentuMagazynowego = pozycja.IdPozycji;
					poz.IdLokalizacjiMagazynu = pozycja.IdLokalizacjiMagazynu ?? DokumentMagazynowy.IdLokalizacji;
					decimal ilosc = (poz.Mnoznik ?? 1) * (pozycja.Ilosc ?? 0);
					if (DokumentMagazynowy.IdTypuDokumentu % 2 == 0)
						poz.Wydano = ilosc;
					else
						poz.Przyjeto = ilosc;
					pozycja.PozycjeRozliczeniaOpakowan.Add(poz);
				}
			}
		}
	}
}
