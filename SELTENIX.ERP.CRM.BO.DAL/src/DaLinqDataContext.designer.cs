namespace SELTENIX.ERP.CRM.BO.DAL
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

		public System.Data.Linq.Table<crmKalendarz> crmKalendarzs
		{
			get
			{
				return this.GetTable<crmKalendarz>();
			}
		}

		public System.Data.Linq.Table<crmWydarzenie> crmWydarzenies
		{
			get
			{
				return this.GetTable<crmWydarzenie>();
			}
		}

		public System.Data.Linq.Table<crmKalendarzUzytkownika> crmKalendarzUzytkownikas
		{
			get
			{
				return this.GetTable<crmKalendarzUzytkownika>();
			}
		}

		public System.Data.Linq.Table<crmKontoGoogle> crmKontoGoogles
		{
			get
			{
				return this.GetTable<crmKontoGoogle>();
			}
		}

		public System.Data.Linq.Table<crmUczestnikWydarzenia> crmUczestnikWydarzenias
		{
			get
			{
				return this.GetTable<crmUczestnikWydarzenia>();
			}
		}

		public System.Data.Linq.Table<crmObiektPowiazany> crmObiektPowiazanys
		{
			get
			{
				return this.GetTable<crmObiektPowiazany>();
			}
		}

		public System.Data.Linq.Table<crmPrzypomnienie> crmPrzypomnienies
		{
			get
			{
				return this.GetTable<crmPrzypomnienie>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKalendarzAdd]")]
		public int addcrmKalendarz(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] ref System.Nullable<int> IdKalendarza, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolor", DbType="Int")] System.Nullable<int> Kolor, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SynchroGoogle", DbType="Bit")] bool SynchroGoogle, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaGoogle", DbType="Int")] System.Nullable<int> IdKontaGoogle, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoogleUri", DbType="VarChar(500)")] string GoogleUri, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SynchroOutlook", DbType="Bit")] bool SynchroOutlook, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KalendarzOutlook", DbType="VarChar(200)")] string KalendarzOutlook, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKomputera", DbType="VarChar(100)")] string NazwaKomputera, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypSynchroOutlook", DbType="Char(1)")] string TypSynchroOutlook, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKalendarza, Nazwa, Kolor, IdUzytkownika, SynchroGoogle, IdKontaGoogle, GoogleUri, SynchroOutlook, KalendarzOutlook, NazwaKomputera, TypSynchroOutlook, IdUzytkownikaSys);
			IdKalendarza = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKalendarzDelete]")]
		public int deletecrmKalendarz([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] int IdKalendarza)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKalendarza);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKalendarzGet]")]
		public ISingleResult<getcrmKalendarzResult> getcrmKalendarz([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] int IdKalendarza)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKalendarza);
			return ((ISingleResult<getcrmKalendarzResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKalendarzUpdate]")]
		public int updatecrmKalendarz(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] int IdKalendarza, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolor", DbType="Int")] System.Nullable<int> Kolor, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SynchroGoogle", DbType="Bit")] bool SynchroGoogle, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaGoogle", DbType="Int")] System.Nullable<int> IdKontaGoogle, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoogleUri", DbType="VarChar(500)")] string GoogleUri, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SynchroOutlook", DbType="Bit")] bool SynchroOutlook, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KalendarzOutlook", DbType="VarChar(200)")] string KalendarzOutlook, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKomputera", DbType="VarChar(100)")] string NazwaKomputera, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypSynchroOutlook", DbType="Char(1)")] string TypSynchroOutlook, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKalendarza, Nazwa, Kolor, IdUzytkownika, SynchroGoogle, IdKontaGoogle, GoogleUri, SynchroOutlook, KalendarzOutlook, NazwaKomputera, TypSynchroOutlook, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmWydarzenieAdd]")]
		public int addcrmWydarzenie(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] ref System.Nullable<long> IdWydarzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] int IdKalendarza, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="Int")] int Typ, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataRozpoczecia", DbType="DateTime")] System.Nullable<System.DateTime> DataRozpoczecia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZakonczenia", DbType="DateTime")] System.Nullable<System.DateTime> DataZakonczenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyCalodniowe", DbType="Bit")] bool CzyCalodniowe, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Temat", DbType="VarChar(50)")] string Temat, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolor", DbType="Int")] System.Nullable<int> Kolor, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Lokalizacja", DbType="VarChar(50)")] string Lokalizacja, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PowtarzanieInfo", DbType="NvarChar(MAX)")] string PowtarzanieInfo, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PrzypomnienieInfo", DbType="NvarChar(MAX)")] string PrzypomnienieInfo, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutlookId", DbType="NvarChar(256)")] string OutlookId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.DateTime DataUtworzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.DateTime DataModyfikacji, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUsuniete", DbType="Bit")] bool CzyUsuniete, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWydarzenia, IdKalendarza, Typ, DataRozpoczecia, DataZakonczenia, CzyCalodniowe, Temat, Opis, Kolor, Lokalizacja, PowtarzanieInfo, PrzypomnienieInfo, OutlookId, DataUtworzenia, DataModyfikacji, CzyUsuniete, IdUzytkownikaSys);
			IdWydarzenia = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmWydarzenieDelete]")]
		public int deletecrmWydarzenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] long IdWydarzenia)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWydarzenia);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmWydarzenieGet]")]
		public ISingleResult<getcrmWydarzenieResult> getcrmWydarzenie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] long IdWydarzenia)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWydarzenia);
			return ((ISingleResult<getcrmWydarzenieResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmWydarzenieUpdate]")]
		public int updatecrmWydarzenie(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] long IdWydarzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] int IdKalendarza, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="Int")] int Typ, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataRozpoczecia", DbType="DateTime")] System.Nullable<System.DateTime> DataRozpoczecia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZakonczenia", DbType="DateTime")] System.Nullable<System.DateTime> DataZakonczenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyCalodniowe", DbType="Bit")] bool CzyCalodniowe, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Temat", DbType="VarChar(50)")] string Temat, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolor", DbType="Int")] System.Nullable<int> Kolor, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Lokalizacja", DbType="VarChar(50)")] string Lokalizacja, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PowtarzanieInfo", DbType="NvarChar(MAX)")] string PowtarzanieInfo, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PrzypomnienieInfo", DbType="NvarChar(MAX)")] string PrzypomnienieInfo, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutlookId", DbType="NvarChar(256)")] string OutlookId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.DateTime DataUtworzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataModyfikacji", DbType="DateTime")] System.DateTime DataModyfikacji, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUsuniete", DbType="Bit")] bool CzyUsuniete, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWydarzenia, IdKalendarza, Typ, DataRozpoczecia, DataZakonczenia, CzyCalodniowe, Temat, Opis, Kolor, Lokalizacja, PowtarzanieInfo, PrzypomnienieInfo, OutlookId, DataUtworzenia, DataModyfikacji, CzyUsuniete, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKalendarzUzytkownikaAdd]")]
		public int addcrmKalendarzUzytkownika(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] int IdKalendarza, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] int IdUzytkownika, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolor", DbType="Int")] System.Nullable<int> Kolor, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyZaznaczony", DbType="Bit")] bool CzyZaznaczony, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKalendarza, IdUzytkownika, Nazwa, Kolor, CzyZaznaczony, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKalendarzUzytkownikaDelete]")]
		public int deletecrmKalendarzUzytkownika(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] int IdKalendarza, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] int IdUzytkownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKalendarza, IdUzytkownika);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKalendarzUzytkownikaGet]")]
		public ISingleResult<getcrmKalendarzUzytkownikaResult> getcrmKalendarzUzytkownika(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] int IdKalendarza, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] int IdUzytkownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKalendarza, IdUzytkownika);
			return ((ISingleResult<getcrmKalendarzUzytkownikaResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKalendarzUzytkownikaUpdate]")]
		public int updatecrmKalendarzUzytkownika(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKalendarza", DbType="Int")] int IdKalendarza, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] int IdUzytkownika, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolor", DbType="Int")] System.Nullable<int> Kolor, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyZaznaczony", DbType="Bit")] bool CzyZaznaczony, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKalendarza, IdUzytkownika, Nazwa, Kolor, CzyZaznaczony, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKontoGoogleAdd]")]
		public int addcrmKontoGoogle(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKonta", DbType="Int")] ref System.Nullable<int> IdKonta, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKonta", DbType="VarChar(50)")] string NazwaKonta, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Haslo", DbType="VarChar(50)")] string Haslo, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKonta, NazwaKonta, Haslo, IdUzytkownikaSys);
			IdKonta = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKontoGoogleDelete]")]
		public int deletecrmKontoGoogle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKonta", DbType="Int")] int IdKonta)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKonta);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKontoGoogleGet]")]
		public ISingleResult<getcrmKontoGoogleResult> getcrmKontoGoogle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKonta", DbType="Int")] int IdKonta)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKonta);
			return ((ISingleResult<getcrmKontoGoogleResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmKontoGoogleUpdate]")]
		public int updatecrmKontoGoogle(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKonta", DbType="Int")] int IdKonta, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaKonta", DbType="VarChar(50)")] string NazwaKonta, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Haslo", DbType="VarChar(50)")] string Haslo, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKonta, NazwaKonta, Haslo, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmUczestnikWydarzeniaAdd]")]
		public int addcrmUczestnikWydarzenia(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] ref System.Nullable<long> Id, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] long IdWydarzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="BigInt")] long IdKontaktu, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="VarChar(100)")] string Email, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Telefon", DbType="VarChar(50)")] string Telefon, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdWydarzenia, IdKontaktu, Email, Telefon, IdUzytkownikaSys);
			Id = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmUczestnikWydarzeniaDelete]")]
		public int deletecrmUczestnikWydarzenia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmUczestnikWydarzeniaGet]")]
		public ISingleResult<getcrmUczestnikWydarzeniaResult> getcrmUczestnikWydarzenia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((ISingleResult<getcrmUczestnikWydarzeniaResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmUczestnikWydarzeniaUpdate]")]
		public int updatecrmUczestnikWydarzenia(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] long IdWydarzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontaktu", DbType="BigInt")] long IdKontaktu, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="VarChar(100)")] string Email, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Telefon", DbType="VarChar(50)")] string Telefon, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdWydarzenia, IdKontaktu, Email, Telefon, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmObiektPowiazanyAdd]")]
		public int addcrmObiektPowiazany(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPk", DbType="BigInt")] ref System.Nullable<long> IdPk, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] long IdWydarzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPk, TableId, Id, IdWydarzenia, IdUzytkownikaSys);
			IdPk = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmObiektPowiazanyDelete]")]
		public int deletecrmObiektPowiazany([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPk", DbType="BigInt")] long IdPk)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPk);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmObiektPowiazanyGet]")]
		public ISingleResult<getcrmObiektPowiazanyResult> getcrmObiektPowiazany([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPk", DbType="BigInt")] long IdPk)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPk);
			return ((ISingleResult<getcrmObiektPowiazanyResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmObiektPowiazanyUpdate]")]
		public int updatecrmObiektPowiazany(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPk", DbType="BigInt")] long IdPk, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] long IdWydarzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPk, TableId, Id, IdWydarzenia, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmPrzypomnienieAdd]")]
		public int addcrmPrzypomnienie(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzypomnienia", DbType="BigInt")] ref System.Nullable<long> IdPrzypomnienia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] long IdWydarzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(20)")] string Typ, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzasPrzed", DbType="SmallInt")] short CzasPrzed, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="JednostkaCzasu", DbType="VarChar(20)")] string JednostkaCzasu, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzasAlarmu", DbType="DateTime")] System.Nullable<System.DateTime> CzasAlarmu, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzypomnienia, IdWydarzenia, Typ, CzasPrzed, JednostkaCzasu, CzasAlarmu, IdUzytkownikaSys);
			IdPrzypomnienia = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmPrzypomnienieDelete]")]
		public int deletecrmPrzypomnienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzypomnienia", DbType="BigInt")] long IdPrzypomnienia)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzypomnienia);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmPrzypomnienieGet]")]
		public ISingleResult<getcrmPrzypomnienieResult> getcrmPrzypomnienie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzypomnienia", DbType="BigInt")] long IdPrzypomnienia)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzypomnienia);
			return ((ISingleResult<getcrmPrzypomnienieResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedcrmPrzypomnienieUpdate]")]
		public int updatecrmPrzypomnienie(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPrzypomnienia", DbType="BigInt")] long IdPrzypomnienia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWydarzenia", DbType="BigInt")] long IdWydarzenia, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="VarChar(20)")] string Typ, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzasPrzed", DbType="SmallInt")] short CzasPrzed, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="JednostkaCzasu", DbType="VarChar(20)")] string JednostkaCzasu, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzasAlarmu", DbType="DateTime")] System.Nullable<System.DateTime> CzasAlarmu, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPrzypomnienia, IdWydarzenia, Typ, CzasPrzed, JednostkaCzasu, CzasAlarmu, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
