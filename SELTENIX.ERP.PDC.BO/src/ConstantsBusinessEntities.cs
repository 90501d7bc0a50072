using System;
using System.Transactions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.PDC.BO.DAL;

namespace SELTENIX.ERP.PDC.BO
{
	/// <summary>
	/// The module's data base settings (the module pattern of Report/Tag ConstantsBusinessEntities).
	/// </summary>
	public static class ConstantsBusinessEntities
	{
		public const string DatabaseConfig = "SELTENIX.ERP.PDC.DAL.ConnectionString";

		/// <summary>
		/// Required joins an ambient transaction; read committed, one hour.
		/// </summary>
		public static TransactionScope TransactionScopeNew()
		{
			return new TransactionScope(TransactionScopeOption.Required,
				new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted, Timeout = TimeSpan.FromSeconds(3600) });
		}

		public static string ConnectionString
		{
			get { return Ops.ConnectionsProvider.GetConnectionString(DatabaseConfig); }
		}

		/// <summary>
		/// A new context on every call, owned by the caller; tracking is off.
		/// </summary>
		public static DaLinqDataContext NewLinqDataContext()
		{
			return new DaLinqDataContext(ConnectionString) { ObjectTrackingEnabled = false };
		}

		/// <summary>
		/// Inserts, updates and deletes go through the data base's procedures.
		/// </summary>
		public static bool CRUDbyProcedures { get { return true; } }
	}
}
