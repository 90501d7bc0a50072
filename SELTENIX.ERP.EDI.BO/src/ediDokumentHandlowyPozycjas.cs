/*
 * Keeps the line items of one ediDokumentHandlowy as a CSLA child list and builds each new item
 * for it. Adding an item goes through AddNewCore into OnAddNewCoreBefore, which always takes over
 * creation. The new item is stamped with the parent's IdDokumentu before it is appended.
 */
using System;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.ERP.EDI.BO.DAL;
using Csla.Serialization;
using SELTENIX.ERP.EDI.Interfaces;
using SELTENIX.ERP.CslaExtensions;

namespace SELTENIX.ERP.EDI.BO
{
    [Serializable()]
    public partial class ediDokumentHandlowyPozycjas : BLBase<ediDokumentHandlowyPozycjas, ediDokumentHandlowyPozycja>, IChildParentMember, ISavableExtended
    {
        private void OnAddNewCoreBefore(ref object obj, ref bool omit)
        {
            // The custom item is handed back as the result, and setting omit tells AddNewCore to
            // skip AddNewCore_Generated.
            obj = AddNewCore_Custom();
            omit = true;
        }

        private object AddNewCore_Custom()
        {
            ediDokumentHandlowyPozycja item;
            // Items inherit the list's criteria when it has one, so new rows follow the same
            // filter the list was fetched with.
            if (criteria != null)
                item = ediDokumentHandlowyPozycja.NewChild(criteria);
            else
                item = ediDokumentHandlowyPozycja.NewChild();


            // The parent is null when the list is unparented or its Parent is some other type; in
            // that case IdDokumentu is left as NewChild set it.
            if (GetParentediDokumentHandlowy() != null)
            {
                ediDokumentHandlowy parentBO = GetParentediDokumentHandlowy();
                // A parent still marked IsNew gives -1; otherwise the item takes the parent's
                // IdDokumentu, so items added to a fetched document are already linked to it.
                if (parentBO.IsNew)
                {
                    item.IdDokumentu = -1;
                }
                else
                {
                    item.IdDokumentu = parentBO.IdDokumentu;
                }
            }

            // The item must be in the list before it is returned, because AddNewCore callers
            // expect the returned object to already be a member.
            this.Add(item);

            return (item);
        }

        public object GetParent()
        {
            return this.Parent;
        }

        /// <summary>
        /// Republishes the protected base IsChild as a public property for IChildParentMember.
        /// </summary>
        public bool IsChild
        {
            get { return base.IsChild; }
        }
    }

}
