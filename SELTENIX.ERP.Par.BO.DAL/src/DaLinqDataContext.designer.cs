namespace SELTENIX.ERP.Par.BO.DAL
{
	using System.Data.Linq;
	using System;
	using System.Reflection;
	
	public class DaLinqDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
    public DaLinqDataContext(string connection) : 
        base(connection, mappingSource)
    {
    }
    
    public DaLinqDataContext(System.Data.IDbConnection connection) : 
        base(connection, mappingSource)
    {
    }
    
    public DaLinqDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
        base(connection, mappingSource)
    {
    }
    
    public DaLinqDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
        base(connection, mappingSource)
    {
    }


		public System.Data.Linq.Table<SELTENIX.ERP.Par.BO.DAL.parInterRekordSlownik> parInterRekordSlowniks
		{
			get
			{
				return this.GetTable<SELTENIX.ERP.Par.BO.DAL.parInterRekordSlownik>();
			}
		}

		public System.Data.Linq.Table<SELTENIX.ERP.Par.BO.DAL.parInterSlownikKategoriaWykluczenie> parInterSlownikKategoriaWykluczenies
		{
			get
			{
				return this.GetTable<SELTENIX.ERP.Par.BO.DAL.parInterSlownikKategoriaWykluczenie>();
			}
		}

		public System.Data.Linq.Table<SELTENIX.ERP.Par.BO.DAL.parKategoria> parKategorias
		{
			get
			{
				return this.GetTable<SELTENIX.ERP.Par.BO.DAL.parKategoria>();
			}
		}

		public System.Data.Linq.Table<SELTENIX.ERP.Par.BO.DAL.parParametr> parParametrs
		{
			get
			{
				return this.GetTable<SELTENIX.ERP.Par.BO.DAL.parParametr>();
			}
		}

		public System.Data.Linq.Table<SELTENIX.ERP.Par.BO.DAL.parSlownik> parSlowniks
		{
			get
			{
				return this.GetTable<SELTENIX.ERP.Par.BO.DAL.parSlownik>();
			}
		}

		public System.Data.Linq.Table<SELTENIX.ERP.Par.BO.DAL.parTabela> parTabelas
		{
			get
			{
				return this.GetTable<SELTENIX.ERP.Par.BO.DAL.parTabela>();
			}
		}

		public System.Data.Linq.Table<SELTENIX.ERP.Par.BO.DAL.parTypParametru> parTypParametrus
		{
			get
			{
				return this.GetTable<SELTENIX.ERP.Par.BO.DAL.parTypParametru>();
			}
		}

		public System.Data.Linq.Table<SELTENIX.ERP.Par.BO.DAL.parInterParametrKategoriaWykluczenie> parInterParametrKategoriaWykluczenies
		{
			get
			{
				return this.GetTable<SELTENIX.ERP.Par.BO.DAL.parInterParametrKategoriaWykluczenie>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterRekordSlownikAdd]")]
		public int addparInterRekordSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeliSlownika", DbType="Int")] System.Nullable<int> IdTabeliSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] System.Nullable<long> IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdRekordu, IdSlownika, IdParametru, IdTabeliSlownika, IdKategorii, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterRekordSlownikDelete]")]
		public int deleteparInterRekordSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdRekordu, IdSlownika);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterRekordSlownikGet]")]
		public ISingleResult<getparInterRekordSlownikResult> getparInterRekordSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdRekordu, IdSlownika);
			return ((ISingleResult<getparInterRekordSlownikResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterRekordSlownikUpdate]")]
		public int updateparInterRekordSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeliSlownika", DbType="Int")] System.Nullable<int> IdTabeliSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] System.Nullable<long> IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdRekordu, IdSlownika, IdParametru, IdTabeliSlownika, IdKategorii, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterSlownikKategoriaWykluczenieAdd]")]
		public int addparInterSlownikKategoriaWykluczenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika, IdKategorii, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterSlownikKategoriaWykluczenieDelete]")]
		public int deleteparInterSlownikKategoriaWykluczenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika, IdKategorii);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterSlownikKategoriaWykluczenieGet]")]
		public ISingleResult<getparInterSlownikKategoriaWykluczenieResult> getparInterSlownikKategoriaWykluczenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika, IdKategorii);
			return ((ISingleResult<getparInterSlownikKategoriaWykluczenieResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterSlownikKategoriaWykluczenieUpdate]")]
		public int updateparInterSlownikKategoriaWykluczenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika, IdKategorii, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparKategoriaAdd]")]
		public int addparKategoria([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] ref System.Nullable<long> IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadKategorii", DbType="BigInt")] System.Nullable<long> IdNadKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sciezka", DbType="VarChar(800)")] string Sciezka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Poziom", DbType="Int")] int Poziom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolejnosc", DbType="Decimal(18,6)")] decimal Kolejnosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKategorii, IdTabeli, Nazwa, IdNadKategorii, Sciezka, Poziom, Kolejnosc, IdUzytkownikaSys);
			IdKategorii = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparKategoriaDelete]")]
		public int deleteparKategoria([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKategorii);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparKategoriaGet]")]
		public ISingleResult<getparKategoriaResult> getparKategoria([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKategorii);
			return ((ISingleResult<getparKategoriaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparKategoriaUpdate]")]
		public int updateparKategoria([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadKategorii", DbType="BigInt")] System.Nullable<long> IdNadKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sciezka", DbType="VarChar(800)")] string Sciezka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Poziom", DbType="Int")] int Poziom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolejnosc", DbType="Decimal(18,6)")] decimal Kolejnosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKategorii, IdTabeli, Nazwa, IdNadKategorii, Sciezka, Poziom, Kolejnosc, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparParametrAdd]")]
		public int addparParametr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] ref System.Nullable<long> IdParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] System.Nullable<long> IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPoleDodatkowe", DbType="Bit")] bool CzyPoleDodatkowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypDanych", DbType="VarChar(200)")] string TypDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaPolaDodatkowego", DbType="VarChar(200)")] string NazwaPolaDodatkowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyMaSlownik", DbType="Bit")] bool CzyMaSlownik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySlownikZewnetrzny", DbType="Bit")] bool CzySlownikZewnetrzny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeliSlownikaZewnetrznego", DbType="Int")] System.Nullable<int> IdTabeliSlownikaZewnetrznego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaTabeliSlownika", DbType="VarChar(200)")] string NazwaTabeliSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyDodacSlownikAutomatycznie", DbType="Bit")] bool CzyDodacSlownikAutomatycznie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyMultiwybor", DbType="Bit")] bool CzyMultiwybor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscDomyslna", DbType="VarChar(200)")] string WartoscDomyslna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyWymagany", DbType="Bit")] bool CzyWymagany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobPrezentacjiSlownika", DbType="Int")] System.Nullable<int> SposobPrezentacjiSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolejnosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Kolejnosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LiczbaMiejscPoPrzecinku", DbType="Int")] System.Nullable<int> LiczbaMiejscPoPrzecinku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscMin", DbType="VarChar(200)")] string WartoscMin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscMax", DbType="VarChar(200)")] string WartoscMax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LiczbaZnakow", DbType="Int")] System.Nullable<int> LiczbaZnakow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdParametru, IdTabeli, IdKategorii, Nazwa, CzyPoleDodatkowe, TypDanych, NazwaPolaDodatkowego, CzyMaSlownik, CzySlownikZewnetrzny, IdTabeliSlownikaZewnetrznego, NazwaTabeliSlownika, CzyDodacSlownikAutomatycznie, CzyMultiwybor, WartoscDomyslna, CzyWymagany, SposobPrezentacjiSlownika, Kolejnosc, IdTypu, LiczbaMiejscPoPrzecinku, WartoscMin, WartoscMax, LiczbaZnakow, IdUzytkownikaSys);
			IdParametru = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparParametrDelete]")]
		public int deleteparParametr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdParametru);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparParametrGet]")]
		public ISingleResult<getparParametrResult> getparParametr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdParametru);
			return ((ISingleResult<getparParametrResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparParametrUpdate]")]
		public int updateparParametr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] System.Nullable<long> IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPoleDodatkowe", DbType="Bit")] bool CzyPoleDodatkowe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypDanych", DbType="VarChar(200)")] string TypDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaPolaDodatkowego", DbType="VarChar(200)")] string NazwaPolaDodatkowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyMaSlownik", DbType="Bit")] bool CzyMaSlownik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySlownikZewnetrzny", DbType="Bit")] bool CzySlownikZewnetrzny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeliSlownikaZewnetrznego", DbType="Int")] System.Nullable<int> IdTabeliSlownikaZewnetrznego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaTabeliSlownika", DbType="VarChar(200)")] string NazwaTabeliSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyDodacSlownikAutomatycznie", DbType="Bit")] bool CzyDodacSlownikAutomatycznie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyMultiwybor", DbType="Bit")] bool CzyMultiwybor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscDomyslna", DbType="VarChar(200)")] string WartoscDomyslna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyWymagany", DbType="Bit")] bool CzyWymagany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SposobPrezentacjiSlownika", DbType="Int")] System.Nullable<int> SposobPrezentacjiSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolejnosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Kolejnosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LiczbaMiejscPoPrzecinku", DbType="Int")] System.Nullable<int> LiczbaMiejscPoPrzecinku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscMin", DbType="VarChar(200)")] string WartoscMin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscMax", DbType="VarChar(200)")] string WartoscMax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LiczbaZnakow", DbType="Int")] System.Nullable<int> LiczbaZnakow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdParametru, IdTabeli, IdKategorii, Nazwa, CzyPoleDodatkowe, TypDanych, NazwaPolaDodatkowego, CzyMaSlownik, CzySlownikZewnetrzny, IdTabeliSlownikaZewnetrznego, NazwaTabeliSlownika, CzyDodacSlownikAutomatycznie, CzyMultiwybor, WartoscDomyslna, CzyWymagany, SposobPrezentacjiSlownika, Kolejnosc, IdTypu, LiczbaMiejscPoPrzecinku, WartoscMin, WartoscMax, LiczbaZnakow, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparSlownikAdd]")]
		public int addparSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] ref System.Nullable<long> IdSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(200)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolejnosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Kolejnosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika, IdTabeli, IdParametru, Nazwa, Wartosc, Kolejnosc, IdUzytkownikaSys);
			IdSlownika = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparSlownikDelete]")]
		public int deleteparSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparSlownikGet]")]
		public ISingleResult<getparSlownikResult> getparSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika);
			return ((ISingleResult<getparSlownikResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparSlownikUpdate]")]
		public int updateparSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(200)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolejnosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Kolejnosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika, IdTabeli, IdParametru, Nazwa, Wartosc, Kolejnosc, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparTabelaAdd]")]
		public int addparTabela([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaRozszerzona", DbType="VarChar(200)")] string NazwaRozszerzona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, Nazwa, NazwaRozszerzona, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparTabelaDelete]")]
		public int deleteparTabela([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparTabelaGet]")]
		public ISingleResult<getparTabelaResult> getparTabela([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli);
			return ((ISingleResult<getparTabelaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparTabelaUpdate]")]
		public int updateparTabela([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaRozszerzona", DbType="VarChar(200)")] string NazwaRozszerzona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, Nazwa, NazwaRozszerzona, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparTypParametruAdd]")]
		public int addparTypParametru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparTypParametruDelete]")]
		public int deleteparTypParametru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparTypParametruGet]")]
		public ISingleResult<getparTypParametruResult> getparTypParametru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu);
			return ((ISingleResult<getparTypParametruResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparTypParametruUpdate]")]
		public int updateparTypParametru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterParametrKategoriaWykluczenieAdd]")]
		public int addparInterParametrKategoriaWykluczenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKategorii, IdParametru, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterParametrKategoriaWykluczenieDelete]")]
		public int deleteparInterParametrKategoriaWykluczenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKategorii, IdParametru);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterParametrKategoriaWykluczenieGet]")]
		public ISingleResult<getparInterParametrKategoriaWykluczenieResult> getparInterParametrKategoriaWykluczenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKategorii, IdParametru);
			return ((ISingleResult<getparInterParametrKategoriaWykluczenieResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedparInterParametrKategoriaWykluczenieUpdate]")]
		public int updateparInterParametrKategoriaWykluczenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKategorii", DbType="BigInt")] long IdKategorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParametru", DbType="BigInt")] long IdParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKategorii, IdParametru, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
