using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentFinansowy
	{
		[NonSerialized]
		[NotUndoable]
		private wspDokumentEdytowany _DokumentEdytowany;
		/// <summary>Zapis roboczy edytowanego dokumentu, jeśli jest; nie zapisywany.</summary>
		public wspDokumentEdytowany DokumentEdytowany
		{
			get { return _DokumentEdytowany; }
			set { _DokumentEdytowany = value; }
		}

		[NotUndoable]
		private Guid _GUID;
		/// <summary>Identyfikator edycji dokumentu; nadawany przy pierwszym odczycie.</summary>
		public Guid GUID
		{
			get
			{
				if (_GUID == Guid.Empty) _GUID = Guid.NewGuid();
				return _GUID;
			}
		}

		/// <summary>Pozycje dokumentu finansowego są rozliczeniami, nie pozycjami towarowymi: brak pozycji dokumentu.</summary>
		IEnumerable<IPozycjaDokumentu> IDokument.PozycjeDokumentu
		{
			get { return Enumerable.Empty<IPozycjaDokumentu>(); }
		}
	}
}
