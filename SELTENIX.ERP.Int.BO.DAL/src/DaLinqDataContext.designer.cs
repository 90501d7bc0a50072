#pragma warning disable 1591

namespace SELTENIX.ERP.Int.BO.DAL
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
		
		public System.Data.Linq.Table<intDefinicja> intDefinicjas
		{
			get
			{
				return this.GetTable<intDefinicja>();
			}
		}
		
		public System.Data.Linq.Table<intPozycjaDefinicji> intPozycjaDefinicjis
		{
			get
			{
				return this.GetTable<intPozycjaDefinicji>();
			}
		}
		
		public System.Data.Linq.Table<intMapowanieStatusow> intMapowanieStatusows
		{
			get
			{
				return this.GetTable<intMapowanieStatusow>();
			}
		}
        public System.Data.Linq.Table<intInterDefinicjaWariantTowaru> intInterDefinicjaWariantTowarus
        {
            get
            {
                return this.GetTable<intInterDefinicjaWariantTowaru>();
            }
        }
        public System.Data.Linq.Table<intMapowaniePlatnosci> intMapowaniePlatnoscis
        {
            get
            {
                return this.GetTable<intMapowaniePlatnosci>();
            }
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintDefinicjaAdd]")]
        public int addintDefinicja([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] ref System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(50)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Bit")] System.Nullable<bool> CzyAktywna, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji, Nazwa, Typ, CzyAktywna, Opis, IdUzytkownikaSys);
			IdDefinicji = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintDefinicjaDelete]")]
		public int deleteintDefinicja([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdDefinicji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintDefinicjaGet]")]
		public ISingleResult<getintDefinicjaResult> getintDefinicja([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdDefinicji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji);
			return ((ISingleResult<getintDefinicjaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintDefinicjaUpdate]")]
		public int updateintDefinicja([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(50)")] string Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Bit")] System.Nullable<bool> CzyAktywna, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDefinicji, Nazwa, Typ, CzyAktywna, Opis, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintPozycjaDefinicjiAdd]")]
		public int addintPozycjaDefinicji([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] ref System.Nullable<int> IdPozycjiDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(MAX)")] string Guids, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiDefinicji, IdDefinicji, Nazwa, Wartosc, Guids, IdUzytkownikaSys);
			IdPozycjiDefinicji = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintPozycjaDefinicjiDelete]")]
		public int deleteintPozycjaDefinicji([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdPozycjiDefinicji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiDefinicji);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintPozycjaDefinicjiGet]")]
		public ISingleResult<getintPozycjaDefinicjiResult> getintPozycjaDefinicji([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdPozycjiDefinicji)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiDefinicji);
			return ((ISingleResult<getintPozycjaDefinicjiResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintPozycjaDefinicjiUpdate]")]
		public int updateintPozycjaDefinicji([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdPozycjiDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(MAX)")] string Wartosc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(MAX)")] string Guids, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPozycjiDefinicji, IdDefinicji, Nazwa, Wartosc, Guids, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintMapowanieStatusowAdd]")]
		public int addintMapowanieStatusow([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] ref System.Nullable<int> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] long IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(50)")] string IdStatusuWSklepie, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(100)")] string NazwaStatusuWSklepie, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdTypuIntegracji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdDefinicji, IdStatusu, IdStatusuWSklepie, NazwaStatusuWSklepie, IdTypuIntegracji, IdUzytkownikaSys);
			Id = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintMapowanieStatusowDelete]")]
		public int deleteintMapowanieStatusow([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintMapowanieStatusowGet]")]
		public ISingleResult<getintMapowanieStatusowResult> getintMapowanieStatusow([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((ISingleResult<getintMapowanieStatusowResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintMapowanieStatusowUpdate]")]
		public int updateintMapowanieStatusow([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int Id, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] long IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(50)")] string IdStatusuWSklepie, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(100)")] string NazwaStatusuWSklepie, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdTypuIntegracji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id, IdDefinicji, IdStatusu, IdStatusuWSklepie, NazwaStatusuWSklepie, IdTypuIntegracji, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintInterDefinicjaWariantTowaruAdd]")]
        public int addintInterDefinicjaWariantTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] ref System.Nullable<long> IdIntersekcji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "DateTime")] System.Nullable<System.DateTime> DataPowiazania, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] System.Nullable<long> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(50)")] string IdWariantuWSklepie, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(500)")] string NazwaWariantuWSklepie, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji, IdKoduKreskowego, DataPowiazania, IdDefinicji, IdWariantuWSklepie, NazwaWariantuWSklepie, IdTowaru, IdUzytkownikaSys);
            IdIntersekcji = ((System.Nullable<long>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintInterDefinicjaWariantTowaruDelete]")]
        public int deleteintInterDefinicjaWariantTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] long IdIntersekcji)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintInterDefinicjaWariantTowaruGet]")]
        public ISingleResult<getintInterDefinicjaWariantTowaruResult> getintInterDefinicjaWariantTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] long IdIntersekcji)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji);
            return ((ISingleResult<getintInterDefinicjaWariantTowaruResult>)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintInterDefinicjaWariantTowaruUpdate]")]
        public int updateintInterDefinicjaWariantTowaru([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] long IdIntersekcji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] System.Nullable<long> IdKoduKreskowego, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "DateTime")] System.Nullable<System.DateTime> DataPowiazania, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] System.Nullable<long> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(50)")] string IdWariantuWSklepie, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(500)")] string NazwaWariantuWSklepie, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdIntersekcji, IdKoduKreskowego, DataPowiazania, IdDefinicji, IdWariantuWSklepie, NazwaWariantuWSklepie, IdTowaru, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintMapowaniePlatnosciAdd]")]
        public int addintMapowaniePlatnosci([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] ref System.Nullable<int> IdMapowania, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(100)")] string NazwaPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(100)")] string NazwaDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdTypuIntegracji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] System.Nullable<long> IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMapowania, IdDefinicji, NazwaPlatnosci, NazwaDostawy, IdTypuIntegracji, IdKasy, IdUzytkownikaSys);
            IdMapowania = ((System.Nullable<int>)(result.GetParameterValue(0)));
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintMapowaniePlatnosciDelete]")]
        public int deleteintMapowaniePlatnosci([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdMapowania)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMapowania);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintMapowaniePlatnosciGet]")]
        public ISingleResult<getintMapowaniePlatnosciResult> getintMapowaniePlatnosci([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdMapowania)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMapowania);
            return ((ISingleResult<getintMapowaniePlatnosciResult>)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "[dbo].[GeneratedintMapowaniePlatnosciUpdate]")]
        public int updateintMapowaniePlatnosci([global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdMapowania, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdDefinicji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(100)")] string NazwaPlatnosci, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "VarChar(100)")] string NazwaDostawy, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] System.Nullable<int> IdTypuIntegracji, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "BigInt")] System.Nullable<long> IdKasy, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType = "Int")] int IdUzytkownikaSys)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdMapowania, IdDefinicji, NazwaPlatnosci, NazwaDostawy, IdTypuIntegracji, IdKasy, IdUzytkownikaSys);
            return ((int)(result.ReturnValue));
        }
    }
}
#pragma warning restore 1591
