#pragma warning disable 1591

namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq;
	using System.Reflection;
	
	
	public partial class DaLinqDataContext : System.Data.Linq.DataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdZleceniePozycjaAdd]")]
		public int addprdZleceniePozycja(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZlecenia", DbType="BigInt")] long IdZlecenia, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdProduktu", DbType="BigInt")] long IdProduktu, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdReceptury", DbType="BigInt")] long IdReceptury, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] decimal Ilosc, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWaznosci", DbType="DateTime")] System.Nullable<System.DateTime> DataWaznosci, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerPartii", DbType="VarChar(50)")] string NumerPartii, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KosztDodatkowy", DbType="Decimal(18,6)")] System.Nullable<decimal> KosztDodatkowy, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKoduKreskowego", DbType="BigInt")] System.Nullable<long> IdKoduKreskowego, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdZlecenia, IdProduktu, IdReceptury, Ilosc, DataWaznosci, NumerPartii, KosztDodatkowy, IdJednostkiMiary, IloscWJednostcePodstawowej, Przelicznik, IdKoduKreskowego, IdUzytkownikaSys);
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdZleceniePozycjaDelete]")]
		public int deleteprdZleceniePozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdZleceniePozycjaGet]")]
		public ISingleResult<getprdZleceniePozycjaResult> getprdZleceniePozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((ISingleResult<getprdZleceniePozycjaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdZleceniePozycjaUpdate]")]
		public int updateprdZleceniePozycja(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZlecenia", DbType="BigInt")] long IdZlecenia, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdProduktu", DbType="BigInt")] long IdProduktu, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdReceptury", DbType="BigInt")] long IdReceptury, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] decimal Ilosc, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWaznosci", DbType="DateTime")] System.Nullable<System.DateTime> DataWaznosci, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NumerPartii", DbType="VarChar(50)")] string NumerPartii, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KosztDodatkowy", DbType="Decimal(18,6)")] System.Nullable<decimal> KosztDodatkowy, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscWJednostcePodstawowej", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscWJednostcePodstawowej, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Przelicznik", DbType="Decimal(18,6)")] System.Nullable<decimal> Przelicznik, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKoduKreskowego", DbType="BigInt")] System.Nullable<long> IdKoduKreskowego, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdZlecenia, IdProduktu, IdReceptury, Ilosc, DataWaznosci, NumerPartii, KosztDodatkowy, IdJednostkiMiary, IloscWJednostcePodstawowej, Przelicznik, IdKoduKreskowego, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarEcAdd]")]
		public int addtowTowarEc(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyDostepny", DbType="Bit")] bool CzyDostepny, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="OpisKrotki", DbType="VarChar(MAX)")] string OpisKrotki, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, CzyDostepny, Nazwa, Opis, OpisKrotki, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarEcDelete]")]
		public int deletetowTowarEc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarEcGet]")]
		public ISingleResult<gettowTowarEcResult> gettowTowarEc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((ISingleResult<gettowTowarEcResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarEcUpdate]")]
		public int updatetowTowarEc(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyDostepny", DbType="Bit")] bool CzyDostepny, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(500)")] string Nazwa, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="OpisKrotki", DbType="VarChar(MAX)")] string OpisKrotki, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, CzyDostepny, Nazwa, Opis, OpisKrotki, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypTowaruAdd]")]
		public int addtowTypTowaru(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(30)")] string Nazwa, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyKontrolaStanow", DbType="Bit")] bool CzyKontrolaStanow, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyObslugaReceptur", DbType="Bit")] bool CzyObslugaReceptur, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowy", DbType="Bit")] bool CzySystemowy, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu, Nazwa, CzyKontrolaStanow, CzyObslugaReceptur, CzySystemowy, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypTowaruDelete]")]
		public int deletetowTypTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypTowaruGet]")]
		public ISingleResult<gettowTypTowaruResult> gettowTypTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu);
			return ((ISingleResult<gettowTypTowaruResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypTowaruUpdate]")]
		public int updatetowTypTowaru(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(30)")] string Nazwa, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyKontrolaStanow", DbType="Bit")] bool CzyKontrolaStanow, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyObslugaReceptur", DbType="Bit")] bool CzyObslugaReceptur, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowy", DbType="Bit")] bool CzySystemowy, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu, Nazwa, CzyKontrolaStanow, CzyObslugaReceptur, CzySystemowy, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspSlownikAdd]")]
		public int addwspSlownik(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] ref System.Nullable<long> IdSlownika, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekorduS", DbType="BigInt")] System.Nullable<long> IdRekorduS, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekorduT", DbType="BigInt")] System.Nullable<long> IdRekorduT, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="UniqueIdentifier")] System.Guid UID, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDSesjiZakladaSemafor", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDSesjiZakladaSemafor, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZakladaniaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataZakladaniaSemafor, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWygasnieciaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataWygasnieciaSemafor, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejModyfikacji, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoWprowadzil", DbType="Int")] System.Nullable<int> KtoWprowadzil, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoZmodyfikowal", DbType="Int")] System.Nullable<int> KtoZmodyfikowal, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUsuniety", DbType="Bit")] System.Nullable<bool> CzyUsuniety, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika, IdTabeli, IdRekordu, IdRekorduS, IdRekorduT, UID, UIDSesjiZakladaSemafor, DataZakladaniaSemafor, DataWygasnieciaSemafor, DataUtworzenia, DataOstatniejModyfikacji, KtoWprowadzil, KtoZmodyfikowal, IdS, CzyUsuniety, IdUzytkownikaSys);
			IdSlownika = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspSlownikDelete]")]
		public int deletewspSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspSlownikGet]")]
		public ISingleResult<getwspSlownikResult> getwspSlownik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika);
			return ((ISingleResult<getwspSlownikResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspSlownikUpdate]")]
		public int updatewspSlownik(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdSlownika", DbType="BigInt")] long IdSlownika, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="Int")] int IdTabeli, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekorduS", DbType="BigInt")] System.Nullable<long> IdRekorduS, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekorduT", DbType="BigInt")] System.Nullable<long> IdRekorduT, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="UniqueIdentifier")] System.Guid UID, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UIDSesjiZakladaSemafor", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDSesjiZakladaSemafor, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataZakladaniaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataZakladaniaSemafor, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataWygasnieciaSemafor", DbType="DateTime")] System.Nullable<System.DateTime> DataWygasnieciaSemafor, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzenia, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejModyfikacji, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoWprowadzil", DbType="Int")] System.Nullable<int> KtoWprowadzil, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KtoZmodyfikowal", DbType="Int")] System.Nullable<int> KtoZmodyfikowal, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyUsuniety", DbType="Bit")] System.Nullable<bool> CzyUsuniety, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdSlownika, IdTabeli, IdRekordu, IdRekorduS, IdRekorduT, UID, UIDSesjiZakladaSemafor, DataZakladaniaSemafor, DataWygasnieciaSemafor, DataUtworzenia, DataOstatniejModyfikacji, KtoWprowadzil, KtoZmodyfikowal, IdS, CzyUsuniety, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdInterZlecenieElementyAdd]")]
		public int addprdInterZlecenieElementy(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdIntersekcji", DbType="BigInt")] ref System.Nullable<long> IdIntersekcji, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiZlecenia", DbType="BigInt")] long IdPozycjiZlecenia, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiRw", DbType="BigInt")] long IdPozycjiRw, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiPw", DbType="BigInt")] long IdPozycjiPw, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiReceptury", DbType="BigInt")] long IdPozycjiReceptury, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji, IdPozycjiZlecenia, IdPozycjiRw, IdPozycjiPw, IdPozycjiReceptury, IdUzytkownikaSys);
			IdIntersekcji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdInterZlecenieElementyDelete]")]
		public int deleteprdInterZlecenieElementy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdIntersekcji", DbType="BigInt")] long IdIntersekcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdInterZlecenieElementyGet]")]
		public ISingleResult<getprdInterZlecenieElementyResult> getprdInterZlecenieElementy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdIntersekcji", DbType="BigInt")] long IdIntersekcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji);
			return ((ISingleResult<getprdInterZlecenieElementyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdInterZlecenieElementyUpdate]")]
		public int updateprdInterZlecenieElementy(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdIntersekcji", DbType="BigInt")] long IdIntersekcji, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiZlecenia", DbType="BigInt")] long IdPozycjiZlecenia, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiRw", DbType="BigInt")] long IdPozycjiRw, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiPw", DbType="BigInt")] long IdPozycjiPw, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycjiReceptury", DbType="BigInt")] long IdPozycjiReceptury, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji, IdPozycjiZlecenia, IdPozycjiRw, IdPozycjiPw, IdPozycjiReceptury, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdInterKosztPozycjiZleceniaAdd]")]
		public int addprdInterKosztPozycjiZlecenia(
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdIntersekcji", DbType="BigInt")] ref System.Nullable<long> IdIntersekcji, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRecepturaPozycja", DbType="BigInt")] System.Nullable<long> IdRecepturaPozycja, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZleceniePozycja", DbType="BigInt")] System.Nullable<long> IdZleceniePozycja, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Koszt", DbType="Decimal(18,6)")] System.Nullable<decimal> Koszt, 
				[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji, IdRecepturaPozycja, IdZleceniePozycja, Koszt, IdUzytkownikaSys);
			IdIntersekcji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedprdInterKosztPozycjiZleceniaDelete]")]
		public int deleteprdInterKosztPozycjiZlecenia([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdIntersekcji", DbType="BigInt")] long IdIntersekcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
