/*
 * Exposes several database stored procedures as typed methods on the LINQ to SQL data context.
 * Each wrapper hands its own method metadata and arguments to ExecuteMethodCall, which uses the
 * Function and Parameter attributes to bind values by position. Each wrapper then reads back
 * either a result set or an integer return code. Wrappers with ref parameters copy output values
 * back to the caller from the result. The calls share only the context's connection and carry no
 * state from one call to the next.
 */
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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrKalkZakupOstatniaCena")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(towPrKalkZakupOstatniaCenaTable))]
		public ISingleResult<towPrKalkZakupOstatniaCenaTable> towPrKalkZakupOstatniaCena([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			// GetCurrentMethod hands this method's attributes to LINQ to SQL, which takes the
			// procedure name from FunctionAttribute and the type of each argument from
			// ParameterAttribute, so the arguments must follow the declared parameter order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			// ReturnValue holds the result set typed by ResultTypeAttribute, and an ISingleResult
			// can be enumerated only once, so callers needing the rows twice should copy them to a
			// list first.
			return ((ISingleResult<towPrKalkZakupOstatniaCenaTable>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrKalkZakupSredniaWazona3m")]
		[global::System.Data.Linq.Mapping.ResultTypeAttribute(typeof(towPrKalkZakupSredniaWazona3mTable))]
		public ISingleResult<towPrKalkZakupSredniaWazona3mTable> towPrKalkZakupSredniaWazona3m([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru)
		{
			// Same binding as the last-price wrapper: one nullable BigInt id goes in and one
			// result set of the mapped row type comes back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru);
			return ((ISingleResult<towPrKalkZakupSredniaWazona3mTable>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrPobierzCeneSprzedazyKontrahenta")]
		public int towPrPobierzCeneSprzedazyKontrahenta([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTowaru", DbType="BigInt")] System.Nullable<long> IdTowaru, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdKontrahenta", DbType="BigInt")] System.Nullable<long> IdKontrahenta, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CzyZnaleziono", DbType="Bit")] ref System.Nullable<bool> CzyZnaleziono, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaNetto", DbType="Decimal(18,6)")] ref System.Nullable<decimal> CenaNetto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@CenaBrutto", DbType="Decimal(18,6)")] ref System.Nullable<decimal> CenaBrutto, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@Rabat", DbType="Decimal(18,6)")] ref System.Nullable<decimal> Rabat)
		{
			// The ref arguments are passed in as well, so whatever the caller holds in
			// CzyZnaleziono, CenaNetto, CenaBrutto and Rabat becomes the starting value of those
			// output parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTowaru, IdKontrahenta, CzyZnaleziono, CenaNetto, CenaBrutto, Rabat);
			// GetParameterValue takes the zero-based position in this method's signature: IdTowaru
			// is 0 and IdKontrahenta is 1, so the four outputs are read from 2 to 5.
			CzyZnaleziono = ((System.Nullable<bool>)(result.GetParameterValue(2)));
			CenaNetto = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			CenaBrutto = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			Rabat = ((System.Nullable<decimal>)(result.GetParameterValue(5)));
			// With no ResultTypeAttribute the return value is the procedure's integer return
			// status, not a row set.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrScalJednostkiPodstawowe")]
		public int towPrScalJednostkiPodstawowe([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdJednostkiWzorcowej", DbType="Int")] System.Nullable<int> IdJednostkiWzorcowej, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdJednostkiDoUsuniecia", DbType="Int")] System.Nullable<int> IdJednostkiDoUsuniecia)
		{
			// Two Int ids are sent and only the return status is read back; nothing else from the
			// procedure reaches the caller.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdJednostkiWzorcowej, IdJednostkiDoUsuniecia);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.towPrUzupelnijTypyCenTowarow")]
		public int towPrUzupelnijTypyCenTowarow()
		{
			// The call takes no arguments, so only the MethodInfo is passed and the return status
			// is the whole result.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.wspPrAnulujDokument")]
		public int wspPrAnulujDokument([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdDokumentu", DbType="BigInt")] System.Nullable<long> IdDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@UIDDokumentu", DbType="UniqueIdentifier")] System.Nullable<System.Guid> UIDDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdSessji", DbType="UniqueIdentifier")] System.Nullable<System.Guid> IdSessji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@OpuscicSemafor", DbType="Bit")] System.Nullable<bool> OpuscicSemafor)
		{
			// All four arguments are input only; any of them may be null, and it is sent to the
			// procedure as a database NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdDokumentu, UIDDokumentu, IdSessji, OpuscicSemafor);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.wspPrPobierzIdDokumentu")]
		public int wspPrPobierzIdDokumentu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTypuDokumentu", DbType="Int")] System.Nullable<int> IdTypuDokumentu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@id", DbType="BigInt")] ref System.Nullable<long> id)
		{
			// id is a ref argument, so the caller's current value is sent as the output
			// parameter's starting value.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuDokumentu, id);
			// Position 1 is id, the second parameter after IdTypuDokumentu, and its value after
			// the call replaces the caller's variable.
			id = ((System.Nullable<long>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.wspPrPobierzIdPodmiotu")]
		public int wspPrPobierzIdPodmiotu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTypuPodmiotu", DbType="Int")] System.Nullable<int> IdTypuPodmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@id", DbType="BigInt")] ref System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuPodmiotu, id);
			// Reads the output id from position 1, which follows IdTypuPodmiotu.
			id = ((System.Nullable<long>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.wspPrPobierzIdPrzedmiotu")]
		public int wspPrPobierzIdPrzedmiotu([global::System.Data.Linq.Mapping.ParameterAttribute(Name="@IdTypuPrzedmiotu", DbType="Int")] System.Nullable<int> IdTypuPrzedmiotu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="@id", DbType="BigInt")] ref System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), IdTypuPrzedmiotu, id);
			// Reads the output id from position 1, which follows IdTypuPrzedmiotu.
			id = ((System.Nullable<long>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}

        /// <summary>
        /// AttributeMappingSource builds the table and procedure mapping by reflecting over the
        /// Table, Column, Function and Parameter attributes on these classes.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();
	}
}
#pragma warning restore 1591
