using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Fabryka dokumentów handlowych dla frameworka: pobiera, tworzy i usuwa hanDokumentHandlowy; pytana przed usunięciem
	/// i zapisem odpowiada "kontynuuj" (klient modułu nadpisuje te pytania).
	/// </summary>
	public partial class hanDokumentHandlowyFactory : IBusinessObjectFactory, IDataQueryProvider
	{
		protected static LocalizationPattern2 lkDokumentNrZDnia = new LocalizationPattern2("SELTENIX.ERP.Mag.BO") { PurposeEnum = LocalizationPurposeEnum.User, Pattern = "DokumentNr{0}ZDnia{1}", PL = "{0} z dnia {1}" };
		protected static LocalizationPattern2 lkUsuwanymDokumentemSaPowiazaneDokumentyCzyNaPewnoUsunac = new LocalizationPattern2("SELTENIX.ERP.Mag.BO") { PurposeEnum = LocalizationPurposeEnum.Question, Pattern = "ZUsuwanymDokumentem{0}SaPowiazaneDokumenty{1}CzyNaPewnoUsunac", PL = "Z usuwanym dokumentem {0} są powiązane dokumenty:\r\n{1}\r\nCzy na pewno usunąć?" };

		/// <summary>
		/// Zwalnia blokadę dokumentu założoną na czas pytania o usunięcie.
		/// </summary>
		protected void BeginRemoveSemaforDokument(long id, AsyncHandler handler)
		{
			DataPortal.BeginExecute<Procedures.UsunSemaforDokumentu>(new Procedures.UsunSemaforDokumentu(id), (o, e) => handler(o, new AsyncArgs() { Error = e.Error, UserState = e.UserState }));
		}

		public Type FactorizedType
		{
			get { return typeof(hanDokumentHandlowy); }
		}

		private static SELTENIX.Core.Interfaces.Schema.Table schema;

		/// <summary>
		/// Tabela hanDokumentHandlowy z kolumnami jej klasy LINQ to SQL (DAL).
		/// </summary>
		public SELTENIX.Core.Interfaces.Schema.ITable Schema
		{
			get
			{
				if (schema == null)
				{
					var columns = typeof(DAL.hanDokumentHandlowy).GetProperties()
						.Where(p => p.IsDefined(typeof(System.Data.Linq.Mapping.ColumnAttribute), false))
						.Select(p => (SELTENIX.Core.Interfaces.Schema.IColumn)new SELTENIX.Core.Interfaces.Schema.Column() { Name = p.Name, ColumnType = p.PropertyType })
						.ToList();
					schema = new SELTENIX.Core.Interfaces.Schema.Table() { Name = "hanDokumentHandlowy", ClassType = typeof(hanDokumentHandlowy), Columns = columns, ColumnsDictionary = columns.ToDictionary(c => c.Name) };
				}
				return schema;
			}
		}

		public IBusinessElement New()
		{
			return hanDokumentHandlowy.New();
		}

		public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			hanDokumentHandlowy.BeginGet(Convert.ToInt64(uid), (o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}

		public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			hanDokumentHandlowy.BeginGet(Convert.ToInt64(uidToDelete), (o, r) =>
			{
				if (r.Error != null)
				{
					handler(o, new DataPortalResult<IBusinessElement>(null, r.Error, r.UserState));
					return;
				}
				DataPortal.BeginDelete<hanDokumentHandlowy>(r.Object, (od, rd) => handler(od, new DataPortalResult<IBusinessElement>(rd.Object, rd.Error, rd.UserState)));
			});
		}

		public virtual void BeginQueryDelete(object uid, AsyncHandler<DataQueryResult> finished)
		{
			finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = false } });
		}

		public virtual void BeginQuerySave(object obj, string operationName, AsyncHandler<DataQueryResult> finished)
		{
			finished(this, new AsyncArgs<DataQueryResult>() { Key = new DataQueryResult() { Cancel = false } });
		}
	}
}
