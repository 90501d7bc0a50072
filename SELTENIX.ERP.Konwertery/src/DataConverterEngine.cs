/*
 * Contracts for conversion. A factory creates a converter, and the converter holds a data source
 * and loaders keyed by data kind. Each loader reports its result through a handler. Optional
 * interfaces check the source or the parameters, with the reason in msg.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery
{
	public interface IDataConverterFactory
	{
		string Name { get; }
		string Description { get; }
		IDataConverter Create();
	}

	public interface IDataLoader
	{
		BusinessDataKind DataKind { get; }
		void BeginLoadData(IDataConverter converter, EventHandler<AsyncArgs> handler);
	}

	public interface IDataConverter
	{
		IDataSource DataSource { get; set; }
		Dictionary<BusinessDataKind, IDataLoader> DataLoaders { get; set; }
	}

	public interface IDataSourceVerifiable
	{
		bool VerifyDataSource(out String msg);
	}

	public interface IConverParamsVerifiable
	{
		bool VerifyConvertParams(out string msg);
	}

	public interface IConvertParams
	{
		string ViewName { get; }
	}

	public interface ITestableDataSource : IDataSource
	{
		void TestDataSource();
	} 

}
