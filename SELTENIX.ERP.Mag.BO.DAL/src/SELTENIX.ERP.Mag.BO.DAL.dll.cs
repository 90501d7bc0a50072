/*
 * Maps rows of the [dbo].[finRaportKasowyPozycja] table to a LINQ to SQL entity. Its primary key
 * is generated by the database, and it links to a finRaportKasowy and an hanDokumentFinansowy
 * through nullable key columns. Each setter raises PropertyChanging before a real change and
 * PropertyChanged after it, so a tracking DataContext can record the change. Each key column
 * shares state with its association property: assigning the association copies the related
 * entity's key into the column's field, and once the association is loaded or assigned, the key
 * column can no longer be set directly.
 */
namespace SELTENIX.ERP.Mag.BO.DAL
{
  using Csla;
  using Csla.Data;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Data.Linq.SqlClient;

  [Table(Name="[dbo].[finRaportKasowyPozycja]")]
  public class finRaportKasowyPozycja : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IfinRaportKasowyPozycjaDal
  {
    /// <summary>
    /// One shared args instance with an empty name is sent with every PropertyChanging event, so
    /// handlers learn that something is changing but not which property.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

    private long _IdPozycji;

    private long? _IdRaportu;

    private long? _IdDokumentu;

    private EntityRef<finRaportKasowy> _finRaportKasowy;

    private EntityRef<hanDokumentFinansowy> _hanDokumentFinansowy;

    /// <summary>
    /// IsDbGenerated with AutoSync.OnInsert means the value is read back from the database after an
    /// insert.
    /// </summary>
    [Column(Storage="_IdPozycji", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true, Name="IdPozycji", UpdateCheck=UpdateCheck.Never)]
    public long IdPozycji {
      get {
        return _IdPozycji;
      }
      set {
        if (_IdPozycji != value) {
          SendPropertyChanging();
          _IdPozycji = value;
          SendPropertyChanged("IdPozycji");
        }
      }
    }

    [Column(Storage="_IdRaportu", DbType="BigInt", Name="IdRaportu", UpdateCheck=UpdateCheck.Never)]
    public long? IdRaportu {
      get {
        return _IdRaportu;
      }
      set {
        if (_IdRaportu != value) {
          // Once the related finRaportKasowy is loaded or assigned, the key must follow that
          // reference, so changing it here throws; assign through the finRaportKasowy property
          // instead.
          if (_finRaportKasowy.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging();
          _IdRaportu = value;
          SendPropertyChanged("IdRaportu");
        }
      }
    }

    [Column(Storage="_IdDokumentu", DbType="BigInt", Name="IdDokumentu", UpdateCheck=UpdateCheck.Never)]
    public long? IdDokumentu {
      get {
        return _IdDokumentu;
      }
      set {
        if (_IdDokumentu != value) {
          if (_hanDokumentFinansowy.HasLoadedOrAssignedValue) {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging();
          _IdDokumentu = value;
          SendPropertyChanged("IdDokumentu");
        }
      }
    }

    [Association(Storage="_finRaportKasowy", Name="finRaportKasowy_finRaportKasowyPozycja", IsForeignKey=true, OtherKey="IdRaportu", ThisKey="IdRaportu")]
    public finRaportKasowy finRaportKasowy {
      get {
        return _finRaportKasowy.Entity;
      }
      set {
        finRaportKasowy previousValue = _finRaportKasowy.Entity;
        // The HasLoadedOrAssignedValue check lets a first assignment of null still run, which
        // marks the reference as assigned and clears the key.
        if (previousValue != value || !_finRaportKasowy.HasLoadedOrAssignedValue) {
          SendPropertyChanging();
          // The old parent loses this item from its finRaportKasowyPozycjas before the new parent,
          // if any, gains it, which keeps both sides of the link in step.
          if (previousValue != null) {
            _finRaportKasowy.Entity = null;
            previousValue.finRaportKasowyPozycjas.Remove(this);
          }
          _finRaportKasowy.Entity = value;
          if (value != null) {
            value.finRaportKasowyPozycjas.Add(this);
            // Writes the backing field rather than IdRaportu, because that property's setter would
            // throw now that the reference is assigned.
            _IdRaportu = value.IdRaportu;
          } else {
            // For example, assigning null to an item whose report had IdRaportu 5 leaves IdRaportu
            // null.
            _IdRaportu = default(long?);
          }
          SendPropertyChanged("finRaportKasowy");
        }
      }
    }

    [Association(Storage="_hanDokumentFinansowy", Name="hanDokumentFinansowy_finRaportKasowyPozycja", IsForeignKey=true, OtherKey="IdDokumentu", ThisKey="IdDokumentu")]
    public hanDokumentFinansowy hanDokumentFinansowy {
      get {
        return _hanDokumentFinansowy.Entity;
      }
      set {
        hanDokumentFinansowy previousValue = _hanDokumentFinansowy.Entity;
        // Same pattern as finRaportKasowy, here keeping IdDokumentu in step with the assigned
        // document.
        if (previousValue != value || !_hanDokumentFinansowy.HasLoadedOrAssignedValue) {
          SendPropertyChanging();
          if (previousValue != null) {
            _hanDokumentFinansowy.Entity = null;
            previousValue.finRaportKasowyPozycjas.Remove(this);
          }
          _hanDokumentFinansowy.Entity = value;
          if (value != null) {
            value.finRaportKasowyPozycjas.Add(this);
            // Uses the backing field for the same reason as IdRaportu: the IdDokumentu setter
            // would throw once the reference is assigned.
            _IdDokumentu = value.IdDokumentu;
          } else {
            _IdDokumentu = default(long?);
          }
          SendPropertyChanged("hanDokumentFinansowy");
        }
      }
    }

    /// <summary>
    /// Both references start with nothing loaded or assigned, so IdRaportu and IdDokumentu can be
    /// set directly until an association is touched.
    /// </summary>
    public finRaportKasowyPozycja() {
      _finRaportKasowy = default(EntityRef<finRaportKasowy>);
      _hanDokumentFinansowy = default(EntityRef<hanDokumentFinansowy>);
    }

    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    protected virtual void SendPropertyChanging() {
      PropertyChangingEventHandler handler = PropertyChanging;
      if (handler != null) {
        handler(this, emptyChangingEventArgs);
      }
    }
    
    /// <summary>
    /// For association setters the name sent is the association property, not the key column, even
    /// though the key changed too.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName) {
      PropertyChangedEventHandler handler = PropertyChanged;
      if (handler != null) {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
