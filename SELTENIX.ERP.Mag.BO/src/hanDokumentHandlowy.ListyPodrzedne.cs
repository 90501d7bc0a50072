using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>Odpisy dokumentu na fundusze promocji.</summary>
		public hanOdpisNaFunduszPromocjis hanOdpisNaFunduszPromocjis
		{
			get { return ChildList(hanOdpisNaFunduszPromocjisProperty, hanOdpisNaFunduszPromocjis.NewChild, ctx => hanOdpisNaFunduszPromocjis.GetChild(ctx.hanOdpisNaFunduszPromocjis.Where(p => p.IdDokumentu == IdDokumentu))); }
		}
		public static BusinessPropertyInfo<hanOdpisNaFunduszPromocjis> hanOdpisNaFunduszPromocjisProperty = RegisterBusinessProperty<hanOdpisNaFunduszPromocjis>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<hanOdpisNaFunduszPromocjis>("hanOdpisNaFunduszPromocjis"));

		/// <summary>Rozliczenie opakowań dokumentu jako lista (żadne albo jedno: <see cref="RozliczenieOpakowan"/>) dla listy jego pozycji w edytorze.</summary>
		public List<magRozliczenieOpakowan> magRozliczenieOpakowans
		{
			get
			{
				magRozliczenieOpakowan rozliczenie = RozliczenieOpakowan;
				return rozliczenie == null ? new List<magRozliczenieOpakowan>() : new List<magRozliczenieOpakowan> { rozliczenie };
			}
		}
	}
}
