/*
 * Maps one row of the dbo.sloRodzajOperacjiFinansowej table to an object for LINQ to SQL and
 * exposes the related hanDokumentFinansowy rows as a child collection. Each column setter raises
 * PropertyChanging before the field is written and PropertyChanged after, so a DataContext can
 * track edits. Adding or removing a child from the collection runs a callback that sets or clears
 * that child's reference to this object.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Linq.Expressions;
using SELTENIX.ERP.Mag.Interfaces;

namespace SELTENIX.ERP.Mag.BO.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="[dbo].[sloRodzajOperacjiFinansowej]")]
	public class sloRodzajOperacjiFinansowej : INotifyPropertyChanging, INotifyPropertyChanged, IsloRodzajOperacjiFinansowejDal
	{
		/// <summary>
		/// One instance is shared by all objects of this class, because the changing event always
		/// carries an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public sloRodzajOperacjiFinansowej()
		{
			// The two callbacks run whenever a document is added to or removed from the set,
			// keeping each child's back-reference in step with the collection.
			this._hanDokumentFinansowys = new EntitySet<hanDokumentFinansowy>(new Action<hanDokumentFinansowy>(this.attach_hanDokumentFinansowys), new Action<hanDokumentFinansowy>(this.detach_hanDokumentFinansowys));
		}

		private string _Nazwa;

		private int _IdTypuDokumentu;

		private int _IdRodzajuOperacji;

		private EntitySet<hanDokumentFinansowy> _hanDokumentFinansowys;


		/// <summary>
		/// No NOT NULL in the DbType, so null is a valid name; UpdateCheck.Never keeps this column
		/// out of the concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwa", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				// String inequality compares text, so assigning an equal name raises no events and
				// marks nothing as changed.
				if ((this._Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Nazwa = value;
					this.SendPropertyChanged("Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTypuDokumentu", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int IdTypuDokumentu
		{
			get
			{
				return this._IdTypuDokumentu;
			}
			set
			{
				if ((this._IdTypuDokumentu != value))
				{
					this.SendPropertyChanging();
					this._IdTypuDokumentu = value;
					this.SendPropertyChanged("IdTypuDokumentu");
				}
			}
		}
		
		/// <summary>
		/// The key is an identity column filled in by the database; AutoSync.OnInsert reads the
		/// generated value back into this property after an insert, so it holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdRodzajuOperacji", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int IdRodzajuOperacji
		{
			get
			{
				return this._IdRodzajuOperacji;
			}
			set
			{
				if ((this._IdRodzajuOperacji != value))
				{
					this.SendPropertyChanging();
					this._IdRodzajuOperacji = value;
					this.SendPropertyChanged("IdRodzajuOperacji");
				}
			}
		}

		/// <summary>
		/// Links this row's IdRodzajuOperacji to the column of the same name on each document,
		/// giving one operation type to many documents.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sloRodzajOperacjiFinansowej_hanDokumentFinansowy", Storage="_hanDokumentFinansowys", ThisKey="IdRodzajuOperacji", OtherKey="IdRodzajuOperacji")]
		public EntitySet<hanDokumentFinansowy> hanDokumentFinansowys
		{
			get
			{
				return this._hanDokumentFinansowys;
			}
			set
			{
				// Assign replaces the set's contents with the given items, so the attach and
				// detach callbacks run for each item that enters or leaves.
				this._hanDokumentFinansowys.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Must be called before a field is written so that listeners still see the old value.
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

		/// <summary>
		/// The changing notice is sent first, then the document is pointed at this row, which ties
		/// it to this key.
		/// </summary>
		private void attach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.sloRodzajOperacjiFinansowej = this;
		}

		private void detach_hanDokumentFinansowys(hanDokumentFinansowy entity)
		{
			this.SendPropertyChanging();
			entity.sloRodzajOperacjiFinansowej = null;
		}
	}
}
