/*
 * Fills default values into the object passed to SetValues.
 */
using System;

namespace SELTENIX.ERP.Konwertery.Engine
{
	interface IDefaultValuesSetter
	{
		void SetValues(Object objectToSet);
	}
}
