#pragma warning disable 1591

namespace SELTENIX.ERP.Biblioteka.BO.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	public class DaLinqDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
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
		
		public System.Data.Linq.Table<bibPlik> bibPliks
		{
			get
			{
				return this.GetTable<bibPlik>();
			}
		}
		
		public System.Data.Linq.Table<bibElement> bibElements
		{
			get
			{
				return this.GetTable<bibElement>();
			}
		}
		
		public System.Data.Linq.Table<bibTypElementu> bibTypElementus
		{
			get
			{
				return this.GetTable<bibTypElementu>();
			}
		}
		
		public System.Data.Linq.Table<bibNotatka> bibNotatkas
		{
			get
			{
				return this.GetTable<bibNotatka>();
			}
		}
		
		public System.Data.Linq.Table<bibTypPliku> bibTypPlikus
		{
			get
			{
				return this.GetTable<bibTypPliku>();
			}
		}
		
		public System.Data.Linq.Table<bibInterElementObiekt> bibInterElementObiekts
		{
			get
			{
				return this.GetTable<bibInterElementObiekt>();
			}
		}
		
		public System.Data.Linq.Table<bibGrupa> bibGrupas
		{
			get
			{
				return this.GetTable<bibGrupa>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibPlikAdd]")]
		public int addbibPlik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPliku", DbType="BigInt")] long IdPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaPliku", DbType="VarChar(255)")] string NazwaPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDoPliku", DbType="VarChar(1000)")] string SciezkaDoPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Plik", DbType="VarBinary(MAX)")] System.Data.Linq.Binary Plik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RozmiarPliku", DbType="BigInt")] long RozmiarPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzeniaPliku", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzeniaPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rozszerzenie", DbType="VarChar(30)")] string Rozszerzenie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPliku, NazwaPliku, SciezkaDoPliku, Plik, RozmiarPliku, DataUtworzeniaPliku, DataOstatniejModyfikacji, Rozszerzenie, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibPlikDelete]")]
		public int deletebibPlik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPliku", DbType="BigInt")] long IdPliku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPliku);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibPlikGet]")]
		public ISingleResult<getbibPlikResult> getbibPlik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPliku", DbType="BigInt")] long IdPliku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPliku);
			return ((ISingleResult<getbibPlikResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibPlikUpdate]")]
		public int updatebibPlik([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPliku", DbType="BigInt")] long IdPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NazwaPliku", DbType="VarChar(255)")] string NazwaPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SciezkaDoPliku", DbType="VarChar(1000)")] string SciezkaDoPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Plik", DbType="VarBinary(MAX)")] System.Data.Linq.Binary Plik, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RozmiarPliku", DbType="BigInt")] long RozmiarPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzeniaPliku", DbType="DateTime")] System.Nullable<System.DateTime> DataUtworzeniaPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataOstatniejModyfikacji", DbType="DateTime")] System.Nullable<System.DateTime> DataOstatniejModyfikacji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rozszerzenie", DbType="VarChar(30)")] string Rozszerzenie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPliku, NazwaPliku, SciezkaDoPliku, Plik, RozmiarPliku, DataUtworzeniaPliku, DataOstatniejModyfikacji, Rozszerzenie, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibElementAdd]")]
		public int addbibElement([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="BigInt")] ref System.Nullable<long> IdElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuElementu", DbType="Int")] int IdTypuElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.DateTime DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miniatura", DbType="Image")] System.Data.Linq.Binary Miniatura, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RozszerzeniePliku", DbType="VarChar(30)")] string RozszerzeniePliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu, IdTypuElementu, DataUtworzenia, Nazwa, Miniatura, RozszerzeniePliku, Opis, IdGrupy, IdUzytkownikaSys);
			IdElementu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibElementDelete]")]
		public int deletebibElement([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="BigInt")] long IdElementu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibElementGet]")]
		public ISingleResult<getbibElementResult> getbibElement([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="BigInt")] long IdElementu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu);
			return ((ISingleResult<getbibElementResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibElementUpdate]")]
		public int updatebibElement([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="BigInt")] long IdElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuElementu", DbType="Int")] int IdTypuElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataUtworzenia", DbType="DateTime")] System.DateTime DataUtworzenia, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miniatura", DbType="Image")] System.Data.Linq.Binary Miniatura, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RozszerzeniePliku", DbType="VarChar(30)")] string RozszerzeniePliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdElementu, IdTypuElementu, DataUtworzenia, Nazwa, Miniatura, RozszerzeniePliku, Opis, IdGrupy, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibTypElementuAdd]")]
		public int addbibTypElementu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miniatura", DbType="Image")] System.Data.Linq.Binary Miniatura, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Nazwa, IdTypu, Miniatura, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibTypElementuDelete]")]
		public int deletebibTypElementu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibTypElementuGet]")]
		public ISingleResult<getbibTypElementuResult> getbibTypElementu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypu);
			return ((ISingleResult<getbibTypElementuResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibTypElementuUpdate]")]
		public int updatebibTypElementu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypu", DbType="Int")] int IdTypu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miniatura", DbType="Image")] System.Data.Linq.Binary Miniatura, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Nazwa, IdTypu, Miniatura, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibNotatkaAdd]")]
		public int addbibNotatka([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNotatki", DbType="BigInt")] long IdNotatki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Notatka", DbType="VarChar(MAX)")] string Notatka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdNotatki, Notatka, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibNotatkaDelete]")]
		public int deletebibNotatka([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNotatki", DbType="BigInt")] long IdNotatki)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdNotatki);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibNotatkaGet]")]
		public ISingleResult<getbibNotatkaResult> getbibNotatka([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNotatki", DbType="BigInt")] long IdNotatki)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdNotatki);
			return ((ISingleResult<getbibNotatkaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibNotatkaUpdate]")]
		public int updatebibNotatka([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdNotatki", DbType="BigInt")] long IdNotatki, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Notatka", DbType="VarChar(MAX)")] string Notatka, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdNotatki, Notatka, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibTypPlikuAdd]")]
		public int addbibTypPliku([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuPliku", DbType="Int")] ref System.Nullable<int> IdTypuPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rozszerzenie", DbType="VarChar(10)")] string Rozszerzenie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miniatura", DbType="Image")] System.Data.Linq.Binary Miniatura, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuPliku, Rozszerzenie, Nazwa, Miniatura, IdUzytkownikaSys);
			IdTypuPliku = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibTypPlikuDelete]")]
		public int deletebibTypPliku([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuPliku", DbType="Int")] int IdTypuPliku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuPliku);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibTypPlikuGet]")]
		public ISingleResult<getbibTypPlikuResult> getbibTypPliku([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuPliku", DbType="Int")] int IdTypuPliku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuPliku);
			return ((ISingleResult<getbibTypPlikuResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibTypPlikuUpdate]")]
		public int updatebibTypPliku([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTypuPliku", DbType="Int")] int IdTypuPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rozszerzenie", DbType="VarChar(10)")] string Rozszerzenie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(50)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Miniatura", DbType="Image")] System.Data.Linq.Binary Miniatura, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuPliku, Rozszerzenie, Nazwa, Miniatura, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibInterElementObiektAdd]")]
		public int addbibInterElementObiekt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPk", DbType="BigInt")] ref System.Nullable<long> IdPk, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="BigInt")] long IdElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPk, TableId, Id, IdElementu, IdUzytkownikaSys);
			IdPk = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibInterElementObiektDelete]")]
		public int deletebibInterElementObiekt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPk", DbType="BigInt")] long IdPk)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPk);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibInterElementObiektGet]")]
		public ISingleResult<getbibInterElementObiektResult> getbibInterElementObiekt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPk", DbType="BigInt")] long IdPk)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPk);
			return ((ISingleResult<getbibInterElementObiektResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibInterElementObiektUpdate]")]
		public int updatebibInterElementObiekt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPk", DbType="BigInt")] long IdPk, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TableId", DbType="BigInt")] long TableId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdElementu", DbType="BigInt")] long IdElementu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdPk, TableId, Id, IdElementu, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibGrupaAdd]")]
		public int addbibGrupa([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] ref System.Nullable<int> IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy, Nazwa, IdUzytkownikaSys);
			IdGrupy = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibGrupaDelete]")]
		public int deletebibGrupa([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] int IdGrupy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibGrupaGet]")]
		public ISingleResult<getbibGrupaResult> getbibGrupa([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] int IdGrupy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy);
			return ((ISingleResult<getbibGrupaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedbibGrupaUpdate]")]
		public int updatebibGrupa([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGrupy", DbType="Int")] int IdGrupy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(100)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdGrupy, Nazwa, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
