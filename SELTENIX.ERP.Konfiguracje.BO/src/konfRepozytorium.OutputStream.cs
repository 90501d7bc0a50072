using System;
using System.IO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	public partial class konfRepozytorium
	{
		/// <summary>
		/// Zapis treści pliku: po zamknięciu strumienia treść staje się elementem pliku, a plik
		/// zapisuje się w bazie (nowy - wstawia); wynik zapisu dostaje obsługa zakończenia.
		/// </summary>
		public RepositoryItemWriteObject GetOutputStream(SaveMode saveMode)
		{
			var stream = new MemoryStream();
			return new RepositoryItemWriteObject(stream, finished =>
			{
				Element = stream.ToArray();
				DataModyfikacji = DateTime.Now;
				BeginSave((o, e) => finished(this, new AsyncArgs { Error = e.Error }));
			});
		}
	}
}
