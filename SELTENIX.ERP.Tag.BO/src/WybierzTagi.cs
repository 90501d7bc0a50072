/*
 * Holds one selectable tag row: a tri-state selection flag, the tag's name and numeric id, and
 * whether the tag is global rather than bound to one table. The list that loads these rows fills
 * them through the constructor and then marks them clean, and its save reads the selection flag to
 * decide what to write.
 */
using System;
using Csla;

#region Extensions

using SELTENIX.ERP.CslaExtensions;
using SmartAssembly.Attributes;

#endregion

namespace SELTENIX.ERP.Tag.BO
{
	[Serializable]
    [DoNotObfuscateType]
	public partial class WybierzTagi : BusinessBase<WybierzTagi>
	{
		#region Properties

		/// <summary>
		/// Null means no decision; the list's save inserts a link only for true and deletes one
		/// only for false, so null leaves stored links untouched.
		/// </summary>
		public static PropertyInfo<Nullable<Boolean>> ZaznaczProperty = RegisterProperty<Nullable<Boolean>>(typeof(WybierzTagi), new PropertyInfo<Nullable<Boolean>>("Zaznacz"));
		public Nullable<Boolean> Zaznacz
		{
			get { return GetProperty<Nullable<Boolean>>(ZaznaczProperty); }
			set { SetProperty<Nullable<Boolean>>(ZaznaczProperty, value); }
		}

		public static PropertyInfo<String> NazwaTaguProperty = RegisterProperty<String>(typeof(WybierzTagi), new PropertyInfo<String>("NazwaTagu"));
		public String NazwaTagu
		{
			get { return GetProperty<String>(NazwaTaguProperty); }
			set { SetProperty<String>(NazwaTaguProperty, value); }
		}

		public static PropertyInfo<Int64> IdTaguProperty = RegisterProperty<Int64>(typeof(WybierzTagi), new PropertyInfo<Int64>("IdTagu"));
		public Int64 IdTagu
		{
			get { return GetProperty<Int64>(IdTaguProperty); }
            set { SetProperty<Int64>(IdTaguProperty, value); }
		}

        public static PropertyInfo<Boolean> CzyGlobalnyProperty = RegisterProperty<Boolean>(typeof(WybierzTagi), new PropertyInfo<Boolean>("CzyGlobalny"));
        public Boolean CzyGlobalny
        {
            get { return GetProperty<Boolean>(CzyGlobalnyProperty); }
            set { SetProperty<Boolean>(CzyGlobalnyProperty, value); }
        }

		#endregion

        /// <summary>
        /// Uses LoadProperty rather than the setters so the initial values neither mark the object
        /// dirty nor raise property-change notifications.
        /// </summary>
        public WybierzTagi (Nullable<Boolean> zaznacz, String nazwaTagu, Int64 idTagu, Boolean czyGlobalny)
		{
            LoadProperty(ZaznaczProperty, zaznacz);
            LoadProperty(NazwaTaguProperty, nazwaTagu);
            LoadProperty(IdTaguProperty, idTagu);
            LoadProperty(CzyGlobalnyProperty, czyGlobalny);

		}

        /// <summary>
        /// Declared with new so the protected CSLA state methods can be called from the list that
        /// builds these rows.
        /// </summary>
        public new void MarkOld()
        {
            base.MarkOld();
        }

        public new void MarkClean()
        {
            base.MarkClean();
        }
	}
}
