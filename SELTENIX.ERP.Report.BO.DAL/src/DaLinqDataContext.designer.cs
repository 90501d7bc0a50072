#pragma warning disable 1591

namespace SELTENIX.ERP.Report.BO.DAL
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
		
		public DaLinqDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DaLinqDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<rapGrupaRaportow> rapGrupaRaportows
		{
			get
			{
				return this.GetTable<rapGrupaRaportow>();
			}
		}
		
		public System.Data.Linq.Table<rapModul> rapModuls
		{
			get
			{
				return this.GetTable<rapModul>();
			}
		}
		
		public System.Data.Linq.Table<rapRaport> rapRaports
		{
			get
			{
				return this.GetTable<rapRaport>();
			}
		}
		
		public System.Data.Linq.Table<rapRodzajWygladuRaportu> rapRodzajWygladuRaportus
		{
			get
			{
				return this.GetTable<rapRodzajWygladuRaportu>();
			}
		}
		
		public System.Data.Linq.Table<rapTypRaportu> rapTypRaportus
		{
			get
			{
				return this.GetTable<rapTypRaportu>();
			}
		}
		
		public System.Data.Linq.Table<rapWidokDanych> rapWidokDanychs
		{
			get
			{
				return this.GetTable<rapWidokDanych>();
			}
		}
		
		public System.Data.Linq.Table<rapZapytanie> rapZapytanies
		{
			get
			{
				return this.GetTable<rapZapytanie>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapGrupaRaportowAdd]")]
		public int addrapGrupaRaportow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyRaportow", DbType="BigInt")] ref System.Nullable<long> IdGrupyRaportow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupyRaportow, Nazwa, IdUzytkownikaSys);
			IdGrupyRaportow = ((long?)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapGrupaRaportowDelete]")]
		public int deleterapGrupaRaportow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyRaportow", DbType="BigInt")] long IdGrupyRaportow)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupyRaportow);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapGrupaRaportowGet]")]
		public ISingleResult<getrapGrupaRaportowResult> getrapGrupaRaportow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyRaportow", DbType="BigInt")] long IdGrupyRaportow)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupyRaportow);
			return ((ISingleResult<getrapGrupaRaportowResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapGrupaRaportowUpdate]")]
		public int updaterapGrupaRaportow([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyRaportow", DbType="BigInt")] long IdGrupyRaportow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupyRaportow, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapModulAdd]")]
		public int addrapModul([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdModulu", DbType="BigInt")] ref System.Nullable<long> IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdModulu, Nazwa, IdUzytkownikaSys);
			IdModulu = ((long?)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapModulDelete]")]
		public int deleterapModul([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdModulu", DbType="BigInt")] long IdModulu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdModulu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapModulGet]")]
		public ISingleResult<getrapModulResult> getrapModul([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdModulu", DbType="BigInt")] long IdModulu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdModulu);
			return ((ISingleResult<getrapModulResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapModulUpdate]")]
		public int updaterapModul([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdModulu", DbType="BigInt")] long IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdModulu, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapRaportAdd]")]
		public int addrapRaport([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] ref System.Nullable<long> IdRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWidokuDanych", DbType="BigInt")] long IdWidokuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefinicjaRaportu", DbType="VarChar(MAX)")] string DefinicjaRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuRaportu", DbType="BigInt")] long IdTypuRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyRaportow", DbType="BigInt")] long IdGrupyRaportow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdModulu", DbType="BigInt")] long IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Parametry", DbType="VarChar(MAX)")] string Parametry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaWywolania", DbType="VarChar(MAX)")] string KonfiguracjaWywolania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaPowiazanDokumentow", DbType="VarChar(MAX)")] string KonfiguracjaPowiazanDokumentow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywny", DbType="TinyInt")] byte CzyAktywny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Klucz", DbType="VarChar(100)")] string Klucz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuWygladuRaportu", DbType="Int")] System.Nullable<int> IdRodzajuWygladuRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aplikacje", DbType="VarChar(100)")] string Aplikacje, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodModuluBiznesowego", DbType="VarChar(20)")] string KodModuluBiznesowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zmodyfikowany", DbType="Bit")] System.Nullable<bool> Zmodyfikowany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Systemowy", DbType="Bit")] System.Nullable<bool> Systemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Funkcjonalnosci", DbType="VarChar(100)")] string Funkcjonalnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guid", DbType="UniqueIdentifier")] System.Nullable<System.Guid> Guid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRaportu, IdWidokuDanych, DefinicjaRaportu, IdTypuRaportu, Nazwa, Opis, IdGrupyRaportow, IdModulu, Parametry, KonfiguracjaWywolania, KonfiguracjaPowiazanDokumentow, CzyAktywny, Klucz, IdRodzajuWygladuRaportu, Aplikacje, KodModuluBiznesowego, Zmodyfikowany, Systemowy, DataUtworzenia, DataModyfikacji, Funkcjonalnosci, Guid, IdUzytkownikaSys);
			IdRaportu = ((long?)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapRaportDelete]")]
		public int deleterapRaport([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] long IdRaportu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRaportu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapRaportGet]")]
		public ISingleResult<getrapRaportResult> getrapRaport([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] long IdRaportu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRaportu);
			return ((ISingleResult<getrapRaportResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapRaportUpdate]")]
		public int updaterapRaport([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRaportu", DbType="BigInt")] long IdRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWidokuDanych", DbType="BigInt")] long IdWidokuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefinicjaRaportu", DbType="VarChar(MAX)")] string DefinicjaRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuRaportu", DbType="BigInt")] long IdTypuRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupyRaportow", DbType="BigInt")] long IdGrupyRaportow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdModulu", DbType="BigInt")] long IdModulu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Parametry", DbType="VarChar(MAX)")] string Parametry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaWywolania", DbType="VarChar(MAX)")] string KonfiguracjaWywolania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaPowiazanDokumentow", DbType="VarChar(MAX)")] string KonfiguracjaPowiazanDokumentow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywny", DbType="TinyInt")] byte CzyAktywny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Klucz", DbType="VarChar(100)")] string Klucz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuWygladuRaportu", DbType="Int")] System.Nullable<int> IdRodzajuWygladuRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aplikacje", DbType="VarChar(100)")] string Aplikacje, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodModuluBiznesowego", DbType="VarChar(20)")] string KodModuluBiznesowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zmodyfikowany", DbType="Bit")] System.Nullable<bool> Zmodyfikowany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Systemowy", DbType="Bit")] System.Nullable<bool> Systemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Funkcjonalnosci", DbType="VarChar(100)")] string Funkcjonalnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guid", DbType="UniqueIdentifier")] System.Nullable<System.Guid> Guid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRaportu, IdWidokuDanych, DefinicjaRaportu, IdTypuRaportu, Nazwa, Opis, IdGrupyRaportow, IdModulu, Parametry, KonfiguracjaWywolania, KonfiguracjaPowiazanDokumentow, CzyAktywny, Klucz, IdRodzajuWygladuRaportu, Aplikacje, KodModuluBiznesowego, Zmodyfikowany, Systemowy, DataUtworzenia, DataModyfikacji, Funkcjonalnosci, Guid, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapRodzajWygladuRaportuAdd]")]
		public int addrapRodzajWygladuRaportu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuWygladuRaportu", DbType="Int")] int IdRodzajuWygladuRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRodzajuWygladuRaportu, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapRodzajWygladuRaportuDelete]")]
		public int deleterapRodzajWygladuRaportu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuWygladuRaportu", DbType="Int")] int IdRodzajuWygladuRaportu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRodzajuWygladuRaportu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapRodzajWygladuRaportuGet]")]
		public ISingleResult<getrapRodzajWygladuRaportuResult> getrapRodzajWygladuRaportu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuWygladuRaportu", DbType="Int")] int IdRodzajuWygladuRaportu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRodzajuWygladuRaportu);
			return ((ISingleResult<getrapRodzajWygladuRaportuResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapRodzajWygladuRaportuUpdate]")]
		public int updaterapRodzajWygladuRaportu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRodzajuWygladuRaportu", DbType="Int")] int IdRodzajuWygladuRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRodzajuWygladuRaportu, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapTypRaportuAdd]")]
		public int addrapTypRaportu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuRaportu", DbType="BigInt")] ref System.Nullable<long> IdTypuRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuRaportu, Nazwa, IdUzytkownikaSys);
			IdTypuRaportu = ((long?)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapTypRaportuDelete]")]
		public int deleterapTypRaportu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuRaportu", DbType="BigInt")] long IdTypuRaportu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuRaportu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapTypRaportuGet]")]
		public ISingleResult<getrapTypRaportuResult> getrapTypRaportu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuRaportu", DbType="BigInt")] long IdTypuRaportu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuRaportu);
			return ((ISingleResult<getrapTypRaportuResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapTypRaportuUpdate]")]
		public int updaterapTypRaportu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuRaportu", DbType="BigInt")] long IdTypuRaportu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuRaportu, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapWidokDanychAdd]")]
		public int addrapWidokDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWidokuDanych", DbType="BigInt")] ref System.Nullable<long> IdWidokuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Query", DbType="VarChar(MAX)")] string Query, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schema", DbType="VarChar(MAX)")] string Schema, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Parametry", DbType="VarChar(MAX)")] string Parametry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaZrodlaDanych", DbType="VarChar(MAX)")] string KonfiguracjaZrodlaDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aplikacje", DbType="VarChar(100)")] string Aplikacje, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodModuluBiznesowego", DbType="VarChar(20)")] string KodModuluBiznesowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zmodyfikowany", DbType="Bit")] System.Nullable<bool> Zmodyfikowany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Systemowy", DbType="Bit")] System.Nullable<bool> Systemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZapytania", DbType="Int")] System.Nullable<int> IdZapytania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guid", DbType="UniqueIdentifier")] System.Nullable<System.Guid> Guid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWidokuDanych, Nazwa, Query, Schema, Parametry, KonfiguracjaZrodlaDanych, Aplikacje, KodModuluBiznesowego, Zmodyfikowany, Systemowy, DataUtworzenia, DataModyfikacji, IdZapytania, Guid, IdUzytkownikaSys);
			IdWidokuDanych = ((long?)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapWidokDanychDelete]")]
		public int deleterapWidokDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWidokuDanych", DbType="BigInt")] long IdWidokuDanych)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWidokuDanych);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapWidokDanychGet]")]
		public ISingleResult<getrapWidokDanychResult> getrapWidokDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWidokuDanych", DbType="BigInt")] long IdWidokuDanych)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWidokuDanych);
			return ((ISingleResult<getrapWidokDanychResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapWidokDanychUpdate]")]
		public int updaterapWidokDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWidokuDanych", DbType="BigInt")] long IdWidokuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(150)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Query", DbType="VarChar(MAX)")] string Query, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schema", DbType="VarChar(MAX)")] string Schema, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Parametry", DbType="VarChar(MAX)")] string Parametry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KonfiguracjaZrodlaDanych", DbType="VarChar(MAX)")] string KonfiguracjaZrodlaDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aplikacje", DbType="VarChar(100)")] string Aplikacje, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodModuluBiznesowego", DbType="VarChar(20)")] string KodModuluBiznesowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zmodyfikowany", DbType="Bit")] System.Nullable<bool> Zmodyfikowany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Systemowy", DbType="Bit")] System.Nullable<bool> Systemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZapytania", DbType="Int")] System.Nullable<int> IdZapytania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guid", DbType="UniqueIdentifier")] System.Nullable<System.Guid> Guid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWidokuDanych, Nazwa, Query, Schema, Parametry, KonfiguracjaZrodlaDanych, Aplikacje, KodModuluBiznesowego, Zmodyfikowany, Systemowy, DataUtworzenia, DataModyfikacji, IdZapytania, Guid, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapZapytanieAdd]")]
		public int addrapZapytanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZapytania", DbType="Int")] ref System.Nullable<int> IdZapytania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Query", DbType="VarChar(MAX)")] string Query, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schema", DbType="VarChar(MAX)")] string Schema, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aplikacje", DbType="VarChar(100)")] string Aplikacje, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodModuluBiznesowego", DbType="VarChar(20)")] string KodModuluBiznesowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zmodyfikowany", DbType="Bit")] System.Nullable<bool> Zmodyfikowany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Systemowy", DbType="Bit")] System.Nullable<bool> Systemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZapytania, Nazwa, Query, Schema, Aplikacje, KodModuluBiznesowego, Zmodyfikowany, Systemowy, DataUtworzenia, DataModyfikacji, IdUzytkownikaSys);
			IdZapytania = ((int?)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapZapytanieDelete]")]
		public int deleterapZapytanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZapytania", DbType="Int")] int IdZapytania)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZapytania);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapZapytanieGet]")]
		public ISingleResult<getrapZapytanieResult> getrapZapytanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZapytania", DbType="Int")] int IdZapytania)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZapytania);
			return ((ISingleResult<getrapZapytanieResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedrapZapytanieUpdate]")]
		public int updaterapZapytanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZapytania", DbType="Int")] int IdZapytania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Query", DbType="VarChar(MAX)")] string Query, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schema", DbType="VarChar(MAX)")] string Schema, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aplikacje", DbType="VarChar(100)")] string Aplikacje, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodModuluBiznesowego", DbType="VarChar(20)")] string KodModuluBiznesowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zmodyfikowany", DbType="Bit")] System.Nullable<bool> Zmodyfikowany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Systemowy", DbType="Bit")] System.Nullable<bool> Systemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZapytania, Nazwa, Query, Schema, Aplikacje, KodModuluBiznesowego, Zmodyfikowany, Systemowy, DataUtworzenia, DataModyfikacji, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
