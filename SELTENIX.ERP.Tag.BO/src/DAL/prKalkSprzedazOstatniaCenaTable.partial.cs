/*
 * Holds one decimal value as a row type that LINQ to SQL fills through the mapped field and that
 * CSLA mobile serialization copies by hand under a single key.
 */
namespace SELTENIX.ERP.Tag.BO.DAL
{
	using System;
	using System.Data.Linq.Mapping;
	using Csla.Serialization.Mobile;

	[Serializable]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class  prKalkSprzedazOstatniaCenaTable : IMobileObject
	{
		private decimal _Column1;

		#region Constructor

		public prKalkSprzedazOstatniaCenaTable()
		{
		}

		#endregion Constructor

		[Column(Storage = "_Column1")]
		public decimal Column1
		{
			get { return _Column1; }
			set { _Column1 = value; }
		}

		/// <summary>
		/// Empty because the object holds no child objects, only the one field.
		/// </summary>
		public void GetChildren(SerializationInfo info, MobileFormatter formatter)
		{
		}

		public void GetState(SerializationInfo info)
		{
			info.AddValue("_Column1", _Column1);
		}

		public void SetChildren(SerializationInfo info, MobileFormatter formatter)
		{
		}

		public void SetState(SerializationInfo info)
		{
			// Reads the key GetState wrote; the unboxing cast fails unless the stored value is a
			// boxed decimal.
			_Column1 = (decimal)info.Values["_Column1"].Value;
		}
	}
}
