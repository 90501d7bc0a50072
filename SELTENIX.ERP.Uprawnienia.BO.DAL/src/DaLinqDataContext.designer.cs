namespace SELTENIX.ERP.Uprawnienia.BO.DAL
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

		public System.Data.Linq.Table<uprAkcja> uprAkcjas
		{
			get
			{
				return this.GetTable<uprAkcja>();
			}
		}

		public System.Data.Linq.Table<uprDostepRoli> uprDostepRolis
		{
			get
			{
				return this.GetTable<uprDostepRoli>();
			}
		}

		public System.Data.Linq.Table<uprInterKontekstAkcja> uprInterKontekstAkcjas
		{
			get
			{
				return this.GetTable<uprInterKontekstAkcja>();
			}
		}

		public System.Data.Linq.Table<uprInterRolaUzytkownik> uprInterRolaUzytkowniks
		{
			get
			{
				return this.GetTable<uprInterRolaUzytkownik>();
			}
		}

		public System.Data.Linq.Table<uprKontekst> uprKonteksts
		{
			get
			{
				return this.GetTable<uprKontekst>();
			}
		}

		public System.Data.Linq.Table<uprRola> uprRolas
		{
			get
			{
				return this.GetTable<uprRola>();
			}
		}

		public System.Data.Linq.Table<uprStrukturaKontekstu> uprStrukturaKontekstus
		{
			get
			{
				return this.GetTable<uprStrukturaKontekstu>();
			}
		}

		public System.Data.Linq.Table<uprTypBo> uprTypBos
		{
			get
			{
				return this.GetTable<uprTypBo>();
			}
		}

		public System.Data.Linq.Table<uprUprawnienie> uprUprawnienies
		{
			get
			{
				return this.GetTable<uprUprawnienie>();
			}
		}

		public System.Data.Linq.Table<uprUzytkownik> uprUzytkowniks
		{
			get
			{
				return this.GetTable<uprUzytkownik>();
			}
		}

		public System.Data.Linq.Table<uprWlasciwoscKontekstu> uprWlasciwoscKontekstus
		{
			get
			{
				return this.GetTable<uprWlasciwoscKontekstu>();
			}
		}

		public System.Data.Linq.Table<uprWartoscZestawuDanych> uprWartoscZestawuDanychs
		{
			get
			{
				return this.GetTable<uprWartoscZestawuDanych>();
			}
		}

		public System.Data.Linq.Table<uprZestawDanych> uprZestawDanychs
		{
			get
			{
				return this.GetTable<uprZestawDanych>();
			}
		}

		public System.Data.Linq.Table<depFunkcjonalnosc> depFunkcjonalnoscs
		{
			get
			{
				return this.GetTable<depFunkcjonalnosc>();
			}
		}

		public System.Data.Linq.Table<uprFunkcjonalnoscRoli> uprFunkcjonalnoscRolis
		{
			get
			{
				return this.GetTable<uprFunkcjonalnoscRoli>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprAkcjaAdd]")]
		public int adduprAkcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAkcji", DbType="Int")] ref System.Nullable<int> IdAkcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdAkcji, Nazwa, IdUzytkownikaSys);
			IdAkcji = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprAkcjaDelete]")]
		public int deleteuprAkcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAkcji", DbType="Int")] int IdAkcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdAkcji);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprAkcjaGet]")]
		public ISingleResult<getuprAkcjaResult> getuprAkcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAkcji", DbType="Int")] int IdAkcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdAkcji);
			return ((ISingleResult<getuprAkcjaResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprAkcjaUpdate]")]
		public int updateuprAkcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAkcji", DbType="Int")] int IdAkcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdAkcji, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprDostepRoliAdd]")]
		public int adduprDostepRoli([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] ref System.Nullable<int> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] System.Nullable<int> IdRoli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] System.Nullable<int> IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAkcji", DbType="Int")] System.Nullable<int> IdAkcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUprawnienia", DbType="Int")] System.Nullable<int> IdUprawnienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="BigInt")] System.Nullable<long> IdWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWlasciwosci", DbType="Int")] System.Nullable<int> IdWlasciwosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZestawuDanych", DbType="Int")] System.Nullable<int> IdZestawuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdRoli, IdKontekstu, IdAkcji, IdUprawnienia, IdWartosci, IdWlasciwosci, IdZestawuDanych, IdUzytkownikaSys);
			Id = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprDostepRoliDelete]")]
		public int deleteuprDostepRoli([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] int Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprDostepRoliGet]")]
		public ISingleResult<getuprDostepRoliResult> getuprDostepRoli([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] int Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((ISingleResult<getuprDostepRoliResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprDostepRoliUpdate]")]
		public int updateuprDostepRoli([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] int Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] System.Nullable<int> IdRoli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] System.Nullable<int> IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAkcji", DbType="Int")] System.Nullable<int> IdAkcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUprawnienia", DbType="Int")] System.Nullable<int> IdUprawnienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="BigInt")] System.Nullable<long> IdWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWlasciwosci", DbType="Int")] System.Nullable<int> IdWlasciwosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZestawuDanych", DbType="Int")] System.Nullable<int> IdZestawuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdRoli, IdKontekstu, IdAkcji, IdUprawnienia, IdWartosci, IdWlasciwosci, IdZestawuDanych, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprInterKontekstAkcjaAdd]")]
		public int adduprInterKontekstAkcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstuAkcji", DbType="Int")] ref System.Nullable<int> IdKontekstuAkcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] System.Nullable<int> IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAkcji", DbType="Int")] System.Nullable<int> IdAkcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontekstuAkcji, IdKontekstu, IdAkcji, IdUzytkownikaSys);
			IdKontekstuAkcji = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprInterKontekstAkcjaDelete]")]
		public int deleteuprInterKontekstAkcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstuAkcji", DbType="Int")] int IdKontekstuAkcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontekstuAkcji);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprInterKontekstAkcjaGet]")]
		public ISingleResult<getuprInterKontekstAkcjaResult> getuprInterKontekstAkcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstuAkcji", DbType="Int")] int IdKontekstuAkcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontekstuAkcji);
			return ((ISingleResult<getuprInterKontekstAkcjaResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprInterKontekstAkcjaUpdate]")]
		public int updateuprInterKontekstAkcja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstuAkcji", DbType="Int")] int IdKontekstuAkcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] System.Nullable<int> IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAkcji", DbType="Int")] System.Nullable<int> IdAkcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontekstuAkcji, IdKontekstu, IdAkcji, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprInterRolaUzytkownikAdd]")]
		public int adduprInterRolaUzytkownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoliUzytkownika", DbType="Int")] ref System.Nullable<int> IdRoliUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] System.Nullable<int> IdRoli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRoliUzytkownika, IdRoli, IdUzytkownika, IdUzytkownikaSys);
			IdRoliUzytkownika = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprInterRolaUzytkownikDelete]")]
		public int deleteuprInterRolaUzytkownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoliUzytkownika", DbType="Int")] int IdRoliUzytkownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRoliUzytkownika);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprInterRolaUzytkownikGet]")]
		public ISingleResult<getuprInterRolaUzytkownikResult> getuprInterRolaUzytkownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoliUzytkownika", DbType="Int")] int IdRoliUzytkownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRoliUzytkownika);
			return ((ISingleResult<getuprInterRolaUzytkownikResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprInterRolaUzytkownikUpdate]")]
		public int updateuprInterRolaUzytkownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoliUzytkownika", DbType="Int")] int IdRoliUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] System.Nullable<int> IdRoli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRoliUzytkownika, IdRoli, IdUzytkownika, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprKontekstAdd]")]
		public int adduprKontekst([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] ref System.Nullable<int> IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyTypBo", DbType="Bit")] System.Nullable<bool> CzyTypBo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppVars", DbType="VarChar(200)")] string AppVars, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Grupa", DbType="VarChar(100)")] string Grupa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontekstu, Nazwa, CzyTypBo, AppVars, Grupa, IdUzytkownikaSys);
			IdKontekstu = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprKontekstDelete]")]
		public int deleteuprKontekst([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] int IdKontekstu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontekstu);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprKontekstGet]")]
		public ISingleResult<getuprKontekstResult> getuprKontekst([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] int IdKontekstu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontekstu);
			return ((ISingleResult<getuprKontekstResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprKontekstUpdate]")]
		public int updateuprKontekst([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] int IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyTypBo", DbType="Bit")] System.Nullable<bool> CzyTypBo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppVars", DbType="VarChar(200)")] string AppVars, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Grupa", DbType="VarChar(100)")] string Grupa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKontekstu, Nazwa, CzyTypBo, AppVars, Grupa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprRolaAdd]")]
		public int adduprRola([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] ref System.Nullable<int> IdRoli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(2000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRoli, Nazwa, Opis, IdUzytkownikaSys);
			IdRoli = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprRolaDelete]")]
		public int deleteuprRola([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] int IdRoli)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRoli);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprRolaGet]")]
		public ISingleResult<getuprRolaResult> getuprRola([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] int IdRoli)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRoli);
			return ((ISingleResult<getuprRolaResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprRolaUpdate]")]
		public int updateuprRola([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] int IdRoli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(2000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRoli, Nazwa, Opis, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprStrukturaKontekstuAdd]")]
		public int adduprStrukturaKontekstu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStrukturyKOntekstu", DbType="Int")] ref System.Nullable<int> IdStrukturyKOntekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] System.Nullable<int> IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadKontekstu", DbType="Int")] System.Nullable<int> IdNadKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaNadrzednejWlasciwosci", DbType="VarChar(50)")] string NazwaNadrzednejWlasciwosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStrukturyKOntekstu, IdKontekstu, IdNadKontekstu, NazwaNadrzednejWlasciwosci, IdUzytkownikaSys);
			IdStrukturyKOntekstu = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprStrukturaKontekstuDelete]")]
		public int deleteuprStrukturaKontekstu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStrukturyKOntekstu", DbType="Int")] int IdStrukturyKOntekstu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStrukturyKOntekstu);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprStrukturaKontekstuGet]")]
		public ISingleResult<getuprStrukturaKontekstuResult> getuprStrukturaKontekstu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStrukturyKOntekstu", DbType="Int")] int IdStrukturyKOntekstu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStrukturyKOntekstu);
			return ((ISingleResult<getuprStrukturaKontekstuResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprStrukturaKontekstuUpdate]")]
		public int updateuprStrukturaKontekstu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStrukturyKOntekstu", DbType="Int")] int IdStrukturyKOntekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] System.Nullable<int> IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadKontekstu", DbType="Int")] System.Nullable<int> IdNadKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaNadrzednejWlasciwosci", DbType="VarChar(50)")] string NazwaNadrzednejWlasciwosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStrukturyKOntekstu, IdKontekstu, IdNadKontekstu, NazwaNadrzednejWlasciwosci, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprTypBoAdd]")]
		public int adduprTypBo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuBo", DbType="Int")] ref System.Nullable<int> IdTypuBo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaTypuKluczaGlownego", DbType="VarChar(100)")] string NazwaTypuKluczaGlownego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuBo, Nazwa, NazwaTypuKluczaGlownego, IdUzytkownikaSys);
			IdTypuBo = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprTypBoDelete]")]
		public int deleteuprTypBo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuBo", DbType="Int")] int IdTypuBo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuBo);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprTypBoGet]")]
		public ISingleResult<getuprTypBoResult> getuprTypBo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuBo", DbType="Int")] int IdTypuBo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuBo);
			return ((ISingleResult<getuprTypBoResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprTypBoUpdate]")]
		public int updateuprTypBo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuBo", DbType="Int")] int IdTypuBo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaTypuKluczaGlownego", DbType="VarChar(100)")] string NazwaTypuKluczaGlownego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuBo, Nazwa, NazwaTypuKluczaGlownego, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprUprawnienieAdd]")]
		public int adduprUprawnienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUprawnienia", DbType="Int")] int IdUprawnienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUprawnienia, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprUprawnienieDelete]")]
		public int deleteuprUprawnienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUprawnienia", DbType="Int")] int IdUprawnienia)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUprawnienia);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprUprawnienieGet]")]
		public ISingleResult<getuprUprawnienieResult> getuprUprawnienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUprawnienia", DbType="Int")] int IdUprawnienia)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUprawnienia);
			return ((ISingleResult<getuprUprawnienieResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprUprawnienieUpdate]")]
		public int updateuprUprawnienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUprawnienia", DbType="Int")] int IdUprawnienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUprawnienia, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprUzytkownikAdd]")]
		public int adduprUzytkownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] ref System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Haslo", DbType="NvarChar(50)")] string Haslo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login", DbType="VarChar(20)")] string Login, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HasloHash", DbType="VarBinary(50)")] System.Data.Linq.Binary HasloHash, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUzytkownika, Nazwa, Haslo, Login, Opis, HasloHash, DataUtworzenia, DataModyfikacji, IdUzytkownikaSys);
			IdUzytkownika = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprUzytkownikDelete]")]
		public int deleteuprUzytkownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] int IdUzytkownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUzytkownika);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprUzytkownikGet]")]
		public ISingleResult<getuprUzytkownikResult> getuprUzytkownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] int IdUzytkownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUzytkownika);
			return ((ISingleResult<getuprUzytkownikResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprUzytkownikUpdate]")]
		public int updateuprUzytkownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] int IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="NvarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Haslo", DbType="NvarChar(50)")] string Haslo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login", DbType="VarChar(20)")] string Login, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HasloHash", DbType="VarBinary(50)")] System.Data.Linq.Binary HasloHash, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUzytkownika, Nazwa, Haslo, Login, Opis, HasloHash, DataUtworzenia, DataModyfikacji, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprWlasciwoscKontekstuAdd]")]
		public int adduprWlasciwoscKontekstu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWlasciwosci", DbType="Int")] ref System.Nullable<int> IdWlasciwosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] System.Nullable<int> IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSql", DbType="Bit")] System.Nullable<bool> FromSql, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InUi", DbType="Bit")] System.Nullable<bool> InUi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWlasciwosci, IdKontekstu, Nazwa, FromSql, InUi, IdUzytkownikaSys);
			IdWlasciwosci = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprWlasciwoscKontekstuDelete]")]
		public int deleteuprWlasciwoscKontekstu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWlasciwosci", DbType="Int")] int IdWlasciwosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWlasciwosci);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprWlasciwoscKontekstuGet]")]
		public ISingleResult<getuprWlasciwoscKontekstuResult> getuprWlasciwoscKontekstu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWlasciwosci", DbType="Int")] int IdWlasciwosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWlasciwosci);
			return ((ISingleResult<getuprWlasciwoscKontekstuResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprWlasciwoscKontekstuUpdate]")]
		public int updateuprWlasciwoscKontekstu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWlasciwosci", DbType="Int")] int IdWlasciwosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] System.Nullable<int> IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSql", DbType="Bit")] System.Nullable<bool> FromSql, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InUi", DbType="Bit")] System.Nullable<bool> InUi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWlasciwosci, IdKontekstu, Nazwa, FromSql, InUi, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprWartoscZestawuDanychAdd]")]
		public int adduprWartoscZestawuDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="Int")] ref System.Nullable<int> IdWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZestawuDanych", DbType="Int")] int IdZestawuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PermissionPropertyName", DbType="VarChar(50)")] string PermissionPropertyName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscSql", DbType="VarChar(MAX)")] string WartoscSql, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guids", DbType="VarChar(MAX)")] string Guids, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosci, Nazwa, Wartosc, IdZestawuDanych, PermissionPropertyName, WartoscSql, Guids, IdUzytkownikaSys);
			IdWartosci = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprWartoscZestawuDanychDelete]")]
		public int deleteuprWartoscZestawuDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="Int")] int IdWartosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosci);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprWartoscZestawuDanychGet]")]
		public ISingleResult<getuprWartoscZestawuDanychResult> getuprWartoscZestawuDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="Int")] int IdWartosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosci);
			return ((ISingleResult<getuprWartoscZestawuDanychResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprWartoscZestawuDanychUpdate]")]
		public int updateuprWartoscZestawuDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWartosci", DbType="Int")] int IdWartosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZestawuDanych", DbType="Int")] int IdZestawuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PermissionPropertyName", DbType="VarChar(50)")] string PermissionPropertyName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WartoscSql", DbType="VarChar(MAX)")] string WartoscSql, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guids", DbType="VarChar(MAX)")] string Guids, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWartosci, Nazwa, Wartosc, IdZestawuDanych, PermissionPropertyName, WartoscSql, Guids, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprZestawDanychAdd]")]
		public int adduprZestawDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZestawuDanych", DbType="Int")] ref System.Nullable<int> IdZestawuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] int IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FormatZapytania", DbType="VarChar(MAX)")] string FormatZapytania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filtr", DbType="VarChar(MAX)")] string Filtr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZestawuDanych, IdKontekstu, Nazwa, FormatZapytania, Filtr, IdUzytkownikaSys);
			IdZestawuDanych = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprZestawDanychDelete]")]
		public int deleteuprZestawDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZestawuDanych", DbType="Int")] int IdZestawuDanych)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZestawuDanych);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprZestawDanychGet]")]
		public ISingleResult<getuprZestawDanychResult> getuprZestawDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZestawuDanych", DbType="Int")] int IdZestawuDanych)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZestawuDanych);
			return ((ISingleResult<getuprZestawDanychResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprZestawDanychUpdate]")]
		public int updateuprZestawDanych([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZestawuDanych", DbType="Int")] int IdZestawuDanych, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontekstu", DbType="Int")] int IdKontekstu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FormatZapytania", DbType="VarChar(MAX)")] string FormatZapytania, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filtr", DbType="VarChar(MAX)")] string Filtr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZestawuDanych, IdKontekstu, Nazwa, FormatZapytania, Filtr, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateddepFunkcjonalnoscAdd]")]
		public int adddepFunkcjonalnosc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunkcjonalnosci", DbType="Int")] ref System.Nullable<int> IdFunkcjonalnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywna", DbType="Bit")] System.Nullable<bool> CzyAktywna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StopniowanieDostepu", DbType="Bit")] System.Nullable<bool> StopniowanieDostepu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppVars", DbType="VarChar(200)")] string AppVars, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdFunkcjonalnosci, Nazwa, CzyAktywna, StopniowanieDostepu, AppVars, IdUzytkownikaSys);
			IdFunkcjonalnosci = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateddepFunkcjonalnoscDelete]")]
		public int deletedepFunkcjonalnosc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunkcjonalnosci", DbType="Int")] int IdFunkcjonalnosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdFunkcjonalnosci);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateddepFunkcjonalnoscGet]")]
		public ISingleResult<getdepFunkcjonalnoscResult> getdepFunkcjonalnosc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunkcjonalnosci", DbType="Int")] int IdFunkcjonalnosci)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdFunkcjonalnosci);
			return ((ISingleResult<getdepFunkcjonalnoscResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateddepFunkcjonalnoscUpdate]")]
		public int updatedepFunkcjonalnosc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunkcjonalnosci", DbType="Int")] int IdFunkcjonalnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyAktywna", DbType="Bit")] System.Nullable<bool> CzyAktywna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StopniowanieDostepu", DbType="Bit")] System.Nullable<bool> StopniowanieDostepu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppVars", DbType="VarChar(200)")] string AppVars, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdFunkcjonalnosci, Nazwa, CzyAktywna, StopniowanieDostepu, AppVars, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprFunkcjonalnoscRoliAdd]")]
		public int adduprFunkcjonalnoscRoli([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] ref System.Nullable<long> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] System.Nullable<int> IdRoli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunkcjonalnosci", DbType="Int")] System.Nullable<int> IdFunkcjonalnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuZabronienia", DbType="Int")] System.Nullable<int> IdTypuZabronienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdRoli, IdFunkcjonalnosci, IdTypuZabronienia, IdUzytkownikaSys);
			Id = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprFunkcjonalnoscRoliDelete]")]
		public int deleteuprFunkcjonalnoscRoli([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprFunkcjonalnoscRoliGet]")]
		public ISingleResult<getuprFunkcjonalnoscRoliResult> getuprFunkcjonalnoscRoli([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((ISingleResult<getuprFunkcjonalnoscRoliResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GenerateduprFunkcjonalnoscRoliUpdate]")]
		public int updateuprFunkcjonalnoscRoli([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRoli", DbType="Int")] System.Nullable<int> IdRoli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunkcjonalnosci", DbType="Int")] System.Nullable<int> IdFunkcjonalnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuZabronienia", DbType="Int")] System.Nullable<int> IdTypuZabronienia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdRoli, IdFunkcjonalnosci, IdTypuZabronienia, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
