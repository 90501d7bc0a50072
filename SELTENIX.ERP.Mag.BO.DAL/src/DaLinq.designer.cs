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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowRodzajTowaruUpdate]")]
		public int updatetowRodzajTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rodzaj", DbType="TinyInt")] byte Rodzaj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(30)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Rodzaj, Nazwa, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarAdd]")]
		public int addtowTowar([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] ref System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rodzaj", DbType="TinyInt")] System.Nullable<byte> Rodzaj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVatZakupu", DbType="Int")] System.Nullable<int> IdStawkiVatZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVatSprzedazy", DbType="Int")] System.Nullable<int> IdStawkiVatSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PKWiU", DbType="VarChar(50)")] string PKWiU, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SWW", DbType="VarChar(50)")] string SWW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiPodstawowej", DbType="Int")] System.Nullable<int> IdJednostkiPodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiZakupu", DbType="Int")] System.Nullable<int> IdJednostkiZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiSprzedazy", DbType="Int")] System.Nullable<int> IdJednostkiSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanMinimalny", DbType="Decimal(18,6)")] System.Nullable<decimal> StanMinimalny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanMaksymalny", DbType="Decimal(18,6)")] System.Nullable<decimal> StanMaksymalny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdProducenta", DbType="BigInt")] System.Nullable<long> IdProducenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndeksProducenta", DbType="VarChar(50)")] string IndeksProducenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WwwProducenta", DbType="VarChar(2048)")] string WwwProducenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zdjecie", DbType="Image")] System.Data.Linq.Binary Zdjecie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDostawcy", DbType="BigInt")] System.Nullable<long> IdDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndeksDostawcy", DbType="VarChar(50)")] string IndeksDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WwwDostawcy", DbType="VarChar(2048)")] string WwwDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] System.Nullable<int> IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKoduKreskowego", DbType="BigInt")] System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyVATMarza", DbType="Bit")] bool CzyVATMarza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuTowaru", DbType="Int")] int IdTypuTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzasRealizacjiDostawy", DbType="Int")] int CzasRealizacjiDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszuPromocji", DbType="Int")] System.Nullable<int> IdFunduszuPromocji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDomyslnejKalkulacji", DbType="Int")] System.Nullable<int> IdDomyslnejKalkulacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPojedynczaPartia", DbType="Bit")] bool CzyPojedynczaPartia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aktywny", DbType="BigInt")] System.Nullable<long> Aktywny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyWariantWymagany", DbType="Bit")] System.Nullable<bool> CzyWariantWymagany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, Indeks, Nazwa, Rodzaj, Opis, IdStawkiVatZakupu, IdStawkiVatSprzedazy, PKWiU, SWW, IdJednostkiPodstawowej, IdJednostkiZakupu, IdJednostkiSprzedazy, IdGrupy, StanMinimalny, StanMaksymalny, IdProducenta, IndeksProducenta, WwwProducenta, CenaBazowa, Zdjecie, IdDostawcy, IndeksDostawcy, WwwDostawcy, IdMetodyWydawaniaTowaru, IdS, IdKoduKreskowego, CzyVATMarza, IdTypuTowaru, CzasRealizacjiDostawy, IdFunduszuPromocji, IdDomyslnejKalkulacji, CzyPojedynczaPartia, Aktywny, CzyWariantWymagany, IdUzytkownikaSys)));
			IdTowaru = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarDelete]")]
		public int deletetowTowar([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarGet]")]
		public ISingleResult<gettowTowarResult> gettowTowar([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru)));
			return ((ISingleResult<gettowTowarResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTowarUpdate]")]
		public int updatetowTowar([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTowaru", DbType="BigInt")] long IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Indeks", DbType="VarChar(50)")] string Indeks, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rodzaj", DbType="TinyInt")] System.Nullable<byte> Rodzaj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVatZakupu", DbType="Int")] System.Nullable<int> IdStawkiVatZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStawkiVatSprzedazy", DbType="Int")] System.Nullable<int> IdStawkiVatSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PKWiU", DbType="VarChar(50)")] string PKWiU, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SWW", DbType="VarChar(50)")] string SWW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiPodstawowej", DbType="Int")] System.Nullable<int> IdJednostkiPodstawowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiZakupu", DbType="Int")] System.Nullable<int> IdJednostkiZakupu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdJednostkiSprzedazy", DbType="Int")] System.Nullable<int> IdJednostkiSprzedazy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanMinimalny", DbType="Decimal(18,6)")] System.Nullable<decimal> StanMinimalny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StanMaksymalny", DbType="Decimal(18,6)")] System.Nullable<decimal> StanMaksymalny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdProducenta", DbType="BigInt")] System.Nullable<long> IdProducenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndeksProducenta", DbType="VarChar(50)")] string IndeksProducenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WwwProducenta", DbType="VarChar(2048)")] string WwwProducenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CenaBazowa", DbType="Decimal(18,6)")] System.Nullable<decimal> CenaBazowa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Zdjecie", DbType="Image")] System.Data.Linq.Binary Zdjecie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDostawcy", DbType="BigInt")] System.Nullable<long> IdDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IndeksDostawcy", DbType="VarChar(50)")] string IndeksDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WwwDostawcy", DbType="VarChar(2048)")] string WwwDostawcy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdMetodyWydawaniaTowaru", DbType="Int")] System.Nullable<int> IdMetodyWydawaniaTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKoduKreskowego", DbType="BigInt")] System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyVATMarza", DbType="Bit")] bool CzyVATMarza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuTowaru", DbType="Int")] int IdTypuTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzasRealizacjiDostawy", DbType="Int")] int CzasRealizacjiDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunduszuPromocji", DbType="Int")] System.Nullable<int> IdFunduszuPromocji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdDomyslnejKalkulacji", DbType="Int")] System.Nullable<int> IdDomyslnejKalkulacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPojedynczaPartia", DbType="Bit")] bool CzyPojedynczaPartia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Aktywny", DbType="BigInt")] System.Nullable<long> Aktywny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyWariantWymagany", DbType="Bit")] System.Nullable<bool> CzyWariantWymagany, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, Indeks, Nazwa, Rodzaj, Opis, IdStawkiVatZakupu, IdStawkiVatSprzedazy, PKWiU, SWW, IdJednostkiPodstawowej, IdJednostkiZakupu, IdJednostkiSprzedazy, IdGrupy, StanMinimalny, StanMaksymalny, IdProducenta, IndeksProducenta, WwwProducenta, CenaBazowa, Zdjecie, IdDostawcy, IndeksDostawcy, WwwDostawcy, IdMetodyWydawaniaTowaru, IdS, IdKoduKreskowego, CzyVATMarza, IdTypuTowaru, CzasRealizacjiDostawy, IdFunduszuPromocji, IdDomyslnejKalkulacji, CzyPojedynczaPartia, Aktywny, CzyWariantWymagany, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypCenyAdd]")]
		public int addtowTypCeny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] ref System.Nullable<int> IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DomyslnyNarzut", DbType="Decimal(18,6)")] decimal DomyslnyNarzut, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeliKursow", DbType="BigInt")] System.Nullable<long> IdTabeliKursow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajKursu", DbType="Int")] System.Nullable<int> RodzajKursu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] System.Nullable<long> IdBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyStalaCena", DbType="Bit")] bool CzyStalaCena, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuCeny, Nazwa, DomyslnyNarzut, Opis, IdS, IdWaluty, IdTabeliKursow, RodzajKursu, IdBanku, CzyStalaCena, IdUzytkownikaSys)));
			IdTypuCeny = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypCenyDelete]")]
		public int deletetowTypCeny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] int IdTypuCeny)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuCeny)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypCenyGet]")]
		public ISingleResult<gettowTypCenyResult> gettowTypCeny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] int IdTypuCeny)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuCeny)));
			return ((ISingleResult<gettowTypCenyResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypCenyUpdate]")]
		public int updatetowTypCeny([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuCeny", DbType="Int")] int IdTypuCeny, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DomyslnyNarzut", DbType="Decimal(18,6)")] decimal DomyslnyNarzut, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(500)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdS", DbType="VarChar(40)")] string IdS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdWaluty", DbType="Int")] System.Nullable<int> IdWaluty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeliKursow", DbType="BigInt")] System.Nullable<long> IdTabeliKursow, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RodzajKursu", DbType="Int")] System.Nullable<int> RodzajKursu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdBanku", DbType="BigInt")] System.Nullable<long> IdBanku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyStalaCena", DbType="Bit")] bool CzyStalaCena, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuCeny, Nazwa, DomyslnyNarzut, Opis, IdS, IdWaluty, IdTabeliKursow, RodzajKursu, IdBanku, CzyStalaCena, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypRecepturyAdd]")]
		public int addtowTypReceptury([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuReceptury", DbType="Int")] ref System.Nullable<int> IdTypuReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypReceptury", DbType="VarChar(50)")] string TypReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuReceptury, Nazwa, TypReceptury, IdUzytkownikaSys)));
			IdTypuReceptury = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypRecepturyDelete]")]
		public int deletetowTypReceptury([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuReceptury", DbType="Int")] int IdTypuReceptury)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuReceptury)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypRecepturyGet]")]
		public ISingleResult<gettowTypRecepturyResult> gettowTypReceptury([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuReceptury", DbType="Int")] int IdTypuReceptury)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuReceptury)));
			return ((ISingleResult<gettowTypRecepturyResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedtowTypRecepturyUpdate]")]
		public int updatetowTypReceptury([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuReceptury", DbType="Int")] int IdTypuReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypReceptury", DbType="VarChar(50)")] string TypReceptury, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuReceptury, Nazwa, TypReceptury, IdUzytkownikaSys)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspAdresAdd]")]
		public int addwspAdres([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] ref System.Nullable<long> IdAdresu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UlicaLokal", DbType="NvarChar(200)")] string UlicaLokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ulica", DbType="NvarChar(100)")] string Ulica, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Numer", DbType="NvarChar(10)")] string Numer, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Lokal", DbType="NvarChar(50)")] string Lokal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodPocztowy", DbType="VarChar(10)")] string KodPocztowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miejscowosc", DbType="NvarChar(100)")] string Miejscowosc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Wojewodztwo", DbType="NvarChar(100)")] string Wojewodztwo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodKraju", DbType="VarChar(10)")] string KodKraju, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPodmiotu", DbType="BigInt")] System.Nullable<long> IdPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdAdresu, UlicaLokal, Ulica, Numer, Lokal, KodPocztowy, Miejscowosc, Wojewodztwo, KodKraju, IdPodmiotu, IdUzytkownikaSys)));
			IdAdresu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspAdresDelete]")]
		public int deletewspAdres([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] long IdAdresu)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdAdresu)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591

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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedwspAdresGet]")]
		public ISingleResult<getwspAdresResult> getwspAdres([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdAdresu", DbType="BigInt")] long IdAdresu)
		{
			IExecuteResult result = ((IExecuteResult)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdAdresu)));
			return ((ISingleResult<getwspAdresResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
