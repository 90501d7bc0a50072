#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinKasaAdd]")]
		public int addfinKasa([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] ref System.Nullable<long> IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuKasy", DbType="Int")] System.Nullable<int> IdTypuKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(10)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] System.Nullable<long> IdRachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadkasy", DbType="BigInt")] System.Nullable<long> IdNadkasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] decimal Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KwotaBO", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDrzewka", DbType="VarChar(900)")] string SciezkaDrzewka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUtworzycRozrachunekDlaKontrahenta", DbType="Bit")] System.Nullable<bool> CzyUtworzycRozrachunekDlaKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] ref System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetodaRozchoduWaluty", DbType="TinyInt")] byte MetodaRozchoduWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetodaPlatnosci", DbType="VarChar(100)")] string MetodaPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypPlatnosci", DbType="Int")] System.Nullable<int> TypPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiHandlowej", DbType="BigInt")] System.Nullable<long> IdLokalizacjiHandlowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKasy, IdTypuKasy, Symbol, Nazwa, Opis, IdRachunku, IdWaluty, IdNadkasy, Wartosc, KwotaBO, SciezkaDrzewka, CzyUtworzycRozrachunekDlaKontrahenta, IdKontrahenta, WersjaRekordu, MetodaRozchoduWaluty, MetodaPlatnosci, TypPlatnosci, IdLokalizacjiHandlowej, IdUzytkownikaSys);
			IdKasy = ((System.Nullable<long>)(result.GetParameterValue(0)));
			WersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(13)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinKasaDelete]")]
		public int deletefinKasa([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] long IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKasy, WersjaRekordu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinKasaGet]")]
		public ISingleResult<getfinKasaResult> getfinKasa([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] long IdKasy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKasy);
			return ((ISingleResult<getfinKasaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinKasaUpdate]")]
		public int updatefinKasa([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKasy", DbType="BigInt")] long IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuKasy", DbType="Int")] System.Nullable<int> IdTypuKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(10)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] System.Nullable<long> IdRachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNadkasy", DbType="BigInt")] System.Nullable<long> IdNadkasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wartosc", DbType="Decimal(18,6)")] decimal Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KwotaBO", DbType="Decimal(18,6)")] System.Nullable<decimal> KwotaBO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDrzewka", DbType="VarChar(900)")] string SciezkaDrzewka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUtworzycRozrachunekDlaKontrahenta", DbType="Bit")] System.Nullable<bool> CzyUtworzycRozrachunekDlaKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetodaRozchoduWaluty", DbType="TinyInt")] byte MetodaRozchoduWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetodaPlatnosci", DbType="VarChar(100)")] string MetodaPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypPlatnosci", DbType="Int")] System.Nullable<int> TypPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdLokalizacjiHandlowej", DbType="BigInt")] System.Nullable<long> IdLokalizacjiHandlowej, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] ref System.Data.Linq.Binary NewWersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKasy, IdTypuKasy, Symbol, Nazwa, Opis, IdRachunku, IdWaluty, IdNadkasy, Wartosc, KwotaBO, SciezkaDrzewka, CzyUtworzycRozrachunekDlaKontrahenta, IdKontrahenta, WersjaRekordu, MetodaRozchoduWaluty, MetodaPlatnosci, TypPlatnosci, IdLokalizacjiHandlowej, NewWersjaRekordu, IdUzytkownikaSys);
			NewWersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(18)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRachunekBankowyAdd]")]
		public int addfinRachunekBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] ref System.Nullable<long> IdRachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="BigInt")] System.Nullable<long> IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaOddzialuBanku", DbType="VarChar(200)")] string NazwaOddzialuBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerKonta", DbType="VarChar(50)")] string NumerKonta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyIBAN", DbType="Bit")] System.Nullable<bool> CzyIBAN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] ref System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SWIFT", DbType="VarChar(11)")] string SWIFT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRachunku, IdPodmiotu, NazwaOddzialuBanku, NumerKonta, CzyIBAN, WersjaRekordu, SWIFT, IdUzytkownikaSys);
			IdRachunku = ((System.Nullable<long>)(result.GetParameterValue(0)));
			WersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRachunekBankowyDelete]")]
		public int deletefinRachunekBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] long IdRachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRachunku, WersjaRekordu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRachunekBankowyGet]")]
		public ISingleResult<getfinRachunekBankowyResult> getfinRachunekBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] long IdRachunku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRachunku);
			return ((ISingleResult<getfinRachunekBankowyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinRachunekBankowyUpdate]")]
		public int updatefinRachunekBankowy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRachunku", DbType="BigInt")] long IdRachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="BigInt")] System.Nullable<long> IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaOddzialuBanku", DbType="VarChar(200)")] string NazwaOddzialuBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerKonta", DbType="VarChar(50)")] string NumerKonta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyIBAN", DbType="Bit")] System.Nullable<bool> CzyIBAN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SWIFT", DbType="VarChar(11)")] string SWIFT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] ref System.Data.Linq.Binary NewWersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdRachunku, IdPodmiotu, NazwaOddzialuBanku, NumerKonta, CzyIBAN, WersjaRekordu, SWIFT, NewWersjaRekordu, IdUzytkownikaSys);
			NewWersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTypDrukuBankowegoAdd]")]
		public int addfinTypDrukuBankowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDruku", DbType="Int")] ref System.Nullable<int> IdTypuDruku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDruku, Nazwa, IdUzytkownikaSys);
			IdTypuDruku = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTypDrukuBankowegoDelete]")]
		public int deletefinTypDrukuBankowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDruku", DbType="Int")] int IdTypuDruku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDruku);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTypDrukuBankowegoGet]")]
		public ISingleResult<getfinTypDrukuBankowegoResult> getfinTypDrukuBankowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDruku", DbType="Int")] int IdTypuDruku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDruku);
			return ((ISingleResult<getfinTypDrukuBankowegoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTypDrukuBankowegoUpdate]")]
		public int updatefinTypDrukuBankowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuDruku", DbType="Int")] int IdTypuDruku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDruku, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTypKasyAdd]")]
		public int addfinTypKasy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuKasy", DbType="Int")] ref System.Nullable<int> IdTypuKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(50)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuKasy, Nazwa, Symbol, IdUzytkownikaSys);
			IdTypuKasy = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTypKasyDelete]")]
		public int deletefinTypKasy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuKasy", DbType="Int")] int IdTypuKasy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuKasy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTypKasyGet]")]
		public ISingleResult<getfinTypKasyResult> getfinTypKasy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuKasy", DbType="Int")] int IdTypuKasy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuKasy);
			return ((ISingleResult<getfinTypKasyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinTypKasyUpdate]")]
		public int updatefinTypKasy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuKasy", DbType="Int")] int IdTypuKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(50)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuKasy, Nazwa, Symbol, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinWalutaAdd]")]
		public int addfinWaluta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] ref System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(3)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kraj", DbType="VarChar(100)")] string Kraj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] ref System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyWalutaBazowa", DbType="Bit")] bool CzyWalutaBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWaluty, Symbol, Nazwa, Kraj, WersjaRekordu, Przelicznik, CzyWalutaBazowa, IdUzytkownikaSys);
			IdWaluty = ((System.Nullable<int>)(result.GetParameterValue(0)));
			WersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinWalutaDelete]")]
		public int deletefinWaluta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] int IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWaluty, WersjaRekordu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinWalutaGet]")]
		public ISingleResult<getfinWalutaResult> getfinWaluta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] int IdWaluty)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWaluty);
			return ((ISingleResult<getfinWalutaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedfinWalutaUpdate]")]
		public int updatefinWaluta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] int IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Symbol", DbType="VarChar(3)")] string Symbol, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kraj", DbType="VarChar(100)")] string Kraj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WersjaRekordu", DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyWalutaBazowa", DbType="Bit")] bool CzyWalutaBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="rowversion")] ref System.Data.Linq.Binary NewWersjaRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdWaluty, Symbol, Nazwa, Kraj, WersjaRekordu, Przelicznik, CzyWalutaBazowa, NewWersjaRekordu, IdUzytkownikaSys);
			NewWersjaRekordu = ((System.Data.Linq.Binary)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
