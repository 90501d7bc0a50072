#pragma warning disable 1591

namespace SELTENIX.ERP.Konfiguracje.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public class DaLinqDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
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
		
		public System.Data.Linq.Table<konfLicznik> konfLiczniks
		{
			get
			{
				return this.GetTable<konfLicznik>();
			}
		}
		
		public System.Data.Linq.Table<konfListaWartosciParametrow> konfListaWartosciParametrows
		{
			get
			{
				return this.GetTable<konfListaWartosciParametrow>();
			}
		}
		
		public System.Data.Linq.Table<konfStrukturaKonfiguracji> konfStrukturaKonfiguracjis
		{
			get
			{
				return this.GetTable<konfStrukturaKonfiguracji>();
			}
		}
		
		public System.Data.Linq.Table<konfWartoscBezStruktury> konfWartoscBezStrukturys
		{
			get
			{
				return this.GetTable<konfWartoscBezStruktury>();
			}
		}
		
		public System.Data.Linq.Table<konfWartoscKonfiguracji> konfWartoscKonfiguracjis
		{
			get
			{
				return this.GetTable<konfWartoscKonfiguracji>();
			}
		}
		
		public System.Data.Linq.Table<konfWartoscParametru> konfWartoscParametrus
		{
			get
			{
				return this.GetTable<konfWartoscParametru>();
			}
		}
		
		public System.Data.Linq.Table<konfRepozytorium> konfRepozytoriums
		{
			get
			{
				return this.GetTable<konfRepozytorium>();
			}
		}
		
		public System.Data.Linq.Table<extElementRozwiazania> extElementRozwiazanias
		{
			get
			{
				return this.GetTable<extElementRozwiazania>();
			}
		}
		
		public System.Data.Linq.Table<extRozwiazanie> extRozwiazanies
		{
			get
			{
				return this.GetTable<extRozwiazanie>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.konfInsertOrUpdateDomyslnaWartoscKonfiguracji")]
		public int konfInsertOrUpdateDomyslnaWartoscKonfiguracji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Klucz", DbType="VarChar(200)")] string Klucz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Wartosc", DbType="VarChar(MAX)")] string Wartosc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Klucz, DataModyfikacji, Wartosc);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.konfPrLicznikPobierz")]
		public int konfPrLicznikPobierz([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NazwaLicznika", DbType="VarChar(200)")] string NazwaLicznika, 
		[global::System.Data.Linq.Mapping.ParameterAttribute(Name="@LicznikWartosc", DbType="Int")] ref System.Nullable<int> LicznikWartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@UtworzJesliNieIstnieje", DbType="Bit")] System.Nullable<bool> UtworzJesliNieIstnieje)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), NazwaLicznika, LicznikWartosc, UtworzJesliNieIstnieje);
			LicznikWartosc = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.konfPrLicznikUstaw")]
		public int konfPrLicznikUstaw([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NazwaLicznika", DbType="VarChar(MAX)")] string NazwaLicznika, 
		[global::System.Data.Linq.Mapping.ParameterAttribute(Name="@LicznikStary", DbType="Int")] ref System.Nullable<int> LicznikStary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@LicznikNowy", DbType="Int")] System.Nullable<int> LicznikNowy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), NazwaLicznika, LicznikStary, LicznikNowy);
			LicznikStary = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfLicznikAdd]")]
		public int addkonfLicznik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLicznika", DbType="Int")] ref System.Nullable<int> IdLicznika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaLicznika", DbType="VarChar(200)")] string NazwaLicznika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Licznik", DbType="Int")] int Licznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniegoUzycja", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniegoUzycja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLicznika, NazwaLicznika, Licznik, DataUtworzenia, DataOstatniegoUzycja, IdUzytkownikaSys)));
			IdLicznika = new System.Nullable<int>((int)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfLicznikDelete]")]
		public int deletekonfLicznik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLicznika", DbType="Int")] int IdLicznika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLicznika);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfLicznikGet]")]
		public ISingleResult<getkonfLicznikResult> getkonfLicznik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLicznika", DbType="Int")] int IdLicznika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLicznika);
			return ((ISingleResult<getkonfLicznikResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfLicznikUpdate]")]
		public int updatekonfLicznik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLicznika", DbType="Int")] int IdLicznika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaLicznika", DbType="VarChar(200)")] string NazwaLicznika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Licznik", DbType="Int")] int Licznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniegoUzycja", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniegoUzycja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdLicznika, NazwaLicznika, Licznik, DataUtworzenia, DataOstatniegoUzycja, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfListaWartosciParametrowAdd]")]
		public int addkonfListaWartosciParametrow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdListyWartosci", DbType="Int")] ref System.Nullable<int> IdListyWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWSystemie", DbType="VarChar(200)")] string MiejsceWSystemie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Domyslna", DbType="Bit")] System.Nullable<bool> Domyslna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdListyWartosci, MiejsceWSystemie, Nazwa, IdUzytkownika, Domyslna, IdUzytkownikaSys)));
			IdListyWartosci = new System.Nullable<int>((int)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfListaWartosciParametrowDelete]")]
		public int deletekonfListaWartosciParametrow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdListyWartosci", DbType="Int")] int IdListyWartosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdListyWartosci);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfListaWartosciParametrowGet]")]
		public ISingleResult<getkonfListaWartosciParametrowResult> getkonfListaWartosciParametrow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdListyWartosci", DbType="Int")] int IdListyWartosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdListyWartosci);
			return ((ISingleResult<getkonfListaWartosciParametrowResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfListaWartosciParametrowUpdate]")]
		public int updatekonfListaWartosciParametrow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdListyWartosci", DbType="Int")] int IdListyWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWSystemie", DbType="VarChar(200)")] string MiejsceWSystemie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Domyslna", DbType="Bit")] System.Nullable<bool> Domyslna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdListyWartosci, MiejsceWSystemie, Nazwa, IdUzytkownika, Domyslna, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfStrukturaKonfiguracjiAdd]")]
		public int addkonfStrukturaKonfiguracji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKonfiguracji", DbType="BigInt")] ref System.Nullable<long> IdKonfiguracji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Klucz", DbType="VarChar(200)")] string Klucz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Folder", DbType="VarChar(200)")] string Folder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Modul", DbType="VarChar(50)")] string Modul, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyKontekstUzytkownika", DbType="Bit")] bool CzyKontekstUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyKontekstMaszyny", DbType="Bit")] bool CzyKontekstMaszyny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DomyslnaWartosc", DbType="VarChar(MAX)")] string DomyslnaWartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypWartosci", DbType="VarChar(200)")] string TypWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypKontrolera", DbType="VarChar(200)")] string TypKontrolera, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParametryKontrolera", DbType="VarChar(MAX)")] string ParametryKontrolera, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPosiadaWartosc", DbType="Bit")] System.Nullable<bool> CzyPosiadaWartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadkonfiguracji", DbType="BigInt")] System.Nullable<long> IdNadkonfiguracji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDrzewka", DbType="VarChar(900)")] string SciezkaDrzewka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyWidocznaWUI", DbType="Bit")] bool CzyWidocznaWUI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sortowanie", DbType="Decimal(18,6)")] decimal Sortowanie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tagi", DbType="VarChar(900)")] string Tagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKonfiguracji, Klucz, Folder, Modul, CzyKontekstUzytkownika, CzyKontekstMaszyny, DomyslnaWartosc, TypWartosci, TypKontrolera, ParametryKontrolera, CzyPosiadaWartosc, Wartosc, IdNadkonfiguracji, SciezkaDrzewka, CzyWidocznaWUI, Sortowanie, Tagi, IdUzytkownikaSys)));
			IdKonfiguracji = new System.Nullable<long>((long)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfStrukturaKonfiguracjiDelete]")]
		public int deletekonfStrukturaKonfiguracji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKonfiguracji", DbType="BigInt")] long IdKonfiguracji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKonfiguracji);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfStrukturaKonfiguracjiGet]")]
		public ISingleResult<getkonfStrukturaKonfiguracjiResult> getkonfStrukturaKonfiguracji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKonfiguracji", DbType="BigInt")] long IdKonfiguracji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKonfiguracji);
			return ((ISingleResult<getkonfStrukturaKonfiguracjiResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfStrukturaKonfiguracjiUpdate]")]
		public int updatekonfStrukturaKonfiguracji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKonfiguracji", DbType="BigInt")] long IdKonfiguracji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Klucz", DbType="VarChar(200)")] string Klucz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Folder", DbType="VarChar(200)")] string Folder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Modul", DbType="VarChar(50)")] string Modul, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyKontekstUzytkownika", DbType="Bit")] bool CzyKontekstUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyKontekstMaszyny", DbType="Bit")] bool CzyKontekstMaszyny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DomyslnaWartosc", DbType="VarChar(MAX)")] string DomyslnaWartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypWartosci", DbType="VarChar(200)")] string TypWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypKontrolera", DbType="VarChar(200)")] string TypKontrolera, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParametryKontrolera", DbType="VarChar(MAX)")] string ParametryKontrolera, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPosiadaWartosc", DbType="Bit")] System.Nullable<bool> CzyPosiadaWartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadkonfiguracji", DbType="BigInt")] System.Nullable<long> IdNadkonfiguracji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDrzewka", DbType="VarChar(900)")] string SciezkaDrzewka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyWidocznaWUI", DbType="Bit")] bool CzyWidocznaWUI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sortowanie", DbType="Decimal(18,6)")] decimal Sortowanie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tagi", DbType="VarChar(900)")] string Tagi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKonfiguracji, Klucz, Folder, Modul, CzyKontekstUzytkownika, CzyKontekstMaszyny, DomyslnaWartosc, TypWartosci, TypKontrolera, ParametryKontrolera, CzyPosiadaWartosc, Wartosc, IdNadkonfiguracji, SciezkaDrzewka, CzyWidocznaWUI, Sortowanie, Tagi, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscBezStrukturyAdd]")]
		public int addkonfWartoscBezStruktury([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="Int")] int IdWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Klucz", DbType="VarChar(200)")] string Klucz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaMaszyny", DbType="VarChar(100)")] string NazwaMaszyny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosci, Klucz, IdUzytkownika, NazwaMaszyny, Wartosc, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscBezStrukturyDelete]")]
		public int deletekonfWartoscBezStruktury([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="Int")] int IdWartosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosci);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscBezStrukturyGet]")]
		public ISingleResult<getkonfWartoscBezStrukturyResult> getkonfWartoscBezStruktury([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="Int")] int IdWartosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosci);
			return ((ISingleResult<getkonfWartoscBezStrukturyResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscBezStrukturyUpdate]")]
		public int updatekonfWartoscBezStruktury([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="Int")] int IdWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Klucz", DbType="VarChar(200)")] string Klucz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaMaszyny", DbType="VarChar(100)")] string NazwaMaszyny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosci, Klucz, IdUzytkownika, NazwaMaszyny, Wartosc, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscKonfiguracjiAdd]")]
		public int addkonfWartoscKonfiguracji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] int IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaMaszyny", DbType="VarChar(100)")] string NazwaMaszyny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Klucz", DbType="VarChar(200)")] string Klucz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosciKonfiguracji", DbType="BigInt")] ref System.Nullable<long> IdWartosciKonfiguracji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guids", DbType="VarChar(MAX)")] string Guids, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUzytkownika, Wartosc, NazwaMaszyny, Klucz, DataModyfikacji, IdWartosciKonfiguracji, Guids, IdUzytkownikaSys)));
			IdWartosciKonfiguracji = new System.Nullable<long>((long)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscKonfiguracjiDelete]")]
		public int deletekonfWartoscKonfiguracji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosciKonfiguracji", DbType="BigInt")] long IdWartosciKonfiguracji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosciKonfiguracji);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscKonfiguracjiGet]")]
		public ISingleResult<getkonfWartoscKonfiguracjiResult> getkonfWartoscKonfiguracji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosciKonfiguracji", DbType="BigInt")] long IdWartosciKonfiguracji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosciKonfiguracji);
			return ((ISingleResult<getkonfWartoscKonfiguracjiResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscKonfiguracjiUpdate]")]
		public int updatekonfWartoscKonfiguracji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] int IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaMaszyny", DbType="VarChar(100)")] string NazwaMaszyny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Klucz", DbType="VarChar(200)")] string Klucz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosciKonfiguracji", DbType="BigInt")] long IdWartosciKonfiguracji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guids", DbType="VarChar(MAX)")] string Guids, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUzytkownika, Wartosc, NazwaMaszyny, Klucz, DataModyfikacji, IdWartosciKonfiguracji, Guids, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscParametruAdd]")]
		public int addkonfWartoscParametru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosciParametru", DbType="Int")] ref System.Nullable<int> IdWartosciParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWSystemie", DbType="VarChar(200)")] string MiejsceWSystemie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdListyWartosci", DbType="Int")] System.Nullable<int> IdListyWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseValue", DbType="Bit")] bool UseValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosciParametru, Nazwa, Wartosc, MiejsceWSystemie, IdListyWartosci, IdUzytkownika, UseValue, IdUzytkownikaSys)));
			IdWartosciParametru = new System.Nullable<int>((int)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscParametruDelete]")]
		public int deletekonfWartoscParametru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosciParametru", DbType="Int")] int IdWartosciParametru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosciParametru);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscParametruGet]")]
		public ISingleResult<getkonfWartoscParametruResult> getkonfWartoscParametru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosciParametru", DbType="Int")] int IdWartosciParametru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosciParametru);
			return ((ISingleResult<getkonfWartoscParametruResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfWartoscParametruUpdate]")]
		public int updatekonfWartoscParametru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosciParametru", DbType="Int")] int IdWartosciParametru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MiejsceWSystemie", DbType="VarChar(200)")] string MiejsceWSystemie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdListyWartosci", DbType="Int")] System.Nullable<int> IdListyWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseValue", DbType="Bit")] bool UseValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosciParametru, Nazwa, Wartosc, MiejsceWSystemie, IdListyWartosci, IdUzytkownika, UseValue, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfRepozytoriumAdd]")]
		public int addkonfRepozytorium([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="Int")] ref System.Nullable<int> IdElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PelnaSciezka", DbType="VarChar(300)")] string PelnaSciezka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaModulu", DbType="VarChar(50)")] string NazwaModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaMaszyny", DbType="VarChar(50)")] string NazwaMaszyny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Element", DbType="VarBinary(MAX)")] System.Data.Linq.Binary Element, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZnacznikModyfikacji", DbType="rowversion")] ref System.Data.Linq.Binary ZnacznikModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TylkoDlaAktualnejWersji", DbType="Bit")] System.Nullable<bool> TylkoDlaAktualnejWersji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TylkoDlaWersji", DbType="VarChar(15)")] string TylkoDlaWersji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu, PelnaSciezka, IdUzytkownika, NazwaModulu, NazwaMaszyny, Element, DataModyfikacji, ZnacznikModyfikacji, TylkoDlaAktualnejWersji, TylkoDlaWersji, IdUzytkownikaSys)));
			IdElementu = new System.Nullable<int>((int)(result.GetParameterValue(0)));
			ZnacznikModyfikacji = ((System.Data.Linq.Binary)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfRepozytoriumDelete]")]
		public int deletekonfRepozytorium([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="Int")] int IdElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] System.Data.Linq.Binary ZnacznikModyfikacji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu, ZnacznikModyfikacji);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfRepozytoriumGet]")]
		public ISingleResult<getkonfRepozytoriumResult> getkonfRepozytorium([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="Int")] int IdElementu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu);
			return ((ISingleResult<getkonfRepozytoriumResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedkonfRepozytoriumUpdate]")]
		public int updatekonfRepozytorium([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="Int")] int IdElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PelnaSciezka", DbType="VarChar(300)")] string PelnaSciezka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaModulu", DbType="VarChar(50)")] string NazwaModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaMaszyny", DbType="VarChar(50)")] string NazwaMaszyny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Element", DbType="VarBinary(MAX)")] System.Data.Linq.Binary Element, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZnacznikModyfikacji", DbType="rowversion")] System.Data.Linq.Binary ZnacznikModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TylkoDlaAktualnejWersji", DbType="Bit")] System.Nullable<bool> TylkoDlaAktualnejWersji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TylkoDlaWersji", DbType="VarChar(15)")] string TylkoDlaWersji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] ref System.Data.Linq.Binary NewZnacznikModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu, PelnaSciezka, IdUzytkownika, NazwaModulu, NazwaMaszyny, Element, DataModyfikacji, ZnacznikModyfikacji, TylkoDlaAktualnejWersji, TylkoDlaWersji, NewZnacznikModyfikacji, IdUzytkownikaSys);
			NewZnacznikModyfikacji = ((System.Data.Linq.Binary)(result.GetParameterValue(10)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedextElementRozwiazaniaAdd]")]
		public int addextElementRozwiazania([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="Int")] ref System.Nullable<int> IdElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(80)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypZawartosci", DbType="TinyInt")] System.Nullable<byte> TypZawartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZawartoscBin", DbType="VarBinary(MAX)")] System.Data.Linq.Binary ZawartoscBin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZawartoscTekst", DbType="VarChar(MAX)")] string ZawartoscTekst, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(20)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sciezka", DbType="VarChar(200)")] string Sciezka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Podtyp", DbType="VarChar(30)")] string Podtyp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SumaKontrolna", DbType="VarChar(50)")] string SumaKontrolna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wersja", DbType="VarChar(15)")] string Wersja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRozwiazania", DbType="BigInt")] System.Nullable<long> IdRozwiazania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywny", DbType="Bit")] System.Nullable<bool> CzyAktywny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Strona", DbType="VarChar(1)")] string Strona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajKlienta", DbType="VarChar(10)")] string RodzajKlienta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolejnosc", DbType="Int")] System.Nullable<int> Kolejnosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodModulu", DbType="VarChar(50)")] string KodModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Konfiguracja", DbType="VarChar(MAX)")] string Konfiguracja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu, Nazwa, TypZawartosci, ZawartoscBin, ZawartoscTekst, Typ, Sciezka, Podtyp, Opis, DataUtworzenia, DataModyfikacji, SumaKontrolna, Wersja, IdRozwiazania, CzyAktywny, Strona, RodzajKlienta, Kolejnosc, KodModulu, Konfiguracja, IdUzytkownikaSys)));
			IdElementu = new System.Nullable<int>((int)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedextElementRozwiazaniaDelete]")]
		public int deleteextElementRozwiazania([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="Int")] int IdElementu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedextElementRozwiazaniaGet]")]
		public ISingleResult<getextElementRozwiazaniaResult> getextElementRozwiazania([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="Int")] int IdElementu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu);
			return ((ISingleResult<getextElementRozwiazaniaResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedextElementRozwiazaniaUpdate]")]
		public int updateextElementRozwiazania([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="Int")] int IdElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(80)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypZawartosci", DbType="TinyInt")] System.Nullable<byte> TypZawartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZawartoscBin", DbType="VarBinary(MAX)")] System.Data.Linq.Binary ZawartoscBin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ZawartoscTekst", DbType="VarChar(MAX)")] string ZawartoscTekst, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(20)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sciezka", DbType="VarChar(200)")] string Sciezka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Podtyp", DbType="VarChar(30)")] string Podtyp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SumaKontrolna", DbType="VarChar(50)")] string SumaKontrolna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wersja", DbType="VarChar(15)")] string Wersja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRozwiazania", DbType="BigInt")] System.Nullable<long> IdRozwiazania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywny", DbType="Bit")] System.Nullable<bool> CzyAktywny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Strona", DbType="VarChar(1)")] string Strona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajKlienta", DbType="VarChar(10)")] string RodzajKlienta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolejnosc", DbType="Int")] System.Nullable<int> Kolejnosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodModulu", DbType="VarChar(50)")] string KodModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Konfiguracja", DbType="VarChar(MAX)")] string Konfiguracja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu, Nazwa, TypZawartosci, ZawartoscBin, ZawartoscTekst, Typ, Sciezka, Podtyp, Opis, DataUtworzenia, DataModyfikacji, SumaKontrolna, Wersja, IdRozwiazania, CzyAktywny, Strona, RodzajKlienta, Kolejnosc, KodModulu, Konfiguracja, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedextRozwiazanieAdd]")]
		public int addextRozwiazanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRozwiazania", DbType="BigInt")] ref System.Nullable<long> IdRozwiazania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guid", DbType="UniqueIdentifier")] System.Nullable<System.Guid> Guid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tworca", DbType="VarChar(50)")] string Tworca, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(20)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Konfiguracja", DbType="VarChar(MAX)")] string Konfiguracja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywne", DbType="Bit")] System.Nullable<bool> CzyAktywne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wersja", DbType="VarChar(15)")] string Wersja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKodowa", DbType="VarChar(50)")] string NazwaKodowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaClient", DbType="VarChar(MAX)")] string KonfiguracjaClient, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaServer", DbType="VarChar(MAX)")] string KonfiguracjaServer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRozwiazania, Guid, Nazwa, DataUtworzenia, DataModyfikacji, Tworca, Typ, Konfiguracja, Opis, CzyAktywne, Wersja, NazwaKodowa, KonfiguracjaClient, KonfiguracjaServer, IdUzytkownikaSys)));
			IdRozwiazania = new System.Nullable<long>((long)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedextRozwiazanieDelete]")]
		public int deleteextRozwiazanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRozwiazania", DbType="BigInt")] long IdRozwiazania)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRozwiazania);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedextRozwiazanieGet]")]
		public ISingleResult<getextRozwiazanieResult> getextRozwiazanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRozwiazania", DbType="BigInt")] long IdRozwiazania)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRozwiazania);
			return ((ISingleResult<getextRozwiazanieResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedextRozwiazanieUpdate]")]
		public int updateextRozwiazanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRozwiazania", DbType="BigInt")] long IdRozwiazania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guid", DbType="UniqueIdentifier")] System.Nullable<System.Guid> Guid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tworca", DbType="VarChar(50)")] string Tworca, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(20)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Konfiguracja", DbType="VarChar(MAX)")] string Konfiguracja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywne", DbType="Bit")] System.Nullable<bool> CzyAktywne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wersja", DbType="VarChar(15)")] string Wersja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKodowa", DbType="VarChar(50)")] string NazwaKodowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaClient", DbType="VarChar(MAX)")] string KonfiguracjaClient, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaServer", DbType="VarChar(MAX)")] string KonfiguracjaServer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRozwiazania, Guid, Nazwa, DataUtworzenia, DataModyfikacji, Tworca, Typ, Konfiguracja, Opis, CzyAktywne, Wersja, NazwaKodowa, KonfiguracjaClient, KonfiguracjaServer, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
