/*
 * Registers three commands for a business-operations scope that open the scoped object, found by
 * the scope's ScopedType and UniqueId, in another scope. The first opens a browser that preselects
 * the object, the second an edit form and the third a read-only form. The update and read commands
 * first fetch the object asynchronously through the factory registered for the type. They open the
 * child scope only when the fetch reports no error; otherwise the error goes to cec.Finished. Each
 * child scope runs with cec.FinishedAsyncHandler, so the command completes when that scope
 * finishes.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.BusinessOperationsCommands
{
    public class CommonBOCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// The as cast yields null for any other scope type, and the commands use it unchecked,
        /// relying on FitsScope accepting only BusinessOperationsScope.
        /// </summary>
        BusinessOperationsScope MyScope
        {
            get
            {
                return Scope as BusinessOperationsScope;
            }
        }

        [GinaCommand]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.DataAccess)]
        public void cmdShowInBrowser(CommandExecutionContext cec)
        {
            Scope s = new BrowserScope(Scope)
            {
                ScopedType = MyScope.ScopedType,
                UidToSelect = MyScope.UniqueId,
                ParentScope = Scope
            };
            s.BeginRun(cec.FinishedAsyncHandler);
        }

        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.DataModify)]
        [GinaCommand]
        public void cmdUpdate(CommandExecutionContext cec)
        {
            var factory  = Cops.Business.Factories[MyScope.ScopedType];
            // Factories with commit-edit support fetch through BeginFetchForCommit, with 0 passed
            // as is, and all others through plain BeginFetch. Both branches then build the same
            // UpdateScope around the fetched object.
            if (factory is IBusinessObjectWithCommitEditFactory)
            {
                var f = (IBusinessObjectWithCommitEditFactory)factory;
                f.BeginFetchForCommit(MyScope.UniqueId, 0, (o, e) =>
                {
                    if (e.Error == null)
                    {
                        Scope s = new UpdateScope(Scope)
                        {
                            ParentScope = Scope,
                            ScopedType = MyScope.ScopedType,
                            ObjectToEdit = e.Object
                        };
                        s.BeginRun(cec.FinishedAsyncHandler);
                    }
                    else
                        cec.Finished(e);
                    });
            }
            else
            {
                IBusinessObjectFactory f = factory;
                f.BeginFetch(MyScope.UniqueId, (o, e) =>
                {
                    if (e.Error == null)
                    {
                        Scope s = new UpdateScope(Scope)
                        {
                            ParentScope = Scope,
                            ScopedType = MyScope.ScopedType,
                            ObjectToEdit = e.Object
                        };
                        s.BeginRun(cec.FinishedAsyncHandler);
                    }
                    else
                        cec.Finished(e);
                    });
            }
            
        }

        [GinaCommand]
        [PermissionsBusiness(ActionEnum = PermissionBusinessActionEnum.DataAccess)]        
        public void cmdRead(CommandExecutionContext cec)
        {
            Cops.Business.Factories[MyScope.ScopedType].BeginFetch(MyScope.UniqueId, (o, e) =>
            {
                if (e.Error == null)
                {
                    UpdateScope scope = new UpdateScope(Scope);
                    scope.ParentScope = Scope;
                    scope.ScopedType = MyScope.ScopedType;
                    // Objects implementing IEditableStatus are flagged non-editable and IsRead is
                    // set, so the same UpdateScope serves as a viewer.
                    if (e.Object is IEditableStatus)
                    {
                        (e.Object as IEditableStatus).IsEditable = false;
                    }
                    scope.IsRead = true;
                    scope.ObjectToEdit = e.Object;
                    scope.BeginRun(cec.FinishedAsyncHandler);
                }
                else
                    cec.Finished(e);
            });
        }

        public override bool FitsScope(Scope scope)
        {
            return scope is BusinessOperationsScope;
        }
    }
}
