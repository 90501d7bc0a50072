/*
 * Describes one row of a LINQ to SQL query result with four columns. Each column is a public
 * property whose ColumnAttribute Storage names the private field that LINQ to SQL fills directly,
 * and each setter assigns only when the value differs.
 */
using System.Data.Linq.Mapping;

namespace SELTENIX.ERP.Mag.BO.DAL
{
    public class getkonGrupaKontrahentaResult
    {

	private int _IdGrupy;

	private string _Nazwa;

	private string _Opis;

	private string _IdS;
	
	public getkonGrupaKontrahentaResult()
	{
	}
	
	/// <summary>
	/// Int NOT NULL IDENTITY, so this is a plain int that reads 0 until it is filled; the three
	/// string columns accept null.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdGrupy", Storage="_IdGrupy", DbType="Int NOT NULL IDENTITY")]
	public int IdGrupy
	{
		get
		{
			return this._IdGrupy;
		}
		set
		{
			if ((this._IdGrupy != value))
			{
				this._IdGrupy = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Nazwa", Storage="_Nazwa", DbType="VarChar(500)")]
	public string Nazwa
	{
		get
		{
			return this._Nazwa;
		}
		set
		{
			if ((this._Nazwa != value))
			{
				this._Nazwa = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opis", Storage="_Opis", DbType="VarChar(500)")]
	public string Opis
	{
		get
		{
			return this._Opis;
		}
		set
		{
			if ((this._Opis != value))
			{
				this._Opis = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IdS", Storage="_IdS", DbType="VarChar(40)")]
	public string IdS
	{
		get
		{
			return this._IdS;
		}
		set
		{
			if ((this._IdS != value))
			{
				this._IdS = value;
			}
		}
	}}
}
