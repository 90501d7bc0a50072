/*
 * Defines a row type with location, batch, product and record identifiers plus four decimal
 * quantities, and a list that collects such rows. The properties carry LINQ to SQL column
 * attributes. Each row handles its own CSLA mobile serialization: GetState writes every private
 * field under the field's name, and SetState reads the fields back by the same keys, so the two
 * key lists must stay in step.
 */
using System;
using System.Data.Linq.Mapping;

using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Serialization.Mobile;

namespace SELTENIX.ERP.Mag.BO.DAL {
	[Serializable]
	public class magPrmagPozycjaDokumentuMagazynowegoDeleteTable1s : ReadOnlyListBase<magPrmagPozycjaDokumentuMagazynowegoDeleteTable1s, magPrmagPozycjaDokumentuMagazynowegoDeleteTable1>
	{
		public magPrmagPozycjaDokumentuMagazynowegoDeleteTable1s()
		{
			// IsReadOnly is switched off so that rows can be added after construction, because a
			// CSLA read-only list rejects Add and Remove while the flag is true.
			this.IsReadOnly = false;
		}
	}

	[Serializable]
	public class magPrmagPozycjaDokumentuMagazynowegoDeleteTable1 : IMobileObject
	{
		/// <summary>
		/// The identifiers are nullable so that an absent value stays null, while the quantities
		/// are plain decimals that default to 0.
		/// </summary>
		private System.Nullable<long> _IdLokalizacji;
		private System.Nullable<long> _IdPartii;
		private decimal _Ilosc;
		private decimal _IloscZablokowana;
		private decimal _IloscZarezerwowana;
		private System.Nullable<long> _IdTowaru;
		private decimal _IloscWEdycji;
		private System.Nullable<long> _IdRekordu;

		public magPrmagPozycjaDokumentuMagazynowegoDeleteTable1()
		{}

		/// <summary>
		/// Storage names the private field, so LINQ to SQL mapping writes straight into
		/// _IdLokalizacji without going through the setter. Every property below follows the same
		/// pattern.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji")]
		public System.Nullable<long> IdLokalizacji
		{
			get { return this._IdLokalizacji; }
			set { this._IdLokalizacji = value; }
		}

		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get { return this._IdPartii; }
			set { this._IdPartii = value; }
		}

		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get { return this._Ilosc; }
			set { this._Ilosc = value; }
		}

		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZablokowana")]
		public decimal IloscZablokowana
		{
			get { return this._IloscZablokowana; }
			set { this._IloscZablokowana = value; }
		}

		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get { return this._IloscZarezerwowana; }
			set { this._IloscZarezerwowana = value; }
		}

		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru")]
		public System.Nullable<long> IdTowaru
		{
			get { return this._IdTowaru; }
			set { this._IdTowaru = value; }
		}

		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWEdycji")]
		public decimal IloscWEdycji
		{
			get { return this._IloscWEdycji; }
			set { this._IloscWEdycji = value; }
		}

		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu")]
		public System.Nullable<long> IdRekordu
		{
			get { return this._IdRekordu; }
			set { this._IdRekordu = value; }
		}

		/// <summary>
		/// The row holds no child object references, so this method and SetChildren have nothing to
		/// pass to the formatter.
		/// </summary>
		public void GetChildren(SerializationInfo info, MobileFormatter formatter)
		{
		}

		public void GetState(SerializationInfo info)
		{
			// Null identifiers are stored as they are, and each key here is the exact string that
			// SetState looks up.
			info.AddValue("_IdLokalizacji", this._IdLokalizacji);
			info.AddValue("_IdPartii", this._IdPartii);
			info.AddValue("_Ilosc", this._Ilosc);
			info.AddValue("_IloscZablokowana", this._IloscZablokowana);
			info.AddValue("_IloscZarezerwowana", this._IloscZarezerwowana);
			info.AddValue("_IdTowaru", this._IdTowaru);
			info.AddValue("_IloscWEdycji", this._IloscWEdycji);
			info.AddValue("_IdRekordu", this._IdRekordu);
		}

		public void SetChildren(SerializationInfo info, MobileFormatter formatter)
		{
		}

		public void SetState(SerializationInfo info)
		{
			// Each cast must match the type written in GetState, and a stored null comes back as
			// null through the nullable cast.
			this._IdLokalizacji = ((System.Nullable<long>)(info.Values["_IdLokalizacji"].Value));
			this._IdPartii = ((System.Nullable<long>)(info.Values["_IdPartii"].Value));
			// Decimal fields are unboxed directly, so a null stored under one of these keys would
			// throw instead of becoming 0.
			this._Ilosc = ((decimal)(info.Values["_Ilosc"].Value));
			this._IloscZablokowana = ((decimal)(info.Values["_IloscZablokowana"].Value));
			this._IloscZarezerwowana = ((decimal)(info.Values["_IloscZarezerwowana"].Value));
			this._IdTowaru = ((System.Nullable<long>)(info.Values["_IdTowaru"].Value));
			this._IloscWEdycji = ((decimal)(info.Values["_IloscWEdycji"].Value));
			this._IdRekordu = ((System.Nullable<long>)(info.Values["_IdRekordu"].Value));
		}
	}

}
