using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towKodKreskowy
	{
		/// <summary>
		/// Kod (wariant) do odczytu: wskazany przez IdWariantu (IdKodu), a bez niego - po tekście kodu
		/// kreskowego. ScopeType i IdTypuDokumentu mówią, dla jakiego dokumentu kod jest czytany.
		/// Odczytany obiekt ma te kryteria w polu criteria, a w nich kategorię parametrów wariantu
		/// z jego wartościami (parKategoria).
		/// </summary>
		[Serializable]
		public partial class KodKreskowyCriteria : CriteriaBase
		{
			public KodKreskowyCriteria(string kodKreskowy)
				: base(typeof(towKodKreskowy))
			{
				KodKreskowy = kodKreskowy;
			}

			public string KodKreskowy { get; private set; }
			public string ScopeType { get; set; }
			public long? IdWariantu { get; set; }
			public int? IdTypuDokumentu { get; set; }
			public SELTENIX.ERP.Par.BO.parKategoria parKategoria { get; set; }
		}

		private void DataPortal_Fetch(KodKreskowyCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				DAL.towKodKreskowy row = criteria.IdWariantu.HasValue
					? ctx.towKodKreskowys.Single(p => p.IdKodu == criteria.IdWariantu.Value)
					: ctx.towKodKreskowys.Single(p => p.KodKreskowy == criteria.KodKreskowy);
				DataPortal_Fetch(row);
				UzupelnijKryteria(ctx, criteria);
				UzupelnijKryteriaDokumentu(ctx, row, criteria);
			}
			criteria.parKategoria = SELTENIX.ERP.Par.BO.parKategoria.Get(new SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria(SELTENIX.ERP.Par.BO.TablicaEnum.TowaryKodyKreskowe, IdKodu));
			this.criteria = criteria;
		}

		/// <summary>
		/// Wartości parametrów wariantu jako tekst (parKategoria.PobierzParametry()); nie zapisywane z kodem.
		/// </summary>
		public string Parametry
		{
			get { return GetProperty(ParametryProperty); }
			set { SetProperty(ParametryProperty, value); }
		}
		public static BusinessPropertyInfo<string> ParametryProperty = RegisterBusinessProperty<string>(typeof(towKodKreskowy), new BusinessPropertyInfo<string>("Parametry"));
	}
}
