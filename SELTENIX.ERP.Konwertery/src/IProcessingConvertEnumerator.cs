/*
 * Supplies, for one data kind, the step enumerator that an AsyncProcessingExecutor runs.
 * ProgressValue and ProgressStatus can be watched through INotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery
{
	public interface IProcessingConvertEnumerator : INotifyPropertyChanged
	{
		BusinessDataKind DataKind {get;}
		IEnumerator<int> GetEnumerator(IDataConverter converter, AsyncProcessingExecutor ape);

		string Name { get; }

		Guid ProcessingId { get; set; }
		int ProgressValue { get; set; }
		String ProgressStatus { get; set; }
	}
}
