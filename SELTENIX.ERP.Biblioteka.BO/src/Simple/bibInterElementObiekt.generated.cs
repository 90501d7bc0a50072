/*
 * Flat, serializable snapshot of one bibInterElementObiekt row, filled by
 * bibInterElementObiekt.MakeSimpleObject with the row's four column values and a nested element
 * object.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Csla;
using Csla.Serialization;
using Csla.Data;
using SELTENIX.Core;
using SELTENIX.Core.Interfaces;
using Csla.Serialization.Mobile;
using SELTENIX.ERP.BusinessRules;
using System.Data.SqlClient;
using SELTENIX.ERP.CslaExtensions;
using System.Transactions;
using SELTENIX.ERP.Biblioteka.BO.DAL;
using System.Data.Linq;
using SELTENIX.ERP.CslaExtensions.Linq;
using SELTENIX.Core.Helpers;
using UndoException = SELTENIX.ERP.BusinessRules.UndoException;
using SELTENIX.ERP.Biblioteka.Interfaces;

namespace SELTENIX.ERP.Biblioteka.BO.Simple
{
	#region Main Class

	[Serializable]
	public partial class bibInterElementObiektSimple : SELTENIX.Core.Interfaces.IBusinessSimpleElement
	{
		/// <summary>
		/// Inicjuje nową instancję obiektu
		/// </summary>
		public bibInterElementObiektSimple() { }
		
		/// <summary>
		/// Values are copied as they stand on the business object, and nothing here checks them.
		/// </summary>
		public long IdPk { get; set;}
		public long TableId { get; set;}
		public long Id { get; set;}
		public long IdElementu { get; set;}
		/// <summary>
		/// MakeSimpleObject always sets this to a new bibElementSimple, not one filled from the
		/// loaded bibElement.
		/// </summary>
		public bibElementSimple bibElement { get; set;}
	}
	#endregion
}
