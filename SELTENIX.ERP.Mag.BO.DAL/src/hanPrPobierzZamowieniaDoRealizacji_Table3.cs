/*
 * Holds rows of a ten-column query result in a CSLA list. Each row has nullable identifiers, two
 * nullable dates, three decimal columns and two strings, all filled by LINQ to SQL through
 * ColumnAttribute Storage. The list's constructor clears IsReadOnly so rows can be added. GetState
 * and SetState copy the ten fields to and from CSLA's SerializationInfo under keys equal to the
 * field names, so the fields and both methods must stay in step.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Csla.Serialization.Mobile;


namespace SELTENIX.ERP.Mag.BO.DAL {
	#region hanPrPobierzZamowieniaDoRealizacjiTable3 editable list class
	[Serializable()]
	public class hanPrPobierzZamowieniaDoRealizacjiTable3s : Csla.ReadOnlyListBase<hanPrPobierzZamowieniaDoRealizacjiTable3s, hanPrPobierzZamowieniaDoRealizacjiTable3>
	{
		/// <summary>
		/// Creates a new collection.
		/// </summary>
		public hanPrPobierzZamowieniaDoRealizacjiTable3s()
		{
			// ReadOnlyListBase blocks changes to its items while IsReadOnly is true. It is cleared
			// here so the new list can be filled.
			this.IsReadOnly = false;
		}
	}
	#endregion

	#region hanPrPobierzZamowieniaDoRealizacjiTable3 wrapper class
	[Serializable()]
	public class hanPrPobierzZamowieniaDoRealizacjiTable3 : Csla.Serialization.Mobile.IMobileObject
	{
	#region Business Methods

		private System.Nullable<long> _IdRozrachunku;
		private string _Numer;
		private System.Nullable<DateTime> _DataWystawienia;
		/// <summary>
		/// Saldo, Kwota and KwotaPierwotna are separate decimals, and none is derived from another
		/// here. For example, setting Kwota to 100 leaves Saldo unchanged.
		/// </summary>
		private decimal _Saldo;
		private System.Nullable<DateTime> _TerminPlatnosci;
		private decimal _Kwota;
		private decimal _KwotaPierwotna;
		private string _Typ;
		private System.Nullable<long> _IdDokumentu;
		private System.Nullable<int> _IdTypuDokumentu;

		/// <summary>
		/// Storage makes LINQ to SQL write _IdRozrachunku directly, bypassing the setter. With no
		/// Name given, the column is matched by the property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRozrachunku")]
		public System.Nullable<long> IdRozrachunku
		{
			get { return this._IdRozrachunku; }
			set { this._IdRozrachunku = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numer")]
		public string Numer
		{
			get { return this._Numer; }
			set { this._Numer = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWystawienia")]
		public System.Nullable<DateTime> DataWystawienia
		{
			get { return this._DataWystawienia; }
			set { this._DataWystawienia = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saldo")]
		public decimal Saldo
		{
			get { return this._Saldo; }
			set { this._Saldo = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminPlatnosci")]
		public System.Nullable<DateTime> TerminPlatnosci
		{
			get { return this._TerminPlatnosci; }
			set { this._TerminPlatnosci = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kwota")]
		public decimal Kwota
		{
			get { return this._Kwota; }
			set { this._Kwota = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KwotaPierwotna")]
		public decimal KwotaPierwotna
		{
			get { return this._KwotaPierwotna; }
			set { this._KwotaPierwotna = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ")]
		public string Typ
		{
			get { return this._Typ; }
			set { this._Typ = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu")]
		public System.Nullable<long> IdDokumentu
		{
			get { return this._IdDokumentu; }
			set { this._IdDokumentu = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu")]
		public System.Nullable<int> IdTypuDokumentu
		{
			get { return this._IdTypuDokumentu; }
			set { this._IdTypuDokumentu = value; }
		}

	#endregion

		#region IMobileObject Members

		/// <summary>
		/// Empty, as no field holds a child IMobileObject.
		/// </summary>
		public void GetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		/// <summary>
		/// Writes all ten fields under their field names, including null dates and strings, so
		/// every key SetState looks up is present.
		/// </summary>
		public void GetState(Csla.Serialization.Mobile.SerializationInfo info)
		{
			info.AddValue("_IdRozrachunku", this._IdRozrachunku);
			info.AddValue("_Numer", this._Numer);
			info.AddValue("_DataWystawienia", this._DataWystawienia);
			info.AddValue("_Saldo", this._Saldo);
			info.AddValue("_TerminPlatnosci", this._TerminPlatnosci);
			info.AddValue("_Kwota", this._Kwota);
			info.AddValue("_KwotaPierwotna", this._KwotaPierwotna);
			info.AddValue("_Typ", this._Typ);
			info.AddValue("_IdDokumentu", this._IdDokumentu);
			info.AddValue("_IdTypuDokumentu", this._IdTypuDokumentu);
		}

		public void SetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		/// <summary>
		/// Each cast must match what GetState stored. A boxed int 3 under "_IdTypuDokumentu"
		/// unboxes to int? 3, but the same value boxed as a long would throw InvalidCastException.
		/// </summary>
		public void SetState(Csla.Serialization.Mobile.SerializationInfo info)
		{
			this._IdRozrachunku = (System.Nullable<long>)info.Values["_IdRozrachunku"].Value;
			this._Numer = (string)info.Values["_Numer"].Value;
			this._DataWystawienia = (System.Nullable<DateTime>)info.Values["_DataWystawienia"].Value;
			// The plain decimal cast cannot meet null here, because GetState always writes the
			// non-nullable _Saldo.
			this._Saldo = (decimal)info.Values["_Saldo"].Value;
			this._TerminPlatnosci = (System.Nullable<DateTime>)info.Values["_TerminPlatnosci"].Value;
			this._Kwota = (decimal)info.Values["_Kwota"].Value;
			this._KwotaPierwotna = (decimal)info.Values["_KwotaPierwotna"].Value;
			this._Typ = (string)info.Values["_Typ"].Value;
			this._IdDokumentu = (System.Nullable<long>)info.Values["_IdDokumentu"].Value;
			// A field added to the class but not read here keeps its default after
			// deserialization.
			this._IdTypuDokumentu = (System.Nullable<int>)info.Values["_IdTypuDokumentu"].Value;
		}

		#endregion
	}
	#endregion
}
