/*
 * Applies default values to an object by picking a setter that matches its exact runtime type.
 * Setters exist only for konKontrahentSimple and towTowarSimple, and the lookup table holding them
 * is built on first access. Objects of any other type, including derived types, are left
 * unchanged.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO.Simple;

namespace SELTENIX.ERP.Konwertery.Engine
{
	public class DefaultValuesSetterController
	{
		private Dictionary<Type, IDefaultValuesSetter> _dataSetters;
		private Dictionary<Type, IDefaultValuesSetter> DataSetters
		{
			get
			{
				if (_dataSetters == null)
				{
					_dataSetters = new Dictionary<Type, IDefaultValuesSetter>();
					_dataSetters.Add(typeof(konKontrahentSimple), new DefaultValuesSetterKontrah());
					_dataSetters.Add(typeof(towTowarSimple), new DefaultValueSetterTowar());
				}
				return _dataSetters;
			}
		}

		/// <summary>
		/// Returns null when no key matches. A null objectToSet throws on GetType.
		/// </summary>
		private IDefaultValuesSetter FindSetterForObject(object objectToSet)
		{
			IDefaultValuesSetter result = null;
			foreach (Type t in DataSetters.Keys)
			{
				if (objectToSet.GetType() == t)
					return DataSetters[t];
			}
			return result;
		}

		public void SetDefaultValuesForObject(object objectToSet)
		{
			IDefaultValuesSetter setter = FindSetterForObject(objectToSet);
			if (setter != null)
				setter.SetValues(objectToSet);
		}
	}
}
