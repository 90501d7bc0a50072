using System;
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

		/// <summary>
		/// Pobiera asynchronicznie rozliczenie opakowań dokumentu magazynowego; dokument bez rozliczenia dostaje nowe
		/// (niezapisane) rozliczenie z tym dokumentem.
		/// </summary>
		public static void BeginGet(DokumentMagazynowyCriteria criteria, EventHandler<DataPortalResult<magRozliczenieOpakowan>> handlercompleted)
		{
			DataPortal.BeginFetch<magRozliczenieOpakowan>(criteria, handlercompleted);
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
			MarkNew();
			ValidationRules.CheckRules();
		}
	}
}
