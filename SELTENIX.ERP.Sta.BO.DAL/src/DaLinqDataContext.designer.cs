namespace SELTENIX.ERP.Sta.BO.DAL
{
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
		public DaLinqDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public DaLinqDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public System.Data.Linq.Table<staKomentarz> staKomentarzs
		{
			get
			{
				return this.GetTable<staKomentarz>();
			}
		}

		public System.Data.Linq.Table<staStatus> staStatuss
		{
			get
			{
				return this.GetTable<staStatus>();
			}
		}
		
		public System.Data.Linq.Table<staStatusHistoria> staStatusHistorias
		{
			get
			{
				return this.GetTable<staStatusHistoria>();
			}
		}
		
		public System.Data.Linq.Table<staStatusRekordu> staStatusRekordus
		{
			get
			{
				return this.GetTable<staStatusRekordu>();
			}
		}
		
		public System.Data.Linq.Table<staZalacznikDanegoStatusu> staZalacznikDanegoStatusus
		{
			get
			{
				return this.GetTable<staZalacznikDanegoStatusu>();
			}
		}
		
		public System.Data.Linq.Table<staStatusSortowanie> staStatusSortowanies
		{
			get
			{
				return this.GetTable<staStatusSortowanie>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaKomentarzAdd]")]
		public int addstaKomentarz([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKomentarza", DbType="BigInt")] ref System.Nullable<long> IdKomentarza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHistorii", DbType="BigInt")] System.Nullable<long> IdHistorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Komentarz", DbType="VarChar(1000)")] string Komentarz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKomentarza, Id, IdHistorii, Data, Komentarz, IdUzytkownika, IdUzytkownikaSys);
			IdKomentarza = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaKomentarzDelete]")]
		public int deletestaKomentarz([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKomentarza", DbType="BigInt")] long IdKomentarza)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKomentarza);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaKomentarzGet]")]
		public ISingleResult<getstaKomentarzResult> getstaKomentarz([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKomentarza", DbType="BigInt")] long IdKomentarza)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKomentarza);
			return ((ISingleResult<getstaKomentarzResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaKomentarzUpdate]")]
		public int updatestaKomentarz([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdKomentarza", DbType="BigInt")] long IdKomentarza, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHistorii", DbType="BigInt")] System.Nullable<long> IdHistorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Komentarz", DbType="VarChar(1000)")] string Komentarz, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdKomentarza, Id, IdHistorii, Data, Komentarz, IdUzytkownika, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusAdd]")]
		public int addstaStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] ref System.Nullable<long> IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] System.Nullable<long> IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodStatusu", DbType="VarChar(10)")] string KodStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowy", DbType="Bit")] bool CzySystemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPropozycja", DbType="Bit")] bool CzyPropozycja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolor", DbType="Int")] System.Nullable<int> Kolor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KolorTla", DbType="Int")] System.Nullable<int> KolorTla, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu, IdTabeli, KodStatusu, CzySystemowy, Nazwa, Opis, CzyPropozycja, Kolor, KolorTla, IdUzytkownikaSys);
			IdStatusu = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusDelete]")]
		public int deletestaStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] long IdStatusu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusGet]")]
		public ISingleResult<getstaStatusResult> getstaStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] long IdStatusu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu);
			return ((ISingleResult<getstaStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusUpdate]")]
		public int updatestaStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] long IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] System.Nullable<long> IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KodStatusu", DbType="VarChar(10)")] string KodStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzySystemowy", DbType="Bit")] bool CzySystemowy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nazwa", DbType="VarChar(200)")] string Nazwa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(MAX)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CzyPropozycja", DbType="Bit")] bool CzyPropozycja, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kolor", DbType="Int")] System.Nullable<int> Kolor, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KolorTla", DbType="Int")] System.Nullable<int> KolorTla, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdStatusu, IdTabeli, KodStatusu, CzySystemowy, Nazwa, Opis, CzyPropozycja, Kolor, KolorTla, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusHistoriaAdd]")]
		public int addstaStatusHistoria([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHistorii", DbType="BigInt")] ref System.Nullable<long> IdHistorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] System.Nullable<long> IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdHistorii, Id, Data, IdStatusu, Opis, IdUzytkownika, IdUzytkownikaSys);
			IdHistorii = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusHistoriaDelete]")]
		public int deletestaStatusHistoria([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHistorii", DbType="BigInt")] long IdHistorii)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdHistorii);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusHistoriaGet]")]
		public ISingleResult<getstaStatusHistoriaResult> getstaStatusHistoria([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHistorii", DbType="BigInt")] long IdHistorii)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdHistorii);
			return ((ISingleResult<getstaStatusHistoriaResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusHistoriaUpdate]")]
		public int updatestaStatusHistoria([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHistorii", DbType="BigInt")] long IdHistorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] System.Nullable<long> IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdHistorii, Id, Data, IdStatusu, Opis, IdUzytkownika, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusRekorduAdd]")]
		public int addstaStatusRekordu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] System.Nullable<long> IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] ref System.Nullable<long> Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdRekordu, IdStatusu, Opis, Data, IdUzytkownika, Id, IdUzytkownikaSys);
			Id = ((System.Nullable<long>)(result.GetParameterValue(6)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusRekorduDelete]")]
		public int deletestaStatusRekordu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusRekorduGet]")]
		public ISingleResult<getstaStatusRekorduResult> getstaStatusRekordu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), Id);
			return ((ISingleResult<getstaStatusRekorduResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusRekorduUpdate]")]
		public int updatestaStatusRekordu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRekordu", DbType="BigInt")] long IdRekordu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] System.Nullable<long> IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Opis", DbType="VarChar(1000)")] string Opis, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="DateTime")] System.Nullable<System.DateTime> Data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownika", DbType="Int")] System.Nullable<int> IdUzytkownika, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdRekordu, IdStatusu, Opis, Data, IdUzytkownika, Id, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaZalacznikDanegoStatusuAdd]")]
		public int addstaZalacznikDanegoStatusu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZalaczniku", DbType="BigInt")] ref System.Nullable<long> IdZalaczniku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHistorii", DbType="BigInt")] System.Nullable<long> IdHistorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPliku", DbType="BigInt")] long IdPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZalaczniku, Id, IdHistorii, IdPliku, IdUzytkownikaSys);
			IdZalaczniku = ((System.Nullable<long>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaZalacznikDanegoStatusuDelete]")]
		public int deletestaZalacznikDanegoStatusu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZalaczniku", DbType="BigInt")] long IdZalaczniku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZalaczniku);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaZalacznikDanegoStatusuGet]")]
		public ISingleResult<getstaZalacznikDanegoStatusuResult> getstaZalacznikDanegoStatusu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZalaczniku", DbType="BigInt")] long IdZalaczniku)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZalaczniku);
			return ((ISingleResult<getstaZalacznikDanegoStatusuResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaZalacznikDanegoStatusuUpdate]")]
		public int updatestaZalacznikDanegoStatusu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdZalaczniku", DbType="BigInt")] long IdZalaczniku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] long Id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHistorii", DbType="BigInt")] System.Nullable<long> IdHistorii, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdPliku", DbType="BigInt")] long IdPliku, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdZalaczniku, Id, IdHistorii, IdPliku, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusSortowanieAdd]")]
		public int addstaStatusSortowanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] long IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sortowanie", DbType="Decimal(18,6)")] decimal Sortowanie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdStatusu, Sortowanie, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusSortowanieDelete]")]
		public int deletestaStatusSortowanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] long IdStatusu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdStatusu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusSortowanieGet]")]
		public ISingleResult<getstaStatusSortowanieResult> getstaStatusSortowanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] long IdStatusu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdStatusu);
			return ((ISingleResult<getstaStatusSortowanieResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="[dbo].[GeneratedstaStatusSortowanieUpdate]")]
		public int updatestaStatusSortowanie([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdTabeli", DbType="BigInt")] long IdTabeli, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdStatusu", DbType="BigInt")] long IdStatusu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sortowanie", DbType="Decimal(18,6)")] decimal Sortowanie, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUzytkownikaSys", DbType="Int")] int IdUzytkownikaSys)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTabeli, IdStatusu, Sortowanie, IdUzytkownikaSys);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
