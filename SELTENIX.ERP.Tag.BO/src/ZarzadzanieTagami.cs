/*
 * Wraps the tag collection of one database table as a root object that a screen can fetch and save
 * asynchronously. Fetching takes a table name and loads the tagTags child for it. Saving first
 * checks validity and, if any rule is broken, returns a ValidationException through the handler
 * without calling the data portal. A valid object goes to the portal, whose update or insert saves
 * tagTags through a new data context and loads the returned collection back. On completion the
 * returned collection replaces the local one and the object is marked old.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Csla;
using System.Data.Linq;
using SELTENIX.ERP.Tag.BO.DAL;
using SELTENIX.Core.Interfaces;


#region Extensions

using SELTENIX.ERP.CslaExtensions;

using SmartAssembly.Attributes;

#endregion

namespace SELTENIX.ERP.Tag.BO
{
    [Serializable]
    [DoNotObfuscateType]
    public partial class ZarzadzanieTagami : BusinessBase<ZarzadzanieTagami>, IBusinessElement
    {
        #region Criteria

        [Serializable]
        public partial class NazwaTabelaCriteria : CriteriaBase
        {
            #region Properties

            private String _NazwaTabeli;
            public String NazwaTabeli
            {
                get { return _NazwaTabeli; }
            }

            #endregion

            public NazwaTabelaCriteria(String nazwaTabeli) : base(typeof(NazwaTabelaCriteria))
            {
                _NazwaTabeli = nazwaTabeli;
            }
        }

        #endregion


        #region IBusinessElement Members

        /// <summary>
        /// The only managed property; its state feeds IsDirty and therefore IsEntityDirty.
        /// </summary>
        public tagTags tagTags
        {
            get { return GetProperty<tagTags>(tagTagsProperty); }
            set { SetProperty<tagTags>(tagTagsProperty, value); }
        }
        public static PropertyInfo<tagTags> tagTagsProperty =
            RegisterProperty<tagTags>(typeof (ZarzadzanieTagami), new PropertyInfo<tagTags>("tagTags"));

        public void BeginReFetchEntity(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            throw new NotImplementedException();
        }

        public void BeginSave(EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            // Collects error text from this object, from each direct business child, and from
            // business items inside enumerable children; deeper levels are not visited.
            if (!IsValid)
            {
                var message = new StringBuilder();
                message.AppendLine(((System.ComponentModel.IDataErrorInfo)this).Error);
                foreach (var child in (List<object>)this.FieldManager.GetChildren())
                {
                    if (child is Csla.Core.BusinessBase)
                    {
                        var childBase = (Csla.Core.BusinessBase)child;
                        if (!childBase.IsValid)
                        {
                            message.AppendLine(((System.ComponentModel.IDataErrorInfo)childBase).Error);
                        }
                    }
                    else if (child is System.Collections.IEnumerable)
                    {
                        var children = (System.Collections.IEnumerable)child;
                        foreach (var grandChild in children)
                        {
                            if (!(grandChild is Csla.Core.BusinessBase)) continue;
                            var childBase = (Csla.Core.BusinessBase)grandChild;
                            if (!childBase.IsValid)
                            {
                                message.AppendLine(((System.ComponentModel.IDataErrorInfo)childBase).Error);
                            }
                        }
                    }
                }
                // The handler gets this object with the validation exception as its error, so
                // callers handle a rule failure the same way as a portal failure.
                handler(this, new DataPortalResult<IBusinessElement>(this, new Csla.Validation.ValidationException(message.ToString()), null));

            }
            else
            {
                var dp = new DataPortal<ZarzadzanieTagami>();
                dp.UpdateCompleted += (o, e) =>
                                          {
                                              // The portal hands back a separate instance, so its
                                              // saved collection is copied into this one, which
                                              // callers keep referencing; MarkOld then clears the
                                              // new and dirty flags. Object is null when the save
                                              // failed, and local state is then left as it was.
                                              if (e.Object != null)
                                              {
                                                  LoadProperty(tagTagsProperty, e.Object.tagTags);
                                                  this.MarkOld();
                                              }
                                              // Reports this instance rather than e.Object,
                                              // together with any error and the user state.
                                              handler(this, new DataPortalResult<IBusinessElement>(this, e.Error, e.UserState));
                                          };
                dp.BeginUpdate(this);
            }
        }

        public bool IsEntityDirty()
        {
            return this.IsDirty;
        }

        public String LookupText
        {
            get { return ""; }
        }

        public void MarkAsChild()
        {
            throw new NotImplementedException();
        }

        #region IUid Members

        /// <summary>
        /// Every instance reports the same Uid of 1.
        /// </summary>
        public object Uid
        {
            get { return 1; }
        }

        #endregion
        #endregion



        #region Factory Methods


        /// <summary>
        /// Update and insert do the same work: tagTags.Save writes through the context, and its
        /// result replaces the property through LoadProperty so the reload does not mark the object
        /// dirty again.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Update()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                LoadProperty(tagTagsProperty, tagTags.Save(ctx));
            }
        }

        [DoNotObfuscate]
        private void DataPortal_Insert()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                LoadProperty(tagTagsProperty, tagTags.Save(ctx));
            }
        }

        public static void BeginGet(NazwaTabelaCriteria criteria, EventHandler<DataPortalResult<ZarzadzanieTagami>> handlercompleted)
        {
            var dp = new DataPortal<ZarzadzanieTagami>();
            dp.FetchCompleted += handlercompleted;
            dp.BeginFetch(criteria);
        }

        /// <summary>
        /// Only the child collection is loaded; this root object holds no other data from the
        /// database.
        /// </summary>
        [DoNotObfuscate]
        private void DataPortal_Fetch(NazwaTabelaCriteria criteria)
        {
            LoadProperty(tagTagsProperty, SELTENIX.ERP.Tag.BO.tagTags.GetChild(new tagTags.NazwaTabelaCriteria(criteria.NazwaTabeli)));
        }

        /// <summary>
        /// Returns the base CSLA IsChild flag unchanged through this member.
        /// </summary>
        public bool IsChild
        {
            get
            {
                return base.IsChild;
            }
        }

        #region Contructor

        public ZarzadzanieTagami()
        {
        }

        #endregion


        #endregion



        /// <summary>
        /// A plain field, not a registered property, so changing it does not affect IsDirty or
        /// raise change notifications; it starts as true.
        /// </summary>
        private bool _IsEditable = true;
        public bool IsEditable
        {
            get
            {
                return _IsEditable;
            }
            set
            {
                _IsEditable = value;
            }
        }

    }
}
