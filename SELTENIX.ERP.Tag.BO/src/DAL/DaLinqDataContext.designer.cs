#pragma warning disable 1591

namespace SELTENIX.ERP.Tag.BO.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	internal class DaLinqDataContext : System.Data.Linq.DataContext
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AnulujDokument")]
		public int AnulujDokument([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@UIDDokumentu", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdSessji", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdSessji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@OpuscicSemafor", DbType="Bit")] System.Nullable<bool> OpuscicSemafor)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, UIDDokumentu, IdSessji, OpuscicSemafor);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomAktualizacjaFIFOPozycji")]
		public int CustomAktualizacjaFIFOPozycji([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomFifoAktualizacja")]
		public int CustomFifoAktualizacja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdMagazynuGlownego", DbType="BigInt")] System.Nullable<long> IdMagazynuGlownego)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, Data, IdMagazynuGlownego);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomhanDokumentFinansowyDelete")]
		public int CustomhanDokumentFinansowyDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@WersjaRekordu", DbType="rowversion")] System.Data.Linq.Binary WersjaRekordu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, WersjaRekordu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomhanDokumentHandlowyDelete")]
		public int CustomhanDokumentHandlowyDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@AktualizacjaFIFO", DbType="Bit")] System.Nullable<bool> AktualizacjaFIFO)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, AktualizacjaFIFO);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomhanPozycjaDokumentuFinansowegoDelete")]
		public int CustomhanPozycjaDokumentuFinansowegoDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomhanPozycjaDokumentuHandlowegoDelete")]
		public int CustomhanPozycjaDokumentuHandlowegoDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomhanTransakcjaAdd")]
		public int CustomhanTransakcjaAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTransakcji", DbType="BigInt")] ref System.Nullable<long> IdTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdRozrachunku", DbType="BigInt")] System.Nullable<long> IdRozrachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Z_IdRozrachunku", DbType="BigInt")] System.Nullable<long> Z_IdRozrachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@DoIdRozrachunku", DbType="BigInt")] System.Nullable<long> DoIdRozrachunku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuFinansowego", DbType="BigInt")] System.Nullable<long> IdDokumentuFinansowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDokumentuFinansowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuFinansowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Kwota", DbType="Decimal(18,9)")] System.Nullable<decimal> Kwota, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKasy", DbType="BigInt")] System.Nullable<long> IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@SaldoRozrachunkuPoTransakcji", DbType="Decimal(18,9)")] System.Nullable<decimal> SaldoRozrachunkuPoTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@SaldoKasyPoTransakcji", DbType="Decimal(18,9)")] System.Nullable<decimal> SaldoKasyPoTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji, IdRozrachunku, Z_IdRozrachunku, DoIdRozrachunku, IdKontrahenta, IdDokumentuHandlowego, IdDokumentuFinansowego, IdPozycjiDokumentuFinansowego, Kwota, IdKasy, SaldoRozrachunkuPoTransakcji, SaldoKasyPoTransakcji, Data);
			IdTransakcji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomhanTransakcjaDelete")]
		public int CustomhanTransakcjaDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTransakcji", DbType="BigInt")] System.Nullable<long> IdTransakcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustommagDokumentMagazynowyDelete")]
		public int CustommagDokumentMagazynowyDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@AktualizacjaFIFO", DbType="Bit")] System.Nullable<bool> AktualizacjaFIFO)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, AktualizacjaFIFO);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustommagPozycjaDokumentuMagazynowegoDelete")]
		public int CustommagPozycjaDokumentuMagazynowegoDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@AktualizacjaFIFO", DbType="Bit")] System.Nullable<bool> AktualizacjaFIFO)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, AktualizacjaFIFO);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomMagPrzyjecieFIFO")]
		public int CustomMagPrzyjecieFIFO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,9)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDoZwrotu", DbType="BigInt")] System.Nullable<long> IdPozycjiDoZwrotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@typpierwotnegodokumentu", DbType="Int")] System.Nullable<int> typpierwotnegodokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiRemanentu", DbType="BigInt")] System.Nullable<long> IdPozycjiRemanentu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdTowaru, Ilosc, Data, IdPozycjiDoZwrotu, IdLokalizacji, IdKontrahenta, typpierwotnegodokumentu, IdPartii, IdPozycjiDokumentuHandlowego, IdPozycjiRemanentu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustommagTransakcjaAdd")]
		public int CustommagTransakcjaAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTransakcji", DbType="BigInt")] ref System.Nullable<long> IdTransakcji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Z_IdLokalizacji", DbType="BigInt")] System.Nullable<long> Z_IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@DoIdLokalizacji", DbType="BigInt")] System.Nullable<long> DoIdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,9)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDokumentu", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IloscPoTransakcji", DbType="Decimal(18,9)")] System.Nullable<decimal> IloscPoTransakcji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTransakcji, IdTowaru, IdPartii, IdLokalizacji, Z_IdLokalizacji, DoIdLokalizacji, Ilosc, IdPozycjiDokumentu, Data, IloscPoTransakcji);
			IdTransakcji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomMagWydawanieFIFO")]
		public int CustomMagWydawanieFIFO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,9)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdTowaru, Ilosc, Data, IdLokalizacji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustomMagZamianSeriiFIFO")]
		public int CustomMagZamianSeriiFIFO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,9)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Cena", DbType="Decimal(18,9)")] System.Nullable<decimal> Cena, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPartii", DbType="BigInt")] System.Nullable<long> IdPartii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentuMagazynowego, IdTowaru, Ilosc, Cena, Data, IdLokalizacji, IdPartii, IdDokumentuHandlowego, IdKontrahenta);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PPobierzIdDokumentu")]
		public int PPobierzIdDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@id", DbType="BigInt")] ref System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDokumentu, id);
			id = ((System.Nullable<long>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PPobierzIdPodmiotu")]
		public int PPobierzIdPodmiotu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTypuPodmiotu", DbType="Int")] System.Nullable<int> IdTypuPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@id", DbType="BigInt")] ref System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuPodmiotu, id);
			id = ((System.Nullable<long>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prHanIniStatusyPotwierdzeniaDokFin")]
		public int prHanIniStatusyPotwierdzeniaDokFin()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prHanOstatniaCenaZakupu")]
		public int prHanOstatniaCenaZakupu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDostawcy", DbType="BigInt")] System.Nullable<long> IdDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaNetto", DbType="Decimal(18,9)")] ref System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaBrutto", DbType="Decimal(18,9)")] ref System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Rabat", DbType="Decimal(18,9)")] ref System.Nullable<decimal> Rabat)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, IdDostawcy, CenaNetto, CenaBrutto, Rabat);
			CenaNetto = ((System.Nullable<decimal>)(result.GetParameterValue(2)));
			CenaBrutto = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			Rabat = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prKalkSprzedazOstatniaCena")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(prKalkSprzedazOstatniaCenaTable))]
		public ISingleResult<prKalkSprzedazOstatniaCenaTable> prKalkSprzedazOstatniaCena([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((ISingleResult<prKalkSprzedazOstatniaCenaTable>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prKalkSprzedazSredniaWazona3m")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(prKalkSprzedazSredniaWazona3mTable))]
		public ISingleResult<prKalkSprzedazSredniaWazona3mTable> prKalkSprzedazSredniaWazona3m([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((ISingleResult<prKalkSprzedazSredniaWazona3mTable>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prKalkZakupMaksCena")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(prKalkZakupMaksCenaTable))]
		public ISingleResult<prKalkZakupMaksCenaTable> prKalkZakupMaksCena([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((ISingleResult<prKalkZakupMaksCenaTable>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prKalkZakupMinCena")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(prKalkZakupMinCenaTable))]
		public ISingleResult<prKalkZakupMinCenaTable> prKalkZakupMinCena([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((ISingleResult<prKalkZakupMinCenaTable>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prKalkZakupOstatniaCena")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(prKalkZakupOstatniaCenaTable))]
		public ISingleResult<prKalkZakupOstatniaCenaTable> prKalkZakupOstatniaCena([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((ISingleResult<prKalkZakupOstatniaCenaTable>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prKalkZakupSredniaWazona3m")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(prKalkZakupSredniaWazona3mTable))]
		public ISingleResult<prKalkZakupSredniaWazona3mTable> prKalkZakupSredniaWazona3m([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((ISingleResult<prKalkZakupSredniaWazona3mTable>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prKonfLicznikPobierz")]
		public int prKonfLicznikPobierz([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NazwaLicznika", DbType="VarChar(MAX)")] string NazwaLicznika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@LicznikWartosc", DbType="Int")] ref System.Nullable<int> LicznikWartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@UtworzJesliNieIstnieje", DbType="Bit")] System.Nullable<bool> UtworzJesliNieIstnieje)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), NazwaLicznika, LicznikWartosc, UtworzJesliNieIstnieje);
			LicznikWartosc = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prKonfLicznikUstaw")]
		public int prKonfLicznikUstaw([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NazwaLicznika", DbType="VarChar(MAX)")] string NazwaLicznika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@LicznikStary", DbType="Int")] ref System.Nullable<int> LicznikStary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@LicznikNowy", DbType="Int")] System.Nullable<int> LicznikNowy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), NazwaLicznika, LicznikStary, LicznikNowy);
			LicznikStary = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prMagAktualizacjaPartiaM")]
		public int prMagAktualizacjaPartiaM([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prMagAktualizacjaPartiaP")]
		public int prMagAktualizacjaPartiaP([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] System.Nullable<long> IdPozycji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prMagDodajPozycjeDokumentuMagazynowego")]
		public int prMagDodajPozycjeDokumentuMagazynowego([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentuMagazynowego", DbType="BigInt")] System.Nullable<long> IdDokumentuMagazynowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NazwaTowaru", DbType="VarChar(200)")] string NazwaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@RodzajTowaru", DbType="TinyInt")] System.Nullable<byte> RodzajTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaNettoUzgodniona", DbType="Decimal(18,9)")] System.Nullable<decimal> CenaNettoUzgodniona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaBruttoUzgodniona", DbType="Decimal(18,9)")] System.Nullable<decimal> CenaBruttoUzgodniona, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@RabatUzgodniony", DbType="Decimal(18,9)")] System.Nullable<decimal> RabatUzgodniony, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaNettoUzgodnionaPoRabacie", DbType="Decimal(18,9)")] System.Nullable<decimal> CenaNettoUzgodnionaPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaBruttoUzgodnionaPoRabacie", DbType="Decimal(18,9)")] System.Nullable<decimal> CenaBruttoUzgodnionaPoRabacie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdStawkiVat", DbType="Int")] System.Nullable<int> IdStawkiVat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdJednostkiMiary", DbType="Int")] System.Nullable<int> IdJednostkiMiary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Ilosc", DbType="Decimal(18,9)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Przelicznik", DbType="Decimal(18,9)")] System.Nullable<decimal> Przelicznik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IloscWJednostcePodstawowej", DbType="Decimal(18,9)")] System.Nullable<decimal> IloscWJednostcePodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@LP", DbType="Int")] System.Nullable<int> LP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdMetodyWydawaniaTowaru", DbType="Int")] System.Nullable<int> IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDoZwrotu", DbType="BigInt")] System.Nullable<long> IdPozycjiDoZwrotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiDokumentuHandlowego", DbType="BigInt")] System.Nullable<long> IdPozycjiDokumentuHandlowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiRemanentu", DbType="BigInt")] System.Nullable<long> IdPozycjiRemanentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPartiiP", DbType="BigInt")] System.Nullable<long> IdPartiiP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdPozycjiPrzesuniecia", DbType="BigInt")] System.Nullable<long> IdPozycjiPrzesuniecia)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, IdDokumentuMagazynowego, IdTowaru, NazwaTowaru, RodzajTowaru, Opis, CenaNettoUzgodniona, CenaBruttoUzgodniona, RabatUzgodniony, CenaNettoUzgodnionaPoRabacie, CenaBruttoUzgodnionaPoRabacie, IdStawkiVat, IdJednostkiMiary, Ilosc, Przelicznik, IloscWJednostcePodstawowej, Data, LP, IdMetodyWydawaniaTowaru, IdPozycjiDoZwrotu, IdPozycjiDokumentuHandlowego, IdPozycjiRemanentu, IdPartiiP, IdPozycjiPrzesuniecia);
			IdPozycji = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prPobierzNumerDokumentuMA")]
		public int prPobierzNumerDokumentuMA([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdLokalizacji", DbType="BigInt")] System.Nullable<long> IdLokalizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Numer", DbType="VarChar(50)")] ref string Numer)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDokumentu, Data, IdLokalizacji, Numer);
			Numer = ((string)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prSloIniBanki")]
		public int prSloIniBanki()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prSloIniBranze")]
		public int prSloIniBranze()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prSloIniPanstwa")]
		public int prSloIniPanstwa()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prSloIniStawkiVAT")]
		public int prSloIniStawkiVAT()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prSloIniWojewodztwa")]
		public int prSloIniWojewodztwa()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prSloIniZrodlaPozyskania")]
		public int prSloIniZrodlaPozyskania()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prTowCzyTowarUzyty")]
		public int prTowCzyTowarUzyty([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CzyUzyty", DbType="Bit")] ref System.Nullable<bool> CzyUzyty)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, CzyUzyty);
			CzyUzyty = ((System.Nullable<bool>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prTowIniDefKalkulatoraCen")]
		public int prTowIniDefKalkulatoraCen()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prTowIniJednostkiPodstawowe")]
		public int prTowIniJednostkiPodstawowe()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.tagPrUztAktualizujPrzypietyElement")]
		public int tagPrUztAktualizujPrzypietyElement([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdUzytkownika", DbType="BigInt")] System.Nullable<long> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@NazwaTabeli", DbType="VarChar(200)")] string NazwaTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Id", DbType="BigInt")] System.Nullable<long> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Zaznacz", DbType="Bit")] System.Nullable<bool> Zaznacz)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdUzytkownika, NazwaTabeli, Id, Zaznacz);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prWspIniTypyDokumentow")]
		public int prWspIniTypyDokumentow()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prWspIniTypyElementowKontaktu")]
		public int prWspIniTypyElementowKontaktu()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.prWspIniTypyUrzedow")]
		public int prWspIniTypyUrzedow()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		public System.Data.Linq.Table<tagTag> tagTags
		{
			get
			{
				return this.GetTable<tagTag>();
			}
		}
		
		public System.Data.Linq.Table<tagInterHoryzontalny> tagInterHoryzontalnys
		{
			get
			{
				return this.GetTable<tagInterHoryzontalny>();
			}
		}
		
		public System.Data.Linq.Table<tagInterWertykalny> tagInterWertykalnys
		{
			get
			{
				return this.GetTable<tagInterWertykalny>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagTagAdd]")]
		public int addtagTag([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTagu", DbType="BigInt")] ref System.Nullable<long> IdTagu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] System.Nullable<long> TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowy", DbType="TinyInt")] byte CzySystemowy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTagu, Nazwa, TableId, CzySystemowy);
			IdTagu = ((long)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagTagDelete]")]
		public int deletetagTag([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTagu", DbType="BigInt")] long IdTagu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTagu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagTagGet]")]
		public ISingleResult<gettagTagResult> gettagTag([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTagu", DbType="BigInt")] long IdTagu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTagu);
			return ((ISingleResult<gettagTagResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagTagUpdate]")]
		public int updatetagTag([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTagu", DbType="BigInt")] long IdTagu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] System.Nullable<long> TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowy", DbType="TinyInt")] byte CzySystemowy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTagu, Nazwa, TableId, CzySystemowy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagInterHoryzontalnyAdd]")]
		public int addtagInterHoryzontalny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tagi", DbType="VarChar(MAX)")] string Tagi)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), TableId, Id, Tagi);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagInterHoryzontalnyDelete]")]
		public int deletetagInterHoryzontalny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), TableId, Id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagInterHoryzontalnyGet]")]
		public ISingleResult<gettagInterHoryzontalnyResult> gettagInterHoryzontalny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), TableId, Id);
			return ((ISingleResult<gettagInterHoryzontalnyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagInterHoryzontalnyUpdate]")]
		public int updatetagInterHoryzontalny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tagi", DbType="VarChar(MAX)")] string Tagi)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), TableId, Id, Tagi);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagInterWertykalnyAdd]")]
		public int addtagInterWertykalny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTagu", DbType="BigInt")] long IdTagu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), TableId, Id, IdTagu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagInterWertykalnyDelete]")]
		public int deletetagInterWertykalny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTagu", DbType="BigInt")] long IdTagu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), TableId, Id, IdTagu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagInterWertykalnyGet]")]
		public ISingleResult<gettagInterWertykalnyResult> gettagInterWertykalny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTagu", DbType="BigInt")] long IdTagu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), TableId, Id, IdTagu);
			return ((ISingleResult<gettagInterWertykalnyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtagInterWertykalnyUpdate]")]
		public int updatetagInterWertykalny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTagu", DbType="BigInt")] long IdTagu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), TableId, Id, IdTagu);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
