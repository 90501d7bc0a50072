using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magSpecyfikacjaPartiiDokumentus
	{
		/// <summary>Specyfikacja partii zapisanej pozycji dokumentu (dokument, pozycja, typ dokumentu).</summary>
		[Serializable]
		public class PozycjaDokumentuCriteria : CriteriaBase
		{
			public PozycjaDokumentuCriteria(long idDokumentu, long idPozycji, int? idTypuDokumentu)
				: base(typeof(magSpecyfikacjaPartiiDokumentus))
			{
				IdDokumentu = idDokumentu;
				IdPozycji = idPozycji;
				IdTypuDokumentu = idTypuDokumentu;
			}

			public long IdDokumentu { get; set; }
			public long IdPozycji { get; set; }
			public int? IdTypuDokumentu { get; set; }

			/// <summary>Czy wczytać z kartoteki partii numery i daty ważności partii specyfikacji.</summary>
			public bool PobierzPartiiPowiazane { get; set; }
		}

		/// <summary>Odczytuje asynchronicznie specyfikację partii pozycji jako listę-dziecko (do przypisania pozycji).</summary>
		public static void BeginGetChild(PozycjaDokumentuCriteria criteria, EventHandler<DataPortalResult<magSpecyfikacjaPartiiDokumentus>> handlercompleted)
		{
			DataPortal.BeginFetch<magSpecyfikacjaPartiiDokumentus>(criteria, (o, e) =>
			{
				if (e.Error == null && e.Object != null)
					e.Object.MarkAsChild();
				handlercompleted(o, e);
			});
		}

		private void DataPortal_Fetch(PozycjaDokumentuCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				Load(ctx.magSpecyfikacjaPartiiDokumentus.Where(s => s.IdDokumentu == criteria.IdDokumentu && s.IdPozycji == criteria.IdPozycji).ToList());
				if (!criteria.PobierzPartiiPowiazane)
					return;
				foreach (magSpecyfikacjaPartiiDokumentu specyfikacja in this.Where(s => s.IdPartii.HasValue))
				{
					long idPartii = specyfikacja.IdPartii.Value;
					var partia = ctx.magPartias.Where(p => p.IdPartii == idPartii).Select(p => new { p.NumerPartii, p.DataWaznosci }).FirstOrDefault();
					if (partia == null)
						continue;
					magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(specyfikacja, partia.NumerPartii);
					magSpecyfikacjaPartiiDokumentu.DataWaznosciProperty.Load(specyfikacja, partia.DataWaznosci);
				}
			}
		}
	}
}
