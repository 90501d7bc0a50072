/*
 * Maps each row of the table hanPrzedplataDokumentuHandlowego to a LINQ to SQL entity holding an
 * amount Wartosc. That amount links a hanDokumentHandlowy through IdDokumentu and a hanRozrachunek
 * through IdRozrachunku. Every column setter skips unchanged values and wraps each real change in
 * PropertyChanging and PropertyChanged, so the change tracker records it. Each of the two
 * references owns its key. Assigning a reference rewrites the key and moves this object between
 * the parents' hanPrzedplataDokumentuHandlowegos collections, and a bare key write throws once
 * that reference is loaded or assigned. Unlike nullable keys, these keys are plain long, so
 * clearing a reference leaves the key at 0.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[hanPrzedplataDokumentuHandlowego]")]
	public class hanPrzedplataDokumentuHandlowego : INotifyPropertyChanging, INotifyPropertyChanged, SELTENIX.ERP.Mag.Interfaces.IhanPrzedplataDokumentuHandlowegoDal
	{
		/// <summary>
		/// One shared empty-name argument object is sent with every PropertyChanging, so no
		/// per-change allocation occurs and no property name is carried.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _IdPrzeplaty;
		
		private long _IdDokumentu;
		
		private long _IdRozrachunku;
		
		private decimal _Wartosc;

		/// <summary>
		/// Both references start unloaded and unassigned, which is the only state in which their
		/// key setters accept writes.
		/// </summary>
		private EntityRef<hanDokumentHandlowy> _hanDokumentHandlowy;
		
		private EntityRef<hanRozrachunek> _hanRozrachunek;

		public hanPrzedplataDokumentuHandlowego()
		{
			this._hanDokumentHandlowy = default(EntityRef<hanDokumentHandlowy>);
			this._hanRozrachunek = default(EntityRef<hanRozrachunek>);
		}

		/// <summary>
		/// IDENTITY value generated by the database and read back after insert. UpdateCheck.Never
		/// on all columns means no column takes part in concurrency checks on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPrzeplaty", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public long IdPrzeplaty
		{
			get
			{
				return this._IdPrzeplaty;
			}
			set
			{
				if ((this._IdPrzeplaty != value))
				{
					this.SendPropertyChanging();
					this._IdPrzeplaty = value;
					this.SendPropertyChanged("IdPrzeplaty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDokumentu", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdDokumentu
		{
			get
			{
				return this._IdDokumentu;
			}
			set
			{
				if ((this._IdDokumentu != value))
				{
					// A loaded or assigned document reference would contradict a directly changed
					// key, so this throws; change the key by assigning hanDokumentHandlowy.
					if (this._hanDokumentHandlowy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDokumentu = value;
					this.SendPropertyChanged("IdDokumentu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRozrachunku", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public long IdRozrachunku
		{
			get
			{
				return this._IdRozrachunku;
			}
			set
			{
				if ((this._IdRozrachunku != value))
				{
					// The same guard as for IdDokumentu, tied to the hanRozrachunek reference.
					if (this._hanRozrachunek.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdRozrachunku = value;
					this.SendPropertyChanged("IdRozrachunku");
				}
			}
		}
		
		/// <summary>
		/// Stored as Decimal(18,6); a value with more than six decimal places is handled by the
		/// database on save, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wartosc", DbType="Decimal(18,6) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Wartosc
		{
			get
			{
				return this._Wartosc;
			}
			set
			{
				if ((this._Wartosc != value))
				{
					this.SendPropertyChanging();
					this._Wartosc = value;
					this.SendPropertyChanged("Wartosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanDokumentHandlowy_hanPrzedplataDokumentuHandlowego", Storage="_hanDokumentHandlowy", ThisKey="IdDokumentu", OtherKey="IdDokumentu", IsForeignKey=true)]
		public hanDokumentHandlowy hanDokumentHandlowy
		{
			get
			{
				return this._hanDokumentHandlowy.Entity;
			}
			set
			{
				hanDokumentHandlowy previousValue = this._hanDokumentHandlowy.Entity;
				// The block also runs for an unchanged value while nothing is loaded, so the first
				// assignment, even of null, marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._hanDokumentHandlowy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Emptying the reference before removing this from the old document's
						// collection makes a reentrant null assignment find nothing to change.
						this._hanDokumentHandlowy.Entity = null;
						previousValue.hanPrzedplataDokumentuHandlowegos.Remove(this);
					}
					this._hanDokumentHandlowy.Entity = value;
					if ((value != null))
					{
						value.hanPrzedplataDokumentuHandlowegos.Add(this);
						// Writing the key field directly avoids the key setter's exception and a
						// second event pair, e.g. a document with IdDokumentu 7 sets IdDokumentu
						// to 7 here.
						this._IdDokumentu = value.IdDokumentu;
					}
					else
					{
						// The key is not nullable, so detaching the document leaves IdDokumentu at
						// 0, and that value is written on save.
						this._IdDokumentu = default(long);
					}
					this.SendPropertyChanged("hanDokumentHandlowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hanRozrachunek_hanPrzedplataDokumentuHandlowego", Storage="_hanRozrachunek", ThisKey="IdRozrachunku", OtherKey="IdRozrachunku", IsForeignKey=true)]
		public hanRozrachunek hanRozrachunek
		{
			get
			{
				return this._hanRozrachunek.Entity;
			}
			set
			{
				hanRozrachunek previousValue = this._hanRozrachunek.Entity;
				// The same rule as for the document: the block also runs on the first assignment
				// of an unloaded reference.
				if (((previousValue != value) 
							|| (this._hanRozrachunek.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hanRozrachunek.Entity = null;
						previousValue.hanPrzedplataDokumentuHandlowegos.Remove(this);
					}
					this._hanRozrachunek.Entity = value;
					if ((value != null))
					{
						value.hanPrzedplataDokumentuHandlowegos.Add(this);
						// The key is taken from the settlement, e.g. a hanRozrachunek with
						// IdRozrachunku 15 sets this key to 15, bypassing the key setter.
						this._IdRozrachunku = value.IdRozrachunku;
					}
					else
					{
						// Clearing the settlement leaves IdRozrachunku at 0 rather than null.
						this._IdRozrachunku = default(long);
					}
					this.SendPropertyChanged("hanRozrachunek");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can change how notifications are raised. The event is skipped
		/// when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
