using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class wspDokumentEdytowany
	{
		/// <summary>
		/// Odczytuje dokument zapisany w trakcie edycji (kolumna Dane: obiekt dokumentu zserializowany jak
		/// w pliku dokumentu tymczasowego) o identyfikatorze <see cref="UIDDokumentu"/>.
		/// </summary>
		[Serializable]
		public class PobierzDokumentCommand : CommandBase
		{
			public PobierzDokumentCommand(Guid uidDokumentu)
			{
				UIDDokumentu = uidDokumentu;
			}

			public Guid UIDDokumentu { get; private set; }

			/// <summary>Odczytany dokument.</summary>
			public IBusinessElement Dokument { get; private set; }

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DAL.wspDokumentEdytowany wiersz = ctx.wspDokumentEdytowanys.Where(d => d.UIDDokumentu == UIDDokumentu).Single();
					using (var dane = new MemoryStream(DalBinary.Bytes(wiersz.Dane)))
						Dokument = (IBusinessElement)new BinaryFormatter().Deserialize(dane);
				}
			}
		}

		/// <summary>Usuwa dokument zapisany w trakcie edycji (z jego pozycjami) o identyfikatorze <see cref="UIDDokumentu"/>.</summary>
		[Serializable]
		public class AnulujDokumentCommand : CommandBase
		{
			public AnulujDokumentCommand(Guid uidDokumentu)
			{
				UIDDokumentu = uidDokumentu;
			}

			public Guid UIDDokumentu { get; private set; }

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					var dokumenty = ctx.wspDokumentEdytowanys.Where(d => d.UIDDokumentu == UIDDokumentu).ToList();
					foreach (DAL.wspDokumentEdytowany d in dokumenty)
						ctx.wspPozycjaDokumentuEdytowanegos.DeleteAllOnSubmit(d.wspPozycjaDokumentuEdytowanegos);
					ctx.wspDokumentEdytowanys.DeleteAllOnSubmit(dokumenty);
					ctx.SubmitChanges();
				}
			}
		}

		/// <summary>Odczytuje asynchronicznie dokument zapisany w trakcie edycji.</summary>
		public static void BeginPobierzDokument(Guid uidDokumentu, EventHandler<DataPortalResult<PobierzDokumentCommand>> handler)
		{
			DataPortal.BeginExecute<PobierzDokumentCommand>(new PobierzDokumentCommand(uidDokumentu), handler);
		}

		/// <summary>Usuwa asynchronicznie dokument zapisany w trakcie edycji.</summary>
		public static void BeginUsunDokument(Guid uidDokumentu, EventHandler<DataPortalResult<AnulujDokumentCommand>> handler)
		{
			DataPortal.BeginExecute<AnulujDokumentCommand>(new AnulujDokumentCommand(uidDokumentu), handler);
		}
	}
}
