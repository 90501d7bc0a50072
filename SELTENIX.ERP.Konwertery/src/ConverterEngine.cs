/*
 * Runs conversions of business data kinds without blocking, one processor per kind, looked up in
 * Processors. Each processor hands back an enumerator built from the current Converter and a
 * shared AsyncProcessingExecutor, which then drives it. Convert runs a single kind, and
 * BeginConvert runs several kinds in sequence and stops at the first error. Converter and
 * Processors must be filled before either call.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konwertery
{
	public class ConverterEngine
	{
		#region Publiczne pola

		public ExtendedDictionary<BusinessDataKind, IProcessingConvertEnumerator> Processors;

		#endregion

		#region Prywatne pola

		private IDataConverter m_converter;
		private List<IParamElement> m_conversionRangeParams;
		private Dictionary<string, IParamOperator> mParams;

		#endregion

		#region Publiczne właściwości

		public IDataConverter Converter
		{
			get { return m_converter; }
			set { m_converter = value; }
		}
		#endregion

		#region Konstruktory

		public ConverterEngine()
		{
			Processors = new ExtendedDictionary<BusinessDataKind, IProcessingConvertEnumerator>();
			
			ConversionRangeParameters = new List<IParamElement>();
			Params = new Dictionary<string, IParamOperator>();
		}

		#endregion

		#region Metody publiczne
		
		/// <summary>
		/// The handler always receives AsyncArgs.Empty when the executor finishes. If the processor
		/// returns no enumerator, nothing starts and the handler is never called.
		/// </summary>
		public void Convert(BusinessDataKind dataKind,
			EventHandler<AsyncArgs> handler)
		{
			AsyncProcessingExecutor ape = new AsyncProcessingExecutor("ConverterEngine.Convert");
			ape.OnFinished +=
				delegate(object sender, EventArgs args)
				{
					handler(sender, AsyncArgs.Empty);
				};
			var enumerator = Processors[dataKind].GetEnumerator(Converter, ape);

			if (enumerator == null)
			{
				return;
			}

			ape.BeginExec(enumerator);
		}

		public List<IParamElement> ConversionRangeParameters
		{
			get { return m_conversionRangeParams; }
			set { m_conversionRangeParams = value; }
		}
		public Dictionary<string, IParamOperator> Params
		{
			get { return mParams; }
			set { mParams = value; }
		}
		public void BeginConvert(BusinessDataKind[] dataKindToConvert,
			EventHandler<AsyncArgs> handler)
		{
			AsyncProcessingExecutor ape = new AsyncProcessingExecutor("ConverterEngine");
			RunApeSet(ape, handler, dataKindToConvert);	

		}

		#endregion

		#region Metody prywatne
		
		/// <summary>
		/// One executor is shared by every step, so GetFirstErrorArgs also sees errors from earlier
		/// kinds. Each OnFinished calls move again, which checks for an error, then for the end of
		/// the list, and otherwise starts the next kind. For example, with [Towary, Kontrahenci]:
		/// Towary starts and position becomes 1, Kontrahenci starts and position becomes 2, and the
		/// next finish reports Empty. An empty array calls the handler at once.
		/// </summary>
		private void RunApeSet(AsyncProcessingExecutor ape, EventHandler<AsyncArgs> handler, params BusinessDataKind[] businessDataKind)
		{
			int position = 0;
			Action move = null;
			move =
				delegate
				{
					var args = ape.GetFirstErrorArgs();
					if (args != null)
					{
						handler(this, new AsyncArgs { Error = Sync.GetError(args) });
						return;
					}
					if (position == businessDataKind.Length)
					{
						handler(this, AsyncArgs.Empty);
						return;
					}
					var k = businessDataKind[position];
					position++;

					ape.BeginExec(Processors[k].GetEnumerator(this.Converter, ape));
				};
			ape.OnFinished +=
				delegate
				{
					move();
				};
			move();
		}

		#endregion

	}
}
