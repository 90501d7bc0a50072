using System;
using System.IO;
using System.Data.Linq;
using System.Linq;
using System.Transactions;
using Csla;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.ERP.Konfiguracje.BO.DAL;

namespace SELTENIX.ERP.Konfiguracje.BO
{
	/// <summary>
	/// A repository file (dbo.konfRepozytorium): a module's resource under its full path
	/// (group\name.extension), for all users (-1), shared (0) or one user, as the repository reads it.
	/// </summary>
	[Serializable()]
	public partial class konfRepozytorium : BOBase<konfRepozytorium>, IBusinessElement, IUid, IRepositoryItemFile
	{
		public static PropertyInfo<int> IdElementuProperty = RegisterProperty<int>(typeof(konfRepozytorium), new PropertyInfo<int>("IdElementu"));
		public static PropertyInfo<string> PelnaSciezkaProperty = RegisterProperty<string>(typeof(konfRepozytorium), new PropertyInfo<string>("PelnaSciezka"));
		public static PropertyInfo<int?> IdUzytkownikaProperty = RegisterProperty<int?>(typeof(konfRepozytorium), new PropertyInfo<int?>("IdUzytkownika"));
		public static PropertyInfo<string> NazwaModuluProperty = RegisterProperty<string>(typeof(konfRepozytorium), new PropertyInfo<string>("NazwaModulu"));
		public static PropertyInfo<string> NazwaMaszynyProperty = RegisterProperty<string>(typeof(konfRepozytorium), new PropertyInfo<string>("NazwaMaszyny"));
		public static PropertyInfo<byte[]> ElementProperty = RegisterProperty<byte[]>(typeof(konfRepozytorium), new PropertyInfo<byte[]>("Element"));
		public static PropertyInfo<DateTime?> DataModyfikacjiProperty = RegisterProperty<DateTime?>(typeof(konfRepozytorium), new PropertyInfo<DateTime?>("DataModyfikacji"));
		public static PropertyInfo<bool?> TylkoDlaAktualnejWersjiProperty = RegisterProperty<bool?>(typeof(konfRepozytorium), new PropertyInfo<bool?>("TylkoDlaAktualnejWersji"));
		public static PropertyInfo<string> TylkoDlaWersjiProperty = RegisterProperty<string>(typeof(konfRepozytorium), new PropertyInfo<string>("TylkoDlaWersji"));

		// The row version read or written last; updates and deletes pass it back (optimistic concurrency).
		private byte[] _ZnacznikModyfikacji;

		private konfRepozytorium()
		{
		}

		public int IdElementu { get { return GetProperty(IdElementuProperty); } }
		public string PelnaSciezka { get { return GetProperty(PelnaSciezkaProperty); } set { SetProperty(PelnaSciezkaProperty, value); } }
		public int? IdUzytkownika { get { return GetProperty(IdUzytkownikaProperty); } set { SetProperty(IdUzytkownikaProperty, value); } }
		public string NazwaModulu { get { return GetProperty(NazwaModuluProperty); } set { SetProperty(NazwaModuluProperty, value); } }
		public string NazwaMaszyny { get { return GetProperty(NazwaMaszynyProperty); } set { SetProperty(NazwaMaszynyProperty, value); } }
		public byte[] Element { get { return GetProperty(ElementProperty); } set { SetProperty(ElementProperty, value); } }
		public DateTime? DataModyfikacji { get { return GetProperty(DataModyfikacjiProperty); } set { SetProperty(DataModyfikacjiProperty, value); } }
		public bool? TylkoDlaAktualnejWersji { get { return GetProperty(TylkoDlaAktualnejWersjiProperty); } set { SetProperty(TylkoDlaAktualnejWersjiProperty, value); } }
		public string TylkoDlaWersji { get { return GetProperty(TylkoDlaWersjiProperty); } set { SetProperty(TylkoDlaWersjiProperty, value); } }

		public object Uid { get { return IdElementu; } }
		public string LookupText { get { return PelnaSciezka; } }
		public bool IsEntityDirty() { return IsDirty; }

		public string Name { get { return Path.GetFileName(PelnaSciezka); } }
		public string RepositoryPath { get { return PelnaSciezka; } }
		public RepositoryItemProps ItemProps { get { return new RepositoryItemProps(IdUzytkownika ?? 0, NazwaModulu); } }

		public Stream GetInputStream()
		{
			return new MemoryStream(Element ?? new byte[0]);
		}

		protected override object GetIdValue()
		{
			return IdElementu;
		}

		public static konfRepozytorium New()
		{
			var item = new konfRepozytorium();
			item.DataPortal_Create();
			return item;
		}

		internal static konfRepozytorium GetChild(DAL.konfRepozytorium data, DaLinqDataContext ctx)
		{
			var item = new konfRepozytorium();
			item.Ctx = ctx;
			item.Load(data);
			item.MarkAsChild();
			item.MarkOld();
			return item;
		}

		private void Load(DAL.konfRepozytorium data)
		{
			LoadProperty(IdElementuProperty, data.IdElementu);
			LoadProperty(PelnaSciezkaProperty, data.PelnaSciezka);
			LoadProperty(IdUzytkownikaProperty, data.IdUzytkownika);
			LoadProperty(NazwaModuluProperty, data.NazwaModulu);
			LoadProperty(NazwaMaszynyProperty, data.NazwaMaszyny);
			LoadProperty(ElementProperty, data.Element == null ? null : data.Element.ToArray());
			LoadProperty(DataModyfikacjiProperty, data.DataModyfikacji);
			LoadProperty(TylkoDlaAktualnejWersjiProperty, data.TylkoDlaAktualnejWersji);
			LoadProperty(TylkoDlaWersjiProperty, data.TylkoDlaWersji);
			_ZnacznikModyfikacji = data.ZnacznikModyfikacji == null ? null : data.ZnacznikModyfikacji.ToArray();
		}

		protected override void DataPortal_Create()
		{
			ValidationRules.CheckRules();
		}

		private static int UserId
		{
			get { return Int32.Parse(Ops.CurrentSession.User.UserId); }
		}

		private static Binary ToBinary(byte[] bytes)
		{
			return bytes == null ? null : new Binary(bytes);
		}

		protected override void DataPortal_Insert()
		{
			Run(BoOperationEnum.Insert, ctx =>
			{
				int? id = null;
				Binary znacznik = null;
				ctx.addkonfRepozytorium(ref id, PelnaSciezka, IdUzytkownika, NazwaModulu, NazwaMaszyny, ToBinary(Element), DataModyfikacji, ref znacznik, TylkoDlaAktualnejWersji, TylkoDlaWersji, UserId);
				LoadProperty(IdElementuProperty, id.Value);
				_ZnacznikModyfikacji = znacznik == null ? null : znacznik.ToArray();
				BoServerPermissions.CheckOne(this, BoServerPermissions.Create);
			});
			WasNew = true;
		}

		protected override void DataPortal_Update()
		{
			Run(BoOperationEnum.Update, ctx =>
			{
				Binary znacznik = null;
				ctx.updatekonfRepozytorium(IdElementu, PelnaSciezka, IdUzytkownika, NazwaModulu, NazwaMaszyny, ToBinary(Element), DataModyfikacji, ToBinary(_ZnacznikModyfikacji), TylkoDlaAktualnejWersji, TylkoDlaWersji, ref znacznik, UserId);
				_ZnacznikModyfikacji = znacznik == null ? null : znacznik.ToArray();
				BoServerPermissions.CheckOne(this, BoServerPermissions.Update);
			});
		}

		protected override void DataPortal_DeleteSelf()
		{
			Run(BoOperationEnum.Delete, ctx => ctx.deletekonfRepozytorium(IdElementu, ToBinary(_ZnacznikModyfikacji)));
		}

		/// <summary>
		/// Runs a change in the caller's data context, or in a new one within its own transaction.
		/// </summary>
		private void Run(BoOperationEnum operation, Action<DaLinqDataContext> change)
		{
			if (_Ctx != null)
			{
				change(_Ctx);
				return;
			}
			using (TransactionScope tr = TransactionScopeNew(operation))
			{
				using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
					change(ctx);
				tr.Complete();
			}
		}
	}
}
