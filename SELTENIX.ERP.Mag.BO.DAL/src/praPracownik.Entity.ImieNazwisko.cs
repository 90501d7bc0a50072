namespace SELTENIX.ERP.Mag.BO.DAL
{
	/// <summary>
	/// The employee's name columns of [dbo].[praPracownik] (IpraPracownikDal's Imie1 and Nazwisko), read by
	/// the warehouse client's employee and business-party lookups.
	/// </summary>
	public partial class praPracownik
	{
		private string _Imie1;
		private string _Nazwisko;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imie1", DbType="VarChar(50)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Imie1
		{
			get { return this._Imie1; }
			set
			{
				if ((this._Imie1 != value))
				{
					this.SendPropertyChanging();
					this._Imie1 = value;
					this.SendPropertyChanged("Imie1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazwisko", DbType="VarChar(50)", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string Nazwisko
		{
			get { return this._Nazwisko; }
			set
			{
				if ((this._Nazwisko != value))
				{
					this.SendPropertyChanging();
					this._Nazwisko = value;
					this.SendPropertyChanged("Nazwisko");
				}
			}
		}
	}
}
