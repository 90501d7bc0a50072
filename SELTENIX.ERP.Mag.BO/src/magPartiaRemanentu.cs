//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magPartiaRemanentu
// Business object over the [dbo].[magPartiaRemanentu] row: one batch of a stocktaking line, with the
// quantity the system books (IloscWedlugSystemu) and the counted one (IloscStwierdzona); a batch counted
// without a stock batch behind it (IdPartii null) is a new one, priced by the user. The module's
// generated pattern (see towTypCeny.cs), with the members the stocktaking editor calls; the batch's
// document, variant and parameters are shown only (the add/update procedures of 048 carry IdPozycji and
// IdPartii).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magPartiaRemanentu : BOBase<magPartiaRemanentu>
	{
		private magPartiaRemanentu()
		{
		}

		#region Factory Methods

		public static magPartiaRemanentu NewChild()
		{
			magPartiaRemanentu obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magPartiaRemanentu();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<magPartiaRemanentu>();
			obj.MarkAsChild();
			return obj;
		}

		internal static magPartiaRemanentu GetChild(DAL.magPartiaRemanentu data)
		{
			magPartiaRemanentu obj = new magPartiaRemanentu();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#endregion

		#region Properties
		public long IdPozycjiPartiiRemanentu
		{
			get { return GetProperty<long>(IdPozycjiPartiiRemanentuProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiPartiiRemanentuProperty = RegisterBusinessProperty<long>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<long>("IdPozycjiPartiiRemanentu"));
		public long? IdPozycji
		{
			get { return GetProperty<long?>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long?> IdPozycjiProperty = RegisterBusinessProperty<long?>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<long?>("IdPozycji"));
		public long? IdPartii
		{
			get { return GetProperty<long?>(IdPartiiProperty); }
			set { SetProperty<long?>(IdPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdPartiiProperty = RegisterBusinessProperty<long?>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<long?>("IdPartii"));
		public decimal? IloscWedlugSystemu
		{
			get { return GetProperty<decimal?>(IloscWedlugSystemuProperty); }
			set { SetProperty<decimal?>(IloscWedlugSystemuProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> IloscWedlugSystemuProperty = RegisterBusinessProperty<decimal?>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<decimal?>("IloscWedlugSystemu"));
		public decimal? IloscStwierdzona
		{
			get { return GetProperty<decimal?>(IloscStwierdzonaProperty); }
			set { SetProperty<decimal?>(IloscStwierdzonaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> IloscStwierdzonaProperty = RegisterBusinessProperty<decimal?>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<decimal?>("IloscStwierdzona"));
		public decimal? CenaNetto
		{
			get { return GetProperty<decimal?>(CenaNettoProperty); }
			set { SetProperty<decimal?>(CenaNettoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> CenaNettoProperty = RegisterBusinessProperty<decimal?>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<decimal?>("CenaNetto"));
		public decimal? CenaBrutto
		{
			get { return GetProperty<decimal?>(CenaBruttoProperty); }
			set { SetProperty<decimal?>(CenaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> CenaBruttoProperty = RegisterBusinessProperty<decimal?>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<decimal?>("CenaBrutto"));
		public DateTime? DataWystawienia
		{
			get { return GetProperty<DateTime?>(DataWystawieniaProperty); }
			set { SetProperty<DateTime?>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWystawieniaProperty = RegisterBusinessProperty<DateTime?>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<DateTime?>("DataWystawienia"));
		public string NumerDokumentu
		{
			get { return GetProperty<string>(NumerDokumentuProperty); }
			set { SetProperty<string>(NumerDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerDokumentuProperty = RegisterBusinessProperty<string>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<string>("NumerDokumentu"));
		public string NazwaKontrahenta
		{
			get { return GetProperty<string>(NazwaKontrahentaProperty); }
			set { SetProperty<string>(NazwaKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<string>("NazwaKontrahenta"));
		public DateTime? DataWaznosci
		{
			get { return GetProperty<DateTime?>(DataWaznosciProperty); }
			set { SetProperty<DateTime?>(DataWaznosciProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> DataWaznosciProperty = RegisterBusinessProperty<DateTime?>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<DateTime?>("DataWaznosci"));
		public string NumerPartii
		{
			get { return GetProperty<string>(NumerPartiiProperty); }
			set { SetProperty<string>(NumerPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerPartiiProperty = RegisterBusinessProperty<string>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<string>("NumerPartii"));
		public string Wariant
		{
			get { return GetProperty<string>(WariantProperty); }
			set { SetProperty<string>(WariantProperty, value); }
		}
		public static BusinessPropertyInfo<string> WariantProperty = RegisterBusinessProperty<string>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<string>("Wariant"));
		public long? IdKodu
		{
			get { return GetProperty<long?>(IdKoduProperty); }
			set { SetProperty<long?>(IdKoduProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKoduProperty = RegisterBusinessProperty<long?>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<long?>("IdKodu"));
		public string KodKreskowy
		{
			get { return GetProperty<string>(KodKreskowyProperty); }
			set { SetProperty<string>(KodKreskowyProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKreskowyProperty = RegisterBusinessProperty<string>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<string>("KodKreskowy"));
		public string Parametry
		{
			get { return GetProperty<string>(ParametryProperty); }
			set { SetProperty<string>(ParametryProperty, value); }
		}
		public static BusinessPropertyInfo<string> ParametryProperty = RegisterBusinessProperty<string>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<string>("Parametry"));
		public SELTENIX.ERP.Par.BO.parKategoria parKategoria
		{
			get { return GetProperty<SELTENIX.ERP.Par.BO.parKategoria>(parKategoriaProperty); }
			set { SetProperty<SELTENIX.ERP.Par.BO.parKategoria>(parKategoriaProperty, value); }
		}
		public static BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria> parKategoriaProperty = RegisterBusinessProperty<SELTENIX.ERP.Par.BO.parKategoria>(typeof(magPartiaRemanentu), new BusinessPropertyInfo<SELTENIX.ERP.Par.BO.parKategoria>("parKategoria"));

		/// <summary>Partia zapisana w bazie (magazynowa), z której wczytano parametry partii.</summary>
		public long? IdPartiiZapisany { get; set; }

		public magPozycjaRemanentu GetParentmagPozycjaRemanentu()
		{
			var list = GetParent() as magPartiaRemanentus;
			return list == null ? null : list.GetParent() as magPozycjaRemanentu;
		}

		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		#region BusinessRules

		/// <summary>
		/// A new batch (none in stock behind it) counted above zero needs its purchase price; a counted
		/// quantity is never negative.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule((target, e) =>
			{
				var p = (magPartiaRemanentu)target;
				if (p.IloscStwierdzona < 0)
				{
					e.Description = "Ilość stwierdzona nie może być ujemna.";
					return false;
				}
				return true;
			}, IloscStwierdzonaProperty);
			ValidationRules.AddRule((target, e) =>
			{
				var p = (magPartiaRemanentu)target;
				if (p.IdPartii == null && (p.IloscStwierdzona ?? 0) > 0 && (p.CenaNetto ?? 0) <= 0)
				{
					e.Description = "Podaj cenę nowej partii.";
					return false;
				}
				return true;
			}, CenaNettoProperty);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdPozycjiPartiiRemanentu;
		}

		#region DataPortal_xyz

		protected override void DataPortal_Create()
		{
			ValidationRules.CheckRules();
		}

		private void DataPortal_Fetch(DAL.magPartiaRemanentu data)
		{
			LoadProperty<long>(IdPozycjiPartiiRemanentuProperty, data.IdPozycjiPartiiRemanentu);
			LoadProperty<long?>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<long?>(IdPartiiProperty, data.IdPartii);
			LoadProperty<decimal?>(IloscWedlugSystemuProperty, data.IloscWedlugSystemu);
			LoadProperty<decimal?>(IloscStwierdzonaProperty, data.IloscStwierdzona);
			LoadProperty<decimal?>(CenaNettoProperty, data.CenaNetto);
			LoadProperty<decimal?>(CenaBruttoProperty, data.CenaBrutto);
			IdPartiiZapisany = data.IdPartii;
		}

		internal void Insert(DAL.DaLinqDataContext ctx, long idPozycji)
		{
			LoadProperty<long?>(IdPozycjiProperty, idPozycji);
			System.Nullable<long> id = null;
			ctx.addmagPartiaRemanentu(ref id, idPozycji, ReadProperty<long?>(IdPartiiProperty), ReadProperty<decimal?>(IloscWedlugSystemuProperty), ReadProperty<decimal?>(IloscStwierdzonaProperty), ReadProperty<decimal?>(CenaNettoProperty), ReadProperty<decimal?>(CenaBruttoProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdPozycjiPartiiRemanentuProperty, id.Value);
			MarkOld();
		}

		internal void Update(DAL.DaLinqDataContext ctx)
		{
			if (IsSelfDirty)
				Zapisz(ctx);
			MarkOld();
		}

		private void Zapisz(DAL.DaLinqDataContext ctx)
		{
			ctx.updatemagPartiaRemanentu(ReadProperty<long>(IdPozycjiPartiiRemanentuProperty), ReadProperty<long?>(IdPozycjiProperty), ReadProperty<long?>(IdPartiiProperty), ReadProperty<decimal?>(IloscWedlugSystemuProperty), ReadProperty<decimal?>(IloscStwierdzonaProperty), ReadProperty<decimal?>(CenaNettoProperty), ReadProperty<decimal?>(CenaBruttoProperty), Ops.CurrentSession.UserIdInt);
			MarkOld();
		}

		internal void DeleteSelf(DAL.DaLinqDataContext ctx)
		{
			ctx.deletemagPartiaRemanentu(ReadProperty<long>(IdPozycjiPartiiRemanentuProperty));
		}

		#endregion
	}
}
