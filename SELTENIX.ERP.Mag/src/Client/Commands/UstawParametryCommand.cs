/*
 * Adds a toggle command to a single goods-record view that opens or closes a side panel for
 * editing the record's parameter category. The category list is loaded once into the registry
 * cache under "Kategorie". The record's own category object is then read asynchronously by record
 * id, or cloned from the first cached category when the record is new or has no category.
 * UstawOknoParametrow loads that object into the goods record and either creates the form or
 * refreshes the open one. After the first open of a saved record, handlers on current-record
 * changes and on Save keep the panel in step with the view.
 */
using System;
using System.Collections.Generic;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Par.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Commands;


namespace SELTENIX.ERP.Mag.Client.Commands
{
    internal class UstawParametryCommand : RegisteredCommandsProvider
    {
        /// <summary>
        /// The category object last put into the panel; the Save handler clones it and reloads the
        /// clone.
        /// </summary>
        private parKategoria lastPar;
        /// <summary>
        /// Passed as the table id to both the list criteria and the per-record criteria.
        /// </summary>
        int IDTABELI = 2;
        /// <summary>
        /// Non-null while the panel is open; OtworzParametry uses it to decide between opening and
        /// closing.
        /// </summary>
        FormScope formScope = null;
        /// <summary>
        /// Applies only to single-record business view scopes whose scoped type is towTowar, which
        /// the casts of DataSet.Current rely on.
        /// </summary>
        public override bool FitsScope(Scope scope)
        {
            return (scope is SELTENIX.Core.Client.Business.Scopes.SingleBusinessViewScope && ((SELTENIX.Core.Client.Business.Interfaces.IBusinessScope)scope).ScopedType == typeof(SELTENIX.ERP.Mag.BO.towTowar));
        }
        private towTowar TowarCurrent
        {
            get { return (towTowar)this.Scope.DataSet.Current; }
        }
        /// <summary>
        /// Returns whatever the cache holds; callers index [0], so they must run after
        /// cmdUstawParametry has filled the cache and there must be at least one category.
        /// </summary>
        private parKategorias parKategorias
        {
            get
            {
                parKategorias pc = (parKategorias)Cops.Registry.Cache["Kategorie"];
                
                return pc;
            }
        }
        /// <summary>
        /// UsesCheckedState lets the command show as checked while the panel is open;
        /// UstawOknoParametrow and the Close handler set and clear that state.
        /// </summary>
        [GinaCommand(UsesCheckedState = true)]
        public void cmdUstawParametry(CommandExecutionContext cec)
        {
            // The list is fetched only when the key is missing or null; later executions reuse the
            // cached list.
            if (!Cops.Registry.Cache.ContainsKey("Kategorie") || Cops.Registry.Cache["Kategorie"] == null)
            {
                SELTENIX.ERP.Par.BO.parKategorias.StructuredCriteria scrit = new SELTENIX.ERP.Par.BO.parKategorias.StructuredCriteria((long)IDTABELI);
                
                SELTENIX.ERP.Par.BO.parKategorias.BeginGet(scrit, (o, e) =>
                    {
                        // On a load error the command finishes with that error and no panel is
                        // opened.
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                            return;

                        }
                        Cops.Registry.Cache["Kategorie"] = e.Object;
                        OtworzParametry(cec);

                    });
            }
            else
            {

                OtworzParametry(cec );
            }
        }


        /// <summary>
        /// An IdKategorii of zero or less means the record has no category, so a clone of the first
        /// cached category is used instead; for example, a record read with IdKategorii 0 gets
        /// parKategorias[0].Clone(). Read errors are passed to finished with no Key.
        /// </summary>
        private void BeginReadCurrent(long currentId, AsyncHandler<parKategoria> finished)
        {
            SELTENIX.ERP.Par.BO.parKategoria.BeginGet(new SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria(IDTABELI, currentId), (oi, ei) =>
            {
                if (ei.Error != null)
                {
                    finished(null, new AsyncArgs<parKategoria>() { Error = ei.Error });
                }
                else
                {
                    parKategoria p = null;
                    if (ei.Object.IdKategorii > 0)
                    {

                        p = ei.Object;
                    }
                    else
                        p = parKategorias[0].Clone();
                    finished(this, new AsyncArgs<parKategoria>() { Key = p });


                }
            });


        }
     

        /// <summary>
        /// Works as a toggle: when formScope is already set, a second execution finishes the
        /// command and closes the form.
        /// </summary>
        private void OtworzParametry(CommandExecutionContext cec)
        {
            parKategoria p;

            if (formScope == null)
            {
                // A new record has no id to read by, so it starts from the first cached category
                // and id 0.
                if (((IBusinessElement)Scope.DataSet.Current).IsNew)
                {
                    p = parKategorias[0].Clone();
                    lastPar = p;
                    UstawOknoParametrow(true, cec, 0, p);
                }
                else
                {

                    long idRekordu = (long)Scope.DataSet.CurrentId;
                    BeginReadCurrent(idRekordu, (o, e) =>
                    {
                        if (e.Error != null)
                        {
                            cec.Finished(e);
                        }
                        else
                        {
                            lastPar = e.Key ;
                            UstawOknoParametrow(true, cec, idRekordu, e.Key );
                        }
                    });
                    // Handlers are attached once per instance and only on the saved-record path,
                    // so a panel first opened for a new record does not follow later
                    // current-record changes.
                    if (!CurrentChangedHooked)
                    {
                        this.CurrentChangedHooked = true;

                        // The guards skip the reload when the view or panel is being disposed or
                        // no record is current; otherwise the new record's category is read and
                        // pushed into the open form without recreating it.
                        Scope.DataSet.CurrentChanged += (o, e) =>
                        {
                            if (Scope.IsDisposing)
                                return;
                            if (formScope == null)
                                return;
                            if (formScope.IsDisposing)
                                return ;
                            if (Scope.DataSet.Current == null)
                                return ;
                            long idBiezacy = (long)this.Scope.DataSet.CurrentId;

                            this.BeginReadCurrent(idBiezacy, (oi, ei) =>
                            {
                                if (ei.Error != null)
                                {
                                    cec.Finished(e);
                                    
                                }
                                else
                                {
                                    lastPar = ei.Key;
                                    // Passing false and a null context only updates the existing
                                    // form and leaves the command state alone.
                                    UstawOknoParametrow(false, null, idBiezacy, ei.Key);
                                    formScope.Commands["RefreshView"].Execute();
                                }
                            });
                        };
                              
                        // After Save, lastPar is replaced by a clone marked clean and reloaded, so
                        // the panel shows the saved values as unchanged.
                        Scope.AddCommandHandler(ExecutionStage.After, "Save", (o, e) =>
                        {
                            if (formScope == null)
                                return;
                            long idBiezacy = (long)this.Scope.DataSet.CurrentId;
                            parKategoria p2;
                            p2 = lastPar.Clone();
                            lastPar = p2;
                            lastPar.MarkClean();

                            UstawOknoParametrow(false, null, idBiezacy, p2);
                            if (formScope != null)
                                formScope.Commands["RefreshView"].Execute();

                        });
                    }
                }

            }
            else
            {
                cec.Finished();
                if (formScope != null)
                   formScope.Commands["Close"].Execute();
            }

        }

        /// <summary>
        /// Used for both the first open and later updates. With doCreateForm true and a context it
        /// builds and runs the form; with false it only refreshes an existing form, returning early
        /// if none is open.
        /// </summary>
        private void UstawOknoParametrow(bool doCreateForm, CommandExecutionContext cec, long idRekordu, parKategoria p)
        {
          parKategoria par = p;
          // A handler is added on each call for the given object; a change to IdKategorii or
          // ZmianaParametrow runs the view's ZmienKategorie command if one exists.
          p.PropertyChanged += (o, e) =>
          {
              if (e.PropertyName == "IdKategorii" || e.PropertyName=="ZmianaParametrow")
              {
                  if (this.Scope.Commands.ContainsKey("ZmienKategorie"))
                  {
                      this.Scope.Commands["ZmienKategorie"].Execute();
                  }
              }
          };
            bool disableSaveCancel = false;
            // The panel becomes read-only only for objects read by record id whose criteria carry
            // the ReadOnly flag.
            if (p.criteria is SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria && ((SELTENIX.ERP.Par.BO.parKategoria.IdRekorduCriteria)p.criteria).ReadOnly)
            {
                disableSaveCancel = true;

            }
            // Kept for the Close handler, which refreshes the parent if it is still alive.
            var parent = this.Scope.ParentScope;
            // Loads p into the current goods record's parKategoria property before the form is
            // filled.
            SELTENIX.ERP.Mag.BO.towTowar.parKategoriaProperty.Load((towTowar)this.Scope.DataSet.Current, p);
            if (cec != null)
            {
                // Marks the command as a startup command of the view and shows it as checked.
                this.Scope.StartupCommands.Add(cec.Command.Name);
                cec.Command.CheckedState = CheckedStateEnum.Checked;
            }
            if (doCreateForm)

                formScope = new FormScope(this.Scope, "UstawienieParametrow");
            // Null here only on an update after the panel has closed.
            if (formScope == null)
                return;
            formScope.Elements["IdRekordu"] = idRekordu;
            formScope.Elements["parKategoria"] = p;
            if (disableSaveCancel)
            {

                formScope.Elements["ReadOnly"] = true;
                // Removing before adding keeps a single SaPowiazaneObiekty message across repeated
                // updates; the message offers the Odblokuj command.
                formScope.Messages.Remove("SaPowiazaneObiekty");


                formScope.Messages.Add(new ExtendedGinaMessage() { Name = "SaPowiazaneObiekty", Message = lkSaPowiazaneObiekty.Localize(), CommandName = "Odblokuj" });
            }

            formScope.UiTarget = EqualsTarget.InsideParentOnRight;
            if (doCreateForm)
            {
                // On close: unchecks the command, drops it from startup commands and clears
                // formScope so the next execution opens again. It then refreshes the parent and
                // runs CloseParametry if defined.
                formScope.AddCommandHandler(ExecutionStage.After, "Close", (oc, ec) =>
                {
                    if (this.Scope != null && !this.Scope.IsDisposing)
                    {
                        this.Scope.Commands[new Action<CommandExecutionContext>(cmdUstawParametry)].CheckedState = CheckedStateEnum.Unchecked;
                        Scope.StartupCommands.Remove("UstawParametry");
                        formScope = null;
                    }
                    if (parent != null && !parent.IsDisposing)
                    {
                        if (parent.Commands.ContainsKey("Refresh"))
                            parent.Commands["Refresh"].Execute();
                    }
                    
            
                    if (this.Scope != null && !this.Scope.IsDisposing)
                    {
                        if (this.Scope.Commands.ContainsKey("CloseParametry"))
                            Scope.Commands["CloseParametry"].Execute();
                    }

                });
                // The command completes when the form run completes.
                formScope.BeginRun(cec.CompletedAsyncHandler);
            }
            // OpenParametry runs on every call, updates included, when the view defines it.
            if (this.Scope != null && !this.Scope.IsDisposing)
            {

                if (Scope.Commands.ContainsKey("OpenParametry"))
                  Scope.Commands["OpenParametry"].Execute();
            }
        }
        /// <summary>
        /// Set once the CurrentChanged and Save handlers are attached.
        /// </summary>
        bool CurrentChangedHooked = false;
        /// <summary>
        /// Text of the message shown when the panel is read-only.
        /// </summary>
        public static LocalizationKey lkSaPowiazaneObiekty = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Key = "SaPowiazaneObiekty",
            PL = "Parametry są tylko do odczytu gdyż są kody kreskowe lub są dostawy parametrami "
        };
    }
}
