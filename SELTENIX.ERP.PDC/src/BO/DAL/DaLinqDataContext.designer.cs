#pragma warning disable 1591

namespace SELTENIX.ERP.PDC.BO.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	
	public class DaLinqDataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DaLinqDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public DaLinqDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public DaLinqDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public DaLinqDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public System.Data.Linq.Table<pdcBuforNaglowek> pdcBuforNagloweks {
			get {
				return this.GetTable<pdcBuforNaglowek>();
			}
		}
		
		public System.Data.Linq.Table<pdcBuforPozycja> pdcBuforPozycjas {
			get {
				return this.GetTable<pdcBuforPozycja>();
			}
		}
		
		public System.Data.Linq.Table<pdcDefinicjaKolektora> pdcDefinicjaKolektoras {
			get {
				return this.GetTable<pdcDefinicjaKolektora>();
			}
		}
		
		public System.Data.Linq.Table<pdcKolektor> pdcKolektors {
			get {
				return this.GetTable<pdcKolektor>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcBuforNaglowekAdd]")]
		public int addpdcBuforNaglowek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNaglowka", DbType="BigInt")] ref System.Nullable<long> IdNaglowka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] int Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.DateTime Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDokumentu", DbType="DateTime")] System.Nullable<System.DateTime> DataDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKolektora", DbType="Int")] System.Nullable<int> IdKolektora, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaTerminala", DbType="VarChar(100)")] string NazwaTerminala, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdNaglowka, Status, Numer, Data, DataDokumentu, IdKolektora, NazwaTerminala, IdUzytkownika, IdUzytkownikaSys)));
			IdNaglowka = ((long)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcBuforNaglowekDelete]")]
		public int deletepdcBuforNaglowek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNaglowka", DbType="BigInt")] long IdNaglowka) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdNaglowka);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcBuforNaglowekGet]")]
		public ISingleResult<getpdcBuforNaglowekResult> getpdcBuforNaglowek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNaglowka", DbType="BigInt")] long IdNaglowka) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdNaglowka);
			return ((ISingleResult<getpdcBuforNaglowekResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcBuforNaglowekUpdate]")]
		public int updatepdcBuforNaglowek([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNaglowka", DbType="BigInt")] long IdNaglowka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] int Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="VarChar(50)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.DateTime Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataDokumentu", DbType="DateTime")] System.Nullable<System.DateTime> DataDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKolektora", DbType="Int")] System.Nullable<int> IdKolektora, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaTerminala", DbType="VarChar(100)")] string NazwaTerminala, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdNaglowka, Status, Numer, Data, DataDokumentu, IdKolektora, NazwaTerminala, IdUzytkownika, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcBuforPozycjaAdd]")]
		public int addpdcBuforPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] ref System.Nullable<long> IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] int Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNaglowka", DbType="BigInt")] long IdNaglowka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscDoRealizacji", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscDoRealizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="BigInt")] System.Nullable<long> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, Status, IdNaglowka, KodKreskowy, Ilosc, IloscDoRealizacji, CenaNetto, CenaBrutto, IdTowaru, IdJednostki, Indeks, IdUzytkownikaSys)));
			IdPozycji = ((long)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcBuforPozycjaDelete]")]
		public int deletepdcBuforPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcBuforPozycjaGet]")]
		public ISingleResult<getpdcBuforPozycjaResult> getpdcBuforPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji);
			return ((ISingleResult<getpdcBuforPozycjaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcBuforPozycjaUpdate]")]
		public int updatepdcBuforPozycja([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPozycji", DbType="BigInt")] long IdPozycji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="Int")] int Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNaglowka", DbType="BigInt")] long IdNaglowka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKreskowy", DbType="VarChar(20)")] string KodKreskowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ilosc", DbType="Decimal(18,6)")] System.Nullable<decimal> Ilosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IloscDoRealizacji", DbType="Decimal(18,6)")] System.Nullable<decimal> IloscDoRealizacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaNetto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBrutto", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostki", DbType="BigInt")] System.Nullable<long> IdJednostki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycji, Status, IdNaglowka, KodKreskowy, Ilosc, IloscDoRealizacji, CenaNetto, CenaBrutto, IdTowaru, IdJednostki, Indeks, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcDefinicjaKolektoraAdd]")]
		public int addpdcDefinicjaKolektora([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] ref System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kod", DbType="VarChar(100)")] string Kod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Folder", DbType="VarChar(255)")] string Folder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DProgram", DbType="VarChar(255)")] string DProgram, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DProgramArgs", DbType="VarChar(100)")] string DProgramArgs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DSeparator", DbType="Int")] System.Nullable<int> DSeparator, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPlik", DbType="VarChar(100)")] string DPlik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DStronaKodowa", DbType="Int")] System.Nullable<int> DStronaKodowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole1", DbType="VarChar(30)")] string DPole1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole2", DbType="VarChar(30)")] string DPole2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole3", DbType="VarChar(30)")] string DPole3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole4", DbType="VarChar(30)")] string DPole4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole5", DbType="VarChar(30)")] string DPole5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole6", DbType="VarChar(30)")] string DPole6, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole7", DbType="VarChar(30)")] string DPole7, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole8", DbType="VarChar(30)")] string DPole8, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole9", DbType="VarChar(30)")] string DPole9, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole10", DbType="VarChar(30)")] string DPole10, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UProgram", DbType="VarChar(255)")] string UProgram, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UProgramArgs", DbType="VarChar(100)")] string UProgramArgs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="USeparator", DbType="Int")] System.Nullable<int> USeparator, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPlik", DbType="VarChar(100)")] string UPlik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UStronaKodowa", DbType="Int")] System.Nullable<int> UStronaKodowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole1", DbType="VarChar(30)")] string UPole1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole2", DbType="VarChar(30)")] string UPole2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole3", DbType="VarChar(30)")] string UPole3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole4", DbType="VarChar(30)")] string UPole4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole5", DbType="VarChar(30)")] string UPole5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole6", DbType="VarChar(30)")] string UPole6, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole7", DbType="VarChar(30)")] string UPole7, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole8", DbType="VarChar(30)")] string UPole8, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole9", DbType="VarChar(30)")] string UPole9, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole10", DbType="VarChar(30)")] string UPole10, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji, Nazwa, Kod, Folder, DProgram, DProgramArgs, DSeparator, DPlik, DStronaKodowa, DPole1, DPole2, DPole3, DPole4, DPole5, DPole6, DPole7, DPole8, DPole9, DPole10, UProgram, UProgramArgs, USeparator, UPlik, UStronaKodowa, UPole1, UPole2, UPole3, UPole4, UPole5, UPole6, UPole7, UPole8, UPole9, UPole10, IdUzytkownikaSys)));
			IdDefinicji = ((int)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcDefinicjaKolektoraDelete]")]
		public int deletepdcDefinicjaKolektora([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] int IdDefinicji) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcDefinicjaKolektoraGet]")]
		public ISingleResult<getpdcDefinicjaKolektoraResult> getpdcDefinicjaKolektora([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] int IdDefinicji) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji);
			return ((ISingleResult<getpdcDefinicjaKolektoraResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcDefinicjaKolektoraUpdate]")]
		public int updatepdcDefinicjaKolektora([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicji", DbType="Int")] int IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kod", DbType="VarChar(100)")] string Kod, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Folder", DbType="VarChar(255)")] string Folder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DProgram", DbType="VarChar(255)")] string DProgram, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DProgramArgs", DbType="VarChar(100)")] string DProgramArgs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DSeparator", DbType="Int")] System.Nullable<int> DSeparator, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPlik", DbType="VarChar(100)")] string DPlik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DStronaKodowa", DbType="Int")] System.Nullable<int> DStronaKodowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole1", DbType="VarChar(30)")] string DPole1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole2", DbType="VarChar(30)")] string DPole2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole3", DbType="VarChar(30)")] string DPole3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole4", DbType="VarChar(30)")] string DPole4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole5", DbType="VarChar(30)")] string DPole5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole6", DbType="VarChar(30)")] string DPole6, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole7", DbType="VarChar(30)")] string DPole7, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole8", DbType="VarChar(30)")] string DPole8, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole9", DbType="VarChar(30)")] string DPole9, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DPole10", DbType="VarChar(30)")] string DPole10, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UProgram", DbType="VarChar(255)")] string UProgram, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UProgramArgs", DbType="VarChar(100)")] string UProgramArgs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="USeparator", DbType="Int")] System.Nullable<int> USeparator, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPlik", DbType="VarChar(100)")] string UPlik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UStronaKodowa", DbType="Int")] System.Nullable<int> UStronaKodowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole1", DbType="VarChar(30)")] string UPole1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole2", DbType="VarChar(30)")] string UPole2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole3", DbType="VarChar(30)")] string UPole3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole4", DbType="VarChar(30)")] string UPole4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole5", DbType="VarChar(30)")] string UPole5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole6", DbType="VarChar(30)")] string UPole6, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole7", DbType="VarChar(30)")] string UPole7, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole8", DbType="VarChar(30)")] string UPole8, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole9", DbType="VarChar(30)")] string UPole9, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UPole10", DbType="VarChar(30)")] string UPole10, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji, Nazwa, Kod, Folder, DProgram, DProgramArgs, DSeparator, DPlik, DStronaKodowa, DPole1, DPole2, DPole3, DPole4, DPole5, DPole6, DPole7, DPole8, DPole9, DPole10, UProgram, UProgramArgs, USeparator, UPlik, UStronaKodowa, UPole1, UPole2, UPole3, UPole4, UPole5, UPole6, UPole7, UPole8, UPole9, UPole10, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcKolektorAdd]")]
		public int addpdcKolektor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKolektora", DbType="Int")] ref System.Nullable<int> IdKolektora, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicjiKolektora", DbType="Int")] int IdDefinicjiKolektora, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrPortu", DbType="Int")] System.Nullable<int> NrPortu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SzybkoscTransmisji", DbType="Int")] System.Nullable<int> SzybkoscTransmisji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKolektora, IdDefinicjiKolektora, Nazwa, NrPortu, SzybkoscTransmisji, IdUzytkownika, IdUzytkownikaSys)));
			IdKolektora = ((int)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcKolektorDelete]")]
		public int deletepdcKolektor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKolektora", DbType="Int")] int IdKolektora) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKolektora);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcKolektorGet]")]
		public ISingleResult<getpdcKolektorResult> getpdcKolektor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKolektora", DbType="Int")] int IdKolektora) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKolektora);
			return ((ISingleResult<getpdcKolektorResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedpdcKolektorUpdate]")]
		public int updatepdcKolektor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKolektora", DbType="Int")] int IdKolektora, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDefinicjiKolektora", DbType="Int")] int IdDefinicjiKolektora, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NrPortu", DbType="Int")] System.Nullable<int> NrPortu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SzybkoscTransmisji", DbType="Int")] System.Nullable<int> SzybkoscTransmisji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKolektora, IdDefinicjiKolektora, Nazwa, NrPortu, SzybkoscTransmisji, IdUzytkownika, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
