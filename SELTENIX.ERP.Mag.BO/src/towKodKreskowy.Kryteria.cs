using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towKodKreskowy
	{
		public partial class KodKreskowyCriteria
		{
			/// <summary>Magazyn dokumentu, dla którego kod jest czytany.</summary>
			public long? IdLokalizacji { get; set; }

			/// <summary>Nazwa zakresu (edytora), z którego kod jest czytany.</summary>
			public string ScopeDisctinctName { get; set; }

			private List<long> _partieWykluczone;
			/// <summary>Partie wybrane już na dokumencie w całości (do pominięcia).</summary>
			public List<long> PartieWykluczone
			{
				get { return _partieWykluczone ?? (_partieWykluczone = new List<long>()); }
				set { _partieWykluczone = value; }
			}
		}
	}
}
