/*
 * Initiator for the permissions module. BeginInit publishes a PermissionsService under
 * IPermissionsService and hooks saves of uprUzytkownik edits. BeginRun registers business types
 * and a conditional editor for uprUzytkownik. Both methods assign Cops.Core from the base
 * CoreService before using Cops, and each reports completion by calling the handler it was given.
 */
using System.Reflection;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.Uprawnienia.Client.Services;

namespace SELTENIX.ERP.Uprawnienia.Client
{
    public class ModuleInit : ModuleInitiatorBase
    {

        private PermissionsService permissions;

        public override string GetName()
        {
            return Cops.ModuleName;
        }

        public ModuleInit() : base()
        {
            this.AutoRegisterTypes = true;
        }

        public override void BeginRun(AsyncHandler finished)
        {
            Cops.Core = base.CoreService;

            var registry = Cops.Registry;

            Cops.Business.RegBusinessAssemblyTypes(Assembly.GetExecutingAssembly());
            // Types are registered from this assembly and from the one holding uprUprawnienie. The
            // latter assembly is also passed to automatic business type registration.
            Cops.Business.RegBusinessAssemblyTypes(typeof(uprUprawnienie).Assembly);
            Cops.Business.AutoRegisterBusinessTypes(typeof(uprUprawnienie).Assembly);

            Coustomizations();

            finished(this, AsyncArgs.Empty);
        }

        private void Coustomizations()
        {
            var usersPasswordEditor = new ConditionalCreatorElement();
            Cops.Business.ConditionalEditors.Add(typeof(uprUzytkownik), usersPasswordEditor);
            // The uprUzytkownik editor gets the distinct name suffix Insert only inside an
            // InsertScope. For any other scope type the creator returns null.
            usersPasswordEditor.Creator2 = (ote, sct) => { if (sct == typeof(InsertScope)) return new CreatorResult { DistinctNameAdd = "Insert" }; else return null; };
        }


        public override void BeginInit(AsyncHandler asyncHandler)
        {
            Cops.Core = base.CoreService;

            this.AutoRegisterTypes = true;

            permissions = new PermissionsService();
            permissions.InitialUi = InitialUi;
            base.CoreService.RegService<IPermissionsService>(permissions);
            Ops.Permissions = permissions;

            // Every scope that starts running is checked, and only an UpdateScope editing
            // uprUzytkownik gets the extra Save handler.
            Cops.Core.ScopeBeginsRunning += (o, e) => o.ExecIfObjectIs<UpdateScope>(
                us =>   {
                            if (us.ScopedType == typeof(uprUzytkownik))
                            {
                                us.AddCommandHandler(SELTENIX.Core.Client.Interfaces.ExecutionStage.BeforeWriteUI, "Save", (oo, ee) =>
                                {
                                    uprUzytkownik uu = us.ObjectToEdit as uprUzytkownik;
                                    // The session's UserId string is parsed as an int for the
                                    // comparison. When the saved user is the one logged in, the
                                    // session user name takes the edited Nazwa before the UI
                                    // write.
                                    if (uu.IdUzytkownika == int.Parse(Sessions.Current.UserId))
                                    {
                                        Sessions.Current.User.UserName = (us.ObjectToEdit as uprUzytkownik).Nazwa;
                                    }

                                });
                            }



                        }

            );

            asyncHandler(this, AsyncArgs.Empty);
        }
    }
}
