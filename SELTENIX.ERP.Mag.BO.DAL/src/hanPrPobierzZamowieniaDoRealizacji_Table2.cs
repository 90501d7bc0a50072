/*
 * Holds rows of a ten-column query result in a CSLA list, so they can be filled through LINQ to
 * SQL and moved by CSLA's MobileFormatter. The list's constructor clears IsReadOnly so rows can be
 * added after it is created. Each row maps its columns to private fields through ColumnAttribute
 * Storage. GetState and SetState copy those ten fields to and from a SerializationInfo keyed by
 * field name, so the field list and both methods must change together.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Csla.Serialization.Mobile;


namespace SELTENIX.ERP.Mag.BO.DAL {
	#region hanPrPobierzZamowieniaDoRealizacjiTable2 editable list class
	[Serializable()]
	public class hanPrPobierzZamowieniaDoRealizacjiTable2s : Csla.ReadOnlyListBase<hanPrPobierzZamowieniaDoRealizacjiTable2s, hanPrPobierzZamowieniaDoRealizacjiTable2>
	{
		/// <summary>
		/// Creates a new collection.
		/// </summary>
		public hanPrPobierzZamowieniaDoRealizacjiTable2s()
		{
			// ReadOnlyListBase rejects adding or removing items while IsReadOnly is true. It is
			// cleared here so rows can be added to the new list.
			this.IsReadOnly = false;
		}
	}
	#endregion

	#region hanPrPobierzZamowieniaDoRealizacjiTable2 wrapper class
	[Serializable()]
	public class hanPrPobierzZamowieniaDoRealizacjiTable2 : Csla.Serialization.Mobile.IMobileObject
	{
	#region Business Methods

		private System.Nullable<long> _IdZamowienia;
		private System.Nullable<long> _IdPozycji;
		private System.Nullable<long> _IdPartii;
		/// <summary>
		/// Ilosc and IloscZarezerwowana are non-nullable decimals, so they start at 0, and their
		/// columns must return values for rows to be materialized.
		/// </summary>
		private decimal _Ilosc;
		private decimal _IloscZarezerwowana;
		private string _NumerPartii;
		private string _KodKreskowy;
		private string _Parametry;
		private System.Nullable<long> _IdKodu;
		private System.Nullable<DateTime> _DataWaznosci;

		/// <summary>
		/// Storage makes LINQ to SQL fill _IdZamowienia directly. The column is matched by the
		/// property name, because no Name is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdZamowienia")]
		public System.Nullable<long> IdZamowienia
		{
			get { return this._IdZamowienia; }
			set { this._IdZamowienia = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPozycji")]
		public System.Nullable<long> IdPozycji
		{
			get { return this._IdPozycji; }
			set { this._IdPozycji = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get { return this._IdPartii; }
			set { this._IdPartii = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get { return this._Ilosc; }
			set { this._Ilosc = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get { return this._IloscZarezerwowana; }
			set { this._IloscZarezerwowana = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumerPartii")]
		public string NumerPartii
		{
			get { return this._NumerPartii; }
			set { this._NumerPartii = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KodKreskowy")]
		public string KodKreskowy
		{
			get { return this._KodKreskowy; }
			set { this._KodKreskowy = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parametry")]
		public string Parametry
		{
			get { return this._Parametry; }
			set { this._Parametry = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKodu")]
		public System.Nullable<long> IdKodu
		{
			get { return this._IdKodu; }
			set { this._IdKodu = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWaznosci")]
		public System.Nullable<DateTime> DataWaznosci
		{
			get { return this._DataWaznosci; }
			set { this._DataWaznosci = value; }
		}

	#endregion

		#region IMobileObject Members

		/// <summary>
		/// Empty because none of the ten fields is a child IMobileObject.
		/// </summary>
		public void GetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		/// <summary>
		/// Writes all ten fields under their field names. Nulls in the Nullable and string fields
		/// are written as null, so every key exists for SetState.
		/// </summary>
		public void GetState(Csla.Serialization.Mobile.SerializationInfo info)
		{
			info.AddValue("_IdZamowienia", this._IdZamowienia);
			info.AddValue("_IdPozycji", this._IdPozycji);
			info.AddValue("_IdPartii", this._IdPartii);
			info.AddValue("_Ilosc", this._Ilosc);
			info.AddValue("_IloscZarezerwowana", this._IloscZarezerwowana);
			info.AddValue("_NumerPartii", this._NumerPartii);
			info.AddValue("_KodKreskowy", this._KodKreskowy);
			info.AddValue("_Parametry", this._Parametry);
			info.AddValue("_IdKodu", this._IdKodu);
			info.AddValue("_DataWaznosci", this._DataWaznosci);
		}

		public void SetChildren(Csla.Serialization.Mobile.SerializationInfo info, Csla.Serialization.Mobile.MobileFormatter formatter)
		{
		}

		/// <summary>
		/// Each lookup needs the key GetState wrote, and each cast must match the stored type. For
		/// example, a boxed long 42 under "_IdKodu" becomes IdKodu 42, and a stored null becomes
		/// null.
		/// </summary>
		public void SetState(Csla.Serialization.Mobile.SerializationInfo info)
		{
			this._IdZamowienia = (System.Nullable<long>)info.Values["_IdZamowienia"].Value;
			this._IdPozycji = (System.Nullable<long>)info.Values["_IdPozycji"].Value;
			this._IdPartii = (System.Nullable<long>)info.Values["_IdPartii"].Value;
			this._Ilosc = (decimal)info.Values["_Ilosc"].Value;
			this._IloscZarezerwowana = (decimal)info.Values["_IloscZarezerwowana"].Value;
			this._NumerPartii = (string)info.Values["_NumerPartii"].Value;
			this._KodKreskowy = (string)info.Values["_KodKreskowy"].Value;
			this._Parametry = (string)info.Values["_Parametry"].Value;
			this._IdKodu = (System.Nullable<long>)info.Values["_IdKodu"].Value;
			// A field added to the class but not read here keeps its default after
			// deserialization.
			this._DataWaznosci = (System.Nullable<DateTime>)info.Values["_DataWaznosci"].Value;
		}

		#endregion
	}
	#endregion
}
