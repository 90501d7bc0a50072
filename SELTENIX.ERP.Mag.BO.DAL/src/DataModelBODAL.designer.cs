#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Data;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System.Linq;
	using global::System.Linq.Expressions;

	[global::System.Serializable()]
	public partial class magPrAktualizacjaFIFOPozycjiTable : object, global::Csla.Serialization.Mobile.IMobileObject
	{		private System.Nullable<long> _IdLokalizacji;

		private System.Nullable<long> _IdPartii;

		private decimal _Ilosc;

		private decimal _IloscZablokowana;

		private decimal _IloscZarezerwowana;

		private System.Nullable<long> _IdTowaru;

		private decimal _IloscWEdycji;

		private System.Nullable<long> _IdRekordu;

		public magPrAktualizacjaFIFOPozycjiTable()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				this._IdLokalizacji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				this._IdPartii = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				this._Ilosc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZablokowana")]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				this._IloscZablokowana = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				this._IloscZarezerwowana = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				this._IdTowaru = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWEdycji")]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				this._IloscWEdycji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu")]
		public System.Nullable<long> IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				this._IdRekordu = value;
			}
		}

        /// <summary>
        /// Pobiera referencje podrzednych obiektow IMobileObject
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void GetChildren(
          global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Pobiera stan obiektu do odtwozenia
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            info.AddValue("_IdLokalizacji", _IdLokalizacji);
            info.AddValue("_IdPartii", _IdPartii);
            info.AddValue("_Ilosc", _Ilosc);
            info.AddValue("_IloscZablokowana", _IloscZablokowana);
            info.AddValue("_IloscZarezerwowana", _IloscZarezerwowana);
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_IloscWEdycji", _IloscWEdycji);
            info.AddValue("_IdRekordu", _IdRekordu);
        }

        /// <summary>
        /// Przypisuje referencje podrzednych obiektow 
        /// IMobileObject do tego obiektu
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Ustawia stan obiektu odtworzony
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            _IdLokalizacji =
              (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _IdPartii =
              (System.Nullable<long>)info.Values["_IdPartii"].Value;
            _Ilosc =
              (decimal)info.Values["_Ilosc"].Value;
            _IloscZablokowana =
              (decimal)info.Values["_IloscZablokowana"].Value;
            _IloscZarezerwowana =
              (decimal)info.Values["_IloscZarezerwowana"].Value;
            _IdTowaru =
              (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _IloscWEdycji =
              (decimal)info.Values["_IloscWEdycji"].Value;
            _IdRekordu =
              (System.Nullable<long>)info.Values["_IdRekordu"].Value;
        }
        
		#region Rozszerzalnosc metod
		
		partial void OnCreated();
		#endregion
    
	}

	[global::System.Serializable()]
	public partial class magPrmagPozycjaDokumentuMagazynowegoDeleteTables : global::Csla.ReadOnlyListBase<magPrmagPozycjaDokumentuMagazynowegoDeleteTables, magPrmagPozycjaDokumentuMagazynowegoDeleteTable>
	{
		public magPrmagPozycjaDokumentuMagazynowegoDeleteTables()
		{
			base.IsReadOnly = false;
		}
	}
	
	[global::System.Serializable()]
	public partial class magPrmagPozycjaDokumentuMagazynowegoDeleteTable : object, global::Csla.Serialization.Mobile.IMobileObject
	{		private System.Nullable<long> _IdLokalizacji;

		private System.Nullable<long> _IdPartii;

		private decimal _Ilosc;

		private decimal _IloscZablokowana;

		private decimal _IloscZarezerwowana;

		private System.Nullable<long> _IdTowaru;

		private decimal _IloscWEdycji;

		private System.Nullable<long> _IdRekordu;

		public magPrmagPozycjaDokumentuMagazynowegoDeleteTable()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				this._IdLokalizacji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				this._IdPartii = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				this._Ilosc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZablokowana")]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				this._IloscZablokowana = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				this._IloscZarezerwowana = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				this._IdTowaru = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWEdycji")]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				this._IloscWEdycji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu")]
		public System.Nullable<long> IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				this._IdRekordu = value;
			}
		}

        /// <summary>
        /// Pobiera referencje podrzednych obiektow IMobileObject
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void GetChildren(
          global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Pobiera stan obiektu do odtwozenia
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            info.AddValue("_IdLokalizacji", _IdLokalizacji);
            info.AddValue("_IdPartii", _IdPartii);
            info.AddValue("_Ilosc", _Ilosc);
            info.AddValue("_IloscZablokowana", _IloscZablokowana);
            info.AddValue("_IloscZarezerwowana", _IloscZarezerwowana);
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_IloscWEdycji", _IloscWEdycji);
            info.AddValue("_IdRekordu", _IdRekordu);
        }

        /// <summary>
        /// Przypisuje referencje podrzednych obiektow 
        /// IMobileObject do tego obiektu
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Ustawia stan obiektu odtworzony
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            _IdLokalizacji =
              (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _IdPartii =
              (System.Nullable<long>)info.Values["_IdPartii"].Value;
            _Ilosc =
              (decimal)info.Values["_Ilosc"].Value;
            _IloscZablokowana =
              (decimal)info.Values["_IloscZablokowana"].Value;
            _IloscZarezerwowana =
              (decimal)info.Values["_IloscZarezerwowana"].Value;
            _IdTowaru =
              (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _IloscWEdycji =
              (decimal)info.Values["_IloscWEdycji"].Value;
            _IdRekordu =
              (System.Nullable<long>)info.Values["_IdRekordu"].Value;
        }
        
		#region Rozszerzalnosc metod
		
		partial void OnCreated();
		#endregion
    
	}

	[global::System.Serializable()]
	public partial class magPrAktualizacjaFIFOPozycjiTable1s : global::Csla.ReadOnlyListBase<magPrAktualizacjaFIFOPozycjiTable1s, magPrAktualizacjaFIFOPozycjiTable1>
	{
		public magPrAktualizacjaFIFOPozycjiTable1s()
		{
			base.IsReadOnly = false;
		}
	}
	
	[global::System.Serializable()]
	public partial class magPrAktualizacjaFIFOPozycjiTable1 : object, global::Csla.Serialization.Mobile.IMobileObject
	{		private System.Nullable<long> _IdLokalizacji;

		private System.Nullable<long> _IdPartii;

		private decimal _Ilosc;

		private decimal _IloscZablokowana;

		private decimal _IloscZarezerwowana;

		private System.Nullable<long> _IdTowaru;

		private decimal _IloscWEdycji;

		private System.Nullable<long> _IdRekordu;

		public magPrAktualizacjaFIFOPozycjiTable1()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				this._IdLokalizacji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				this._IdPartii = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				this._Ilosc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZablokowana")]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				this._IloscZablokowana = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				this._IloscZarezerwowana = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				this._IdTowaru = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWEdycji")]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				this._IloscWEdycji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu")]
		public System.Nullable<long> IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				this._IdRekordu = value;
			}
		}

        /// <summary>
        /// Pobiera referencje podrzednych obiektow IMobileObject
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void GetChildren(
          global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Pobiera stan obiektu do odtwozenia
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            info.AddValue("_IdLokalizacji", _IdLokalizacji);
            info.AddValue("_IdPartii", _IdPartii);
            info.AddValue("_Ilosc", _Ilosc);
            info.AddValue("_IloscZablokowana", _IloscZablokowana);
            info.AddValue("_IloscZarezerwowana", _IloscZarezerwowana);
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_IloscWEdycji", _IloscWEdycji);
            info.AddValue("_IdRekordu", _IdRekordu);
        }

        /// <summary>
        /// Przypisuje referencje podrzednych obiektow 
        /// IMobileObject do tego obiektu
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Ustawia stan obiektu odtworzony
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            _IdLokalizacji =
              (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _IdPartii =
              (System.Nullable<long>)info.Values["_IdPartii"].Value;
            _Ilosc =
              (decimal)info.Values["_Ilosc"].Value;
            _IloscZablokowana =
              (decimal)info.Values["_IloscZablokowana"].Value;
            _IloscZarezerwowana =
              (decimal)info.Values["_IloscZarezerwowana"].Value;
            _IdTowaru =
              (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _IloscWEdycji =
              (decimal)info.Values["_IloscWEdycji"].Value;
            _IdRekordu =
              (System.Nullable<long>)info.Values["_IdRekordu"].Value;
        }
        
		#region Rozszerzalnosc metod
		
		partial void OnCreated();
		#endregion
    
	}

	[global::System.Serializable()]
	public partial class magPrmagDokumentMagazynowyDeleteTables : global::Csla.ReadOnlyListBase<magPrmagDokumentMagazynowyDeleteTables, magPrmagDokumentMagazynowyDeleteTable>
	{
		public magPrmagDokumentMagazynowyDeleteTables()
		{
			base.IsReadOnly = false;
		}
	}
	
	[global::System.Serializable()]
	public partial class magPrmagDokumentMagazynowyDeleteTable : object, global::Csla.Serialization.Mobile.IMobileObject
	{		private System.Nullable<long> _IdLokalizacji;

		private System.Nullable<long> _IdPartii;

		private decimal _Ilosc;

		private decimal _IloscZablokowana;

		private decimal _IloscZarezerwowana;

		private System.Nullable<long> _IdTowaru;

		private decimal _IloscWEdycji;

		private System.Nullable<long> _IdRekordu;

		public magPrmagDokumentMagazynowyDeleteTable()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				this._IdLokalizacji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				this._IdPartii = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				this._Ilosc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZablokowana")]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				this._IloscZablokowana = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				this._IloscZarezerwowana = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				this._IdTowaru = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWEdycji")]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				this._IloscWEdycji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu")]
		public System.Nullable<long> IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				this._IdRekordu = value;
			}
		}

        /// <summary>
        /// Pobiera referencje podrzednych obiektow IMobileObject
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void GetChildren(
          global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Pobiera stan obiektu do odtwozenia
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            info.AddValue("_IdLokalizacji", _IdLokalizacji);
            info.AddValue("_IdPartii", _IdPartii);
            info.AddValue("_Ilosc", _Ilosc);
            info.AddValue("_IloscZablokowana", _IloscZablokowana);
            info.AddValue("_IloscZarezerwowana", _IloscZarezerwowana);
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_IloscWEdycji", _IloscWEdycji);
            info.AddValue("_IdRekordu", _IdRekordu);
        }

        /// <summary>
        /// Przypisuje referencje podrzednych obiektow 
        /// IMobileObject do tego obiektu
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Ustawia stan obiektu odtworzony
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            _IdLokalizacji =
              (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _IdPartii =
              (System.Nullable<long>)info.Values["_IdPartii"].Value;
            _Ilosc =
              (decimal)info.Values["_Ilosc"].Value;
            _IloscZablokowana =
              (decimal)info.Values["_IloscZablokowana"].Value;
            _IloscZarezerwowana =
              (decimal)info.Values["_IloscZarezerwowana"].Value;
            _IdTowaru =
              (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _IloscWEdycji =
              (decimal)info.Values["_IloscWEdycji"].Value;
            _IdRekordu =
              (System.Nullable<long>)info.Values["_IdRekordu"].Value;
        }
        
		#region Rozszerzalnosc metod
		
		partial void OnCreated();
		#endregion
    
	}

	[global::System.Serializable()]
	public partial class magPrmagDokumentMagazynowyDeleteTable1s : global::Csla.ReadOnlyListBase<magPrmagDokumentMagazynowyDeleteTable1s, magPrmagDokumentMagazynowyDeleteTable1>
	{
		public magPrmagDokumentMagazynowyDeleteTable1s()
		{
			base.IsReadOnly = false;
		}
	}
	
	[global::System.Serializable()]
	public partial class magPrmagDokumentMagazynowyDeleteTable1 : object, global::Csla.Serialization.Mobile.IMobileObject
	{		private System.Nullable<long> _IdLokalizacji;

		private System.Nullable<long> _IdPartii;

		private decimal _Ilosc;

		private decimal _IloscZablokowana;

		private decimal _IloscZarezerwowana;

		private System.Nullable<long> _IdTowaru;

		private decimal _IloscWEdycji;

		private System.Nullable<long> _IdRekordu;

		public magPrmagDokumentMagazynowyDeleteTable1()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				this._IdLokalizacji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				this._IdPartii = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				this._Ilosc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZablokowana")]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				this._IloscZablokowana = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				this._IloscZarezerwowana = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				this._IdTowaru = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWEdycji")]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				this._IloscWEdycji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu")]
		public System.Nullable<long> IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				this._IdRekordu = value;
			}
		}

        /// <summary>
        /// Pobiera referencje podrzednych obiektow IMobileObject
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void GetChildren(
          global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Pobiera stan obiektu do odtwozenia
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            info.AddValue("_IdLokalizacji", _IdLokalizacji);
            info.AddValue("_IdPartii", _IdPartii);
            info.AddValue("_Ilosc", _Ilosc);
            info.AddValue("_IloscZablokowana", _IloscZablokowana);
            info.AddValue("_IloscZarezerwowana", _IloscZarezerwowana);
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_IloscWEdycji", _IloscWEdycji);
            info.AddValue("_IdRekordu", _IdRekordu);
        }

        /// <summary>
        /// Przypisuje referencje podrzednych obiektow 
        /// IMobileObject do tego obiektu
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Ustawia stan obiektu odtworzony
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            _IdLokalizacji =
              (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _IdPartii =
              (System.Nullable<long>)info.Values["_IdPartii"].Value;
            _Ilosc =
              (decimal)info.Values["_Ilosc"].Value;
            _IloscZablokowana =
              (decimal)info.Values["_IloscZablokowana"].Value;
            _IloscZarezerwowana =
              (decimal)info.Values["_IloscZarezerwowana"].Value;
            _IdTowaru =
              (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _IloscWEdycji =
              (decimal)info.Values["_IloscWEdycji"].Value;
            _IdRekordu =
              (System.Nullable<long>)info.Values["_IdRekordu"].Value;
        }
        
		#region Rozszerzalnosc metod
		
		partial void OnCreated();
		#endregion
    
	}

	[global::System.Serializable()]
	public partial class magPrAktualizacjaTrasakcjiTowaruTables : global::Csla.ReadOnlyListBase<magPrAktualizacjaTrasakcjiTowaruTables, magPrAktualizacjaTrasakcjiTowaruTable>
	{
		public magPrAktualizacjaTrasakcjiTowaruTables()
		{
			base.IsReadOnly = false;
		}
	}
	
	[global::System.Serializable()]
	public partial class magPrAktualizacjaTrasakcjiTowaruTable : object, global::Csla.Serialization.Mobile.IMobileObject
	{		private System.Nullable<long> _IdLokalizacji;

		private System.Nullable<long> _IdPartii;

		private decimal _Ilosc;

		private decimal _IloscZablokowana;

		private decimal _IloscZarezerwowana;

		private System.Nullable<long> _IdTowaru;

		private decimal _IloscWEdycji;

		private System.Nullable<long> _IdRekordu;

		public magPrAktualizacjaTrasakcjiTowaruTable()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				this._IdLokalizacji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				this._IdPartii = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				this._Ilosc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZablokowana")]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				this._IloscZablokowana = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				this._IloscZarezerwowana = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				this._IdTowaru = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWEdycji")]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				this._IloscWEdycji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu")]
		public System.Nullable<long> IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				this._IdRekordu = value;
			}
		}

        /// <summary>
        /// Pobiera referencje podrzednych obiektow IMobileObject
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void GetChildren(
          global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Pobiera stan obiektu do odtwozenia
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            info.AddValue("_IdLokalizacji", _IdLokalizacji);
            info.AddValue("_IdPartii", _IdPartii);
            info.AddValue("_Ilosc", _Ilosc);
            info.AddValue("_IloscZablokowana", _IloscZablokowana);
            info.AddValue("_IloscZarezerwowana", _IloscZarezerwowana);
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_IloscWEdycji", _IloscWEdycji);
            info.AddValue("_IdRekordu", _IdRekordu);
        }

        /// <summary>
        /// Przypisuje referencje podrzednych obiektow 
        /// IMobileObject do tego obiektu
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Ustawia stan obiektu odtworzony
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            _IdLokalizacji =
              (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _IdPartii =
              (System.Nullable<long>)info.Values["_IdPartii"].Value;
            _Ilosc =
              (decimal)info.Values["_Ilosc"].Value;
            _IloscZablokowana =
              (decimal)info.Values["_IloscZablokowana"].Value;
            _IloscZarezerwowana =
              (decimal)info.Values["_IloscZarezerwowana"].Value;
            _IdTowaru =
              (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _IloscWEdycji =
              (decimal)info.Values["_IloscWEdycji"].Value;
            _IdRekordu =
              (System.Nullable<long>)info.Values["_IdRekordu"].Value;
        }
        
		#region Rozszerzalnosc metod
		
		partial void OnCreated();
		#endregion
    
	}

	[global::System.Serializable()]
	public partial class magPrAktualizacjaTrasakcjiTowaruTable1s : global::Csla.ReadOnlyListBase<magPrAktualizacjaTrasakcjiTowaruTable1s, magPrAktualizacjaTrasakcjiTowaruTable1>
	{
		public magPrAktualizacjaTrasakcjiTowaruTable1s()
		{
			base.IsReadOnly = false;
		}
	}
	
	[global::System.Serializable()]
	public partial class magPrAktualizacjaTrasakcjiTowaruTable1 : object, global::Csla.Serialization.Mobile.IMobileObject
	{		private System.Nullable<long> _IdLokalizacji;

		private System.Nullable<long> _IdPartii;

		private decimal _Ilosc;

		private decimal _IloscZablokowana;

		private decimal _IloscZarezerwowana;

		private System.Nullable<long> _IdTowaru;

		private decimal _IloscWEdycji;

		private System.Nullable<long> _IdRekordu;

		public magPrAktualizacjaTrasakcjiTowaruTable1()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdLokalizacji")]
		public System.Nullable<long> IdLokalizacji
		{
			get
			{
				return this._IdLokalizacji;
			}
			set
			{
				this._IdLokalizacji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPartii")]
		public System.Nullable<long> IdPartii
		{
			get
			{
				return this._IdPartii;
			}
			set
			{
				this._IdPartii = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ilosc")]
		public decimal Ilosc
		{
			get
			{
				return this._Ilosc;
			}
			set
			{
				this._Ilosc = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZablokowana")]
		public decimal IloscZablokowana
		{
			get
			{
				return this._IloscZablokowana;
			}
			set
			{
				this._IloscZablokowana = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscZarezerwowana")]
		public decimal IloscZarezerwowana
		{
			get
			{
				return this._IloscZarezerwowana;
			}
			set
			{
				this._IloscZarezerwowana = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTowaru")]
		public System.Nullable<long> IdTowaru
		{
			get
			{
				return this._IdTowaru;
			}
			set
			{
				this._IdTowaru = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IloscWEdycji")]
		public decimal IloscWEdycji
		{
			get
			{
				return this._IloscWEdycji;
			}
			set
			{
				this._IloscWEdycji = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRekordu")]
		public System.Nullable<long> IdRekordu
		{
			get
			{
				return this._IdRekordu;
			}
			set
			{
				this._IdRekordu = value;
			}
		}

        /// <summary>
        /// Pobiera referencje podrzednych obiektow IMobileObject
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void GetChildren(
          global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Pobiera stan obiektu do odtwozenia
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void GetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            info.AddValue("_IdLokalizacji", _IdLokalizacji);
            info.AddValue("_IdPartii", _IdPartii);
            info.AddValue("_Ilosc", _Ilosc);
            info.AddValue("_IloscZablokowana", _IloscZablokowana);
            info.AddValue("_IloscZarezerwowana", _IloscZarezerwowana);
            info.AddValue("_IdTowaru", _IdTowaru);
            info.AddValue("_IloscWEdycji", _IloscWEdycji);
            info.AddValue("_IdRekordu", _IdRekordu);
        }

        /// <summary>
        /// Przypisuje referencje podrzednych obiektow 
        /// IMobileObject do tego obiektu
        /// </summary>
        /// <param name="info"></param>
        /// <param name="formatter"></param>
        public void SetChildren(global::Csla.Serialization.Mobile.SerializationInfo info,
          global::Csla.Serialization.Mobile.MobileFormatter formatter)
        { }

        /// <summary>
        /// Ustawia stan obiektu odtworzony
        /// przez serializator aplikacji
        /// </summary>
        /// <param name="info">Obiekt z danymi</param>
        public void SetState(global::Csla.Serialization.Mobile.SerializationInfo info)
        {
            _IdLokalizacji =
              (System.Nullable<long>)info.Values["_IdLokalizacji"].Value;
            _IdPartii =
              (System.Nullable<long>)info.Values["_IdPartii"].Value;
            _Ilosc =
              (decimal)info.Values["_Ilosc"].Value;
            _IloscZablokowana =
              (decimal)info.Values["_IloscZablokowana"].Value;
            _IloscZarezerwowana =
              (decimal)info.Values["_IloscZarezerwowana"].Value;
            _IdTowaru =
              (System.Nullable<long>)info.Values["_IdTowaru"].Value;
            _IloscWEdycji =
              (decimal)info.Values["_IloscWEdycji"].Value;
            _IdRekordu =
              (System.Nullable<long>)info.Values["_IdRekordu"].Value;
        }
        
		#region Rozszerzalnosc metod
		
		partial void OnCreated();
		#endregion
    
	}
}
#pragma warning restore 1591
