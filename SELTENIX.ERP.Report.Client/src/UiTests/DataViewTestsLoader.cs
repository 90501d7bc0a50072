/*
 * Builds UI tests that run the SQL of every data view. For each view, required parameters first
 * get their first test value, and one test runs that default query. Further tests then apply
 * parameter values one step at a time. Each query string is captured when its test is built, so
 * later changes to the shared parameter objects do not affect earlier tests. Results are reported
 * through the finished callback.
 */
namespace SELTENIX.ERP.Report.Client.UiTests
{
	using System;
	using System.Collections.Generic;

	using Csla.Core;

	using SELTENIX.Core.Client.Business;
	using SELTENIX.Core.Client.Interfaces;
	using SELTENIX.Core.Interfaces;
	using SELTENIX.ERP.Report.BO;

	internal class DataViewTestsLoader : IUiTestsLoader
	{
		/// <summary>
		/// One dictionary instance is mutated and yielded at every step, and earlier entries are
		/// never removed. For A:[a1,a2] and B:[b1] the steps are {A:a1}, {A:a2}, then {A:a2,B:b1}.
		/// A parameter with an empty list never appears.
		/// </summary>
		public static IEnumerator<Dictionary<IParamOperator, string>> MakeParamsIterator(
			ExtendedDictionary<IParamOperator, List<string>> testValues)
		{
			var testEnumerator = new Dictionary<IParamOperator, string>();
			foreach (var item in testValues)
			{
				foreach (var value in item.Value)
				{
					testEnumerator[item.Key] = value;
					yield return testEnumerator;
				}
			}
		}

		#region Implementation of IUiTestsLoader

		public void BeginRegisterTests(EventHandler<EventArgs<List<TestItem>>> finished)
		{
			var tests = new List<TestItem>();
			rapWidokDanychs.BeginGet((o, e) =>
				{
					// A load error ends registration, and no tests are reported.
					if (e.Error != null)
					{
						finished.Invoke(this, new EventArgs<List<TestItem>> { Error = e.Error });
						return;
					}

					foreach (rapWidokDanych dv in e.Object)
					{
						var paramy = dv.ParamOperators;
						var list = new List<IParamOperator>();
						var valuesToCheck = new ExtendedDictionary<IParamOperator, List<string>>();
						foreach (var param in paramy.Values)
						{
							var testParams = param.GetSerializedTestValues();
							// A missing list of test values is stored as empty, so that parameter
							// is skipped by the iterator.
							valuesToCheck[param] = testParams ?? new List<string>();
							list.Add(param);
							if (param.IsRequired)
							{
								// A required parameter with no test values stops registration with
								// an error naming the view and parameter.
								if (testParams == null || testParams.Count == 0)
								{
									finished.Invoke(this, new EventArgs<List<TestItem>> { Error = new System.Exception("dv: " + dv.Name + " po: " + param.Name + " - no test values !") });
									return;
								}

								param.DeserializeValue(testParams[0]);
							}
						}

						var executor = new DataViewExecutor(dv);
						var queryString = executor.MakeQuery();
						int testCounter = 1;
						// The first test uses only the required parameters' defaults.
						var dataViewTest = this.MakeTest(queryString, dv, testCounter++);
						tests.Add(dataViewTest);

						var testIterator = MakeParamsIterator(valuesToCheck);

						while (testIterator.MoveNext())
						{
							var paramsMap = testIterator.Current;
							foreach (var paramMapEntry in paramsMap)
							{
								// A null test value switches the parameter off instead of
								// deserializing it.
								if (paramMapEntry.Value == null)
								{
									paramMapEntry.Key.UseValue = false;
									continue;
								}

								paramMapEntry.Key.DeserializeValue(paramMapEntry.Value);
								paramMapEntry.Key.UseValue = true;
							}

							// The query is rebuilt from the mutated parameters and captured in a
							// new test.
							queryString = executor.MakeQuery();
							var testWithParams = this.MakeTest(queryString, dv, testCounter++);
							tests.Add(testWithParams);
						}
					}

					finished.Invoke(this, new EventArgs<List<TestItem>> { Key = tests });
				});
		}

		#endregion

		private TestItem MakeTest(string queryString, rapWidokDanych dv, int testCounter)
		{
			var testDataView = new TestItem
				{
					Group = "DataView",
					SubGroup = "NotFiltered",
					Name = "DataView: " + dv.Name + testCounter++,
					DevLocation = "rapWidokDanych.Nazwa = '" + dv.Name + "'",
				};

			// When run, the test executes the captured query through the factory registered for
			// rapWidokDanych. The result is "Ok", or "Error" with the message and query, and fi is
			// called in both cases.
			testDataView.TestMethod = (lti, fi) =>
				{
					var provider = Cops.Business.Factories[typeof(rapWidokDanych)] as IFreeQueryProvider;
					provider.BeginExecuteSqlQuery(queryString, (o, e) =>
						{
							if (e.Error != null)
							{
								lti.Result = "Error";
								lti.ResultExtended = e.Error.Message + "\r\n Query:\r\n" + queryString;
							}
							else
							{
								lti.Result = "Ok";
							}

							fi(this, AsyncArgs.Empty);
						});
				};

			return testDataView;
		}
	}
}
