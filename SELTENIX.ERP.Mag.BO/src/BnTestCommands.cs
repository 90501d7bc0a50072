using System;
using System.Linq;
using System.Text;
using System.Threading;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Polecenie testowe: podaje wersje modułów (zestawów SELTENIX) wczytanych po stronie serwera.
	/// </summary>
	[Serializable]
	public partial class BnTestGetVersionCommand : CommandBase
	{
		/// <summary>Jeden wiersz na moduł: nazwa i wersja.</summary>
		public string Version { get; private set; }

		protected override void DataPortal_Execute()
		{
			StringBuilder sb = new StringBuilder();
			foreach (var nazwa in AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName())
				.Where(n => n.Name.StartsWith("SELTENIX", StringComparison.Ordinal)).OrderBy(n => n.Name))
				sb.Append(nazwa.Name).Append(' ').AppendLine(nazwa.Version.ToString());
			Version = sb.ToString();
		}
	}

	/// <summary>
	/// Polecenie testowe: puste przejście przez portal danych (tworzenie niczego nie robi).
	/// </summary>
	[Serializable]
	public partial class BnTestDummyCommand : CommandBase
	{
		protected void DataPortal_Create()
		{
		}
	}

	/// <summary>
	/// Polecenie testowe: długie zadanie po stronie serwera (czeka <see cref="CzasTrwania"/>).
	/// </summary>
	[Serializable]
	public partial class BnTestLongTaskCommand : CommandBase
	{
		/// <summary>Czas trwania zadania.</summary>
		public static readonly TimeSpan CzasTrwania = TimeSpan.FromSeconds(20);

		protected void DataPortal_Create()
		{
			Thread.Sleep(CzasTrwania);
		}
	}

	/// <summary>
	/// Polecenie testowe: długie zadanie w bazie danych (serwer SQL czeka <see cref="BnTestLongTaskCommand.CzasTrwania"/>).
	/// </summary>
	[Serializable]
	public partial class BnTestLongTaskSqlCommand : CommandBase
	{
		protected void DataPortal_Create()
		{
			using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				ctx.ExecuteCommand("waitfor delay {0}", BnTestLongTaskCommand.CzasTrwania.ToString(@"hh\:mm\:ss"));
			}
		}
	}
}
