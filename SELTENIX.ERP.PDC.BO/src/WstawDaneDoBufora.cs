/*
 * Turns incoming source documents into saved buffer headers with line items, builds a text-file
 * data collector configuration from a collector record and its definition, and supplies a generic
 * list base that saves its children. WstawDaneDoBufora runs through the data portal and writes
 * every header with one shared data context. TextFileCollectorCreator reads numbered
 * field-description properties by reflection, for both the download and the upload direction.
 * BLBase saves either synchronously, deleting removed items and then saving dirty ones, or
 * asynchronously by tagging items with Guids so that results returned by SaveListCommand can be
 * matched back to the live children.
 */
using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.ERP.PDC.Interfaces.Custom;
using SELTENIX.ERP.PDC.BO.DAL;
using SELTENIX.Core.Interfaces;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.PDC.BO
{
    /// <summary>
    /// Set IdKolektora and CurrentUserId before execution, because DataPortal_Execute copies both
    /// into every header it creates.
    /// </summary>
    [Serializable]
    public class WstawDaneDoBufora : CommandBase
    {
        List<SourceDocument> _docs;
        /// <summary>
        /// The list reference is stored as given and is only iterated when DataPortal_Execute runs.
        /// </summary>
        public WstawDaneDoBufora(List<SourceDocument> docs)
        {
            _docs = docs;
        }

        int _idKolektora;
        public int IdKolektora
        {
            get { return _idKolektora; }
            set { _idKolektora = value; }
        }

        int _currentUserId;
        public int CurrentUserId
        {
            get { return _currentUserId; }
            set { _currentUserId = value; }
        }

        /// <summary>
        /// Only the id of the header saved last survives a multi-document run, and it stays 0 when
        /// the list is empty.
        /// </summary>
        long _idOstatniegoNaglowka;
        public long IdOstatniegoNaglowka
        {
            get { return _idOstatniegoNaglowka; }
            private set { _idOstatniegoNaglowka = value; }
        }




        [DoNotObfuscateAttribute]
        protected override void DataPortal_Execute()
        {
            // All headers are saved through this single context, which is passed to each
            // Save(ctx).
            using (DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                pdcBuforNaglowek naglowek;
                pdcBuforPozycja pozycja;

                foreach (SourceDocument doc in _docs)
                {
                    naglowek = pdcBuforNaglowek.New();
                    // Data records the moment of insertion, while DataDokumentu keeps the
                    // document's own date.
                    naglowek.Data = DateTime.Now;
                    naglowek.IdUzytkownika = CurrentUserId;
                    naglowek.Numer = doc.Numer;
                    naglowek.DataDokumentu = doc.DocumentDate;
                    naglowek.NazwaTerminala = doc.TerminalName;
                    naglowek.IdKolektora = IdKolektora;

                    foreach (SourceRow r in doc.Rows)
                    {
                        // The cast exposes BindingList.AddNew, which creates the row and attaches
                        // it to the header's child collection in one step.
                        pozycja = ((System.ComponentModel.BindingList<pdcBuforPozycja>)naglowek.pdcBuforPozycjas).AddNew();
                        pozycja.KodKreskowy = r.Barcode;
                        pozycja.Ilosc = r.Quantity;
                        // The quantity still to fulfil starts equal to the full quantity, so a row
                        // of 5 has 5 left to fulfil, and Status starts at 0.
                        pozycja.IloscDoRealizacji = pozycja.Ilosc;
                        pozycja.CenaNetto = r.PriceNet;
                        pozycja.CenaBrutto = r.PriceGross;
                        pozycja.Status = 0;
                        pozycja.Indeks = r.Index;
                    }

                    // Each header is saved before the next document is built, so IdNaglowka is
                    // read after the save.
                    naglowek.Save(ctx);
                    IdOstatniegoNaglowka = naglowek.IdNaglowka;
                }
            }
        }

        /// <summary>
        /// The handler receives the executed command, from which IdOstatniegoNaglowka can be read.
        /// </summary>
        public void BeginExecute(EventHandler<DataPortalResult<WstawDaneDoBufora>> finished)
        {
            DataPortal.BeginExecute(this, finished);
        }
    }

    public static class TextFileCollectorCreator
    {
        public static DataCollectorTextFile Create(pdcKolektor kol, pdcDefinicjaKolektora def)
        {
            DataCollectorTextFile res = new DataCollectorTextFile()
            {
                Name = kol.Nazwa,
                Key = def.Kod,
                Folder = def.Folder,
                FileNameToDownload = def.DPlik,
                FileNameToUpload = def.UPlik
            };

            res.ProgramToDownload = new ExecProgramConfig()
            {
                ExecProgramPath = def.DProgram,
                Arguments = def.DProgramArgs
            };
            res.ProgramToUpload = new ExecProgramConfig()
            {
                ExecProgramPath = def.UProgram,
                Arguments = def.UProgramArgs
            };

            List<FieldConfiguration> lst = new List<FieldConfiguration>();
            // Slots are numbered 1 to Registry.QtyDefFields and read as properties DPole1, DPole2
            // and so on. Empty slots and fields named "None" are skipped, so list positions need
            // not match slot numbers.
            for (int i = 1; i <= Registry.QtyDefFields; i++)
            {
                string fieldDescription = def.GetType().GetProperty(string.Format("DPole{0}", i)).GetValue(def, null) as string;
                if (string.IsNullOrEmpty(fieldDescription))
                    continue;

                // A description has the form name|size|alignment. An empty size gives 0, and the
                // third part must be a FieldAlignmentEnum member name, because Enum.Parse throws
                // on an unknown name.
                string[] items = fieldDescription.Split('|');
                string fieldName = items[0];
                if (string.IsNullOrEmpty(fieldName) || fieldName == "None")
                    continue;

                int size = 0;
                if(!string.IsNullOrEmpty(items[1]))
                    size = int.Parse(items[1]);

                FieldConfiguration toAdd = new FieldConfiguration()
                {
                    FieldName = fieldName,
                    Size = size,
                    Alignment = (FieldAlignmentEnum)Enum.Parse(typeof(FieldAlignmentEnum), items[2])
                };

                lst.Add(toAdd);
            }


            //Dane do pobrania do kolektora
            res.DataStructureToDownload = new DataStructure()
            {
                FieldSeparatorCode = def.DSeparator ?? 0,
                FieldsConfiguration = lst
            };


            /////////////////////////
            //To upload
            lst = new List<FieldConfiguration>();
            // The same parsing runs again over the UPole properties, paired with USeparator, to
            // describe data sent to the collector.
            for (int i = 1; i <= Registry.QtyDefFields; i++)
            {
                string fieldDescription = def.GetType().GetProperty(string.Format("UPole{0}", i)).GetValue(def, null) as string;
                if (string.IsNullOrEmpty(fieldDescription))
                    continue;

                string[] items = fieldDescription.Split('|');
                string fieldName = items[0];
                if (string.IsNullOrEmpty(fieldName) || fieldName == "None")
                    continue;

                int size = 0;
                if (!string.IsNullOrEmpty(items[1]))
                    size = int.Parse(items[1]);

                FieldConfiguration toAdd = new FieldConfiguration()
                {
                    FieldName = fieldName,
                    Size = size,
                    Alignment = (FieldAlignmentEnum)
                    Enum.Parse(typeof(FieldAlignmentEnum), items[2])
                };

                lst.Add(toAdd);
            }


            //Dane do wysłania do kolektora
            res.DataStructureToUpload = new DataStructure()
            {
                FieldSeparatorCode = def.USeparator ?? 0,
                FieldsConfiguration = lst
            };



            // KOnfiguracja portu szeregowego
            res.ComunicationConfig = new DataCollTextFileCommunicationConfig()
            {
                PortNo = kol.NrPortu ?? 0,
                Rate = kol.SzybkoscTransmisji ?? 1
            };



            return res;
        }
    }

    /// <summary>
    /// T is the concrete list type, so Save and the callbacks can return (T)this, and C is the
    /// child business object type.
    /// </summary>
    [Serializable]
    public class BLBase<T, C> : BusinessListBase<T, C>
        where T : BLBase<T, C>
        where C : BOBase<C>
    {
        /// <summary>
        /// Assigned only by Child_Create.
        /// </summary>
        public CriteriaBase criteria;

        /// <summary>
        /// Invokes the action at once on the calling thread.
        /// </summary>
        public static void Synchronize(Action action)
        {
            action.Invoke();
        }

        [RunLocal]
        protected override void DataPortal_Create()
        {
        }

        [RunLocal]
        protected virtual void Child_Create(CriteriaBase value)
        {
            criteria = value;
        }

        public Csla.Core.IParent GetParent()
        {
            return Parent;
        }

        public override void BeginSave(EventHandler<Csla.Core.SavedEventArgs> handler, object userState)
        {
            // Adapts the base-class signature by forwarding to the typed BeginSave below and
            // repackaging its result as SavedEventArgs.
            BeginSave((o, e) =>
            {
                if (handler != null)
                    handler(o, new Csla.Core.SavedEventArgs(e.Object, e.Error, e.UserState));
            });
        }

        public void BeginSave(EventHandler<DataPortalResult<T>> dp_UpdateCompleted)
        {
            // Deleted items that are still new are left out because they were never persisted.
            // Deleted entries also get no dictionary entry, so they are not refreshed afterwards.
            List<SaveListCommand<C>.ElementOfList> list = new List<SaveListCommand<C>.ElementOfList>();
            foreach (C item in DeletedList)
            {
                C child = item;
                if (child.IsDeleted && !child.IsNew)
                {
                    list.Add(new SaveListCommand<C>.ElementOfList { Element = child, Guid = Guid.NewGuid() });
                }
            }
            Dictionary<Guid, C> dict = new Dictionary<Guid, C>();
            foreach (C item in this)
            {
                C child = item;
                // Clean children are not sent, which keeps the command payload limited to changes.
                if (!child.IsDirty)
                {
                    continue;
                }
                SaveListCommand<C>.ElementOfList save = new SaveListCommand<C>.ElementOfList { Element = child, Guid = Guid.NewGuid() };
                list.Add(save);
                dict.Add(save.Guid, save.Element);
            }
            SaveListCommand<C> list2 = new SaveListCommand<C>();
            list2.List = list;
            // The completion callback does not process the result directly; it assigns that work
            // to Sync.SyncDelayed as a delegate.
            DataPortal.BeginExecute(list2, (o, e) =>
                SELTENIX.Core.Interfaces.Sync.SyncDelayed = () =>
            {
            if (e.Error == null)
                {
                //Accept changes for each object
                    List<SaveListCommand<C>.ElementOfList> o1 = e.Object.List;
                    foreach (SaveListCommand<C>.ElementOfList item in o1)
                    {
                        C child;
                        // Returned elements are matched by Guid. A matched child copies the
                        // returned state through Fetch and is marked old, so it stops counting as
                        // dirty.
                        bool found = dict.TryGetValue(item.Guid, out child);
                        if (found)
                        {
                            child.Fetch(item.Element);
                            child.MakeOld();
                        }
                    }
                    //Kasujemy listę usuniętych obiektów z deletedlist
                    DeletedList.Clear();
                    // On error the children are neither refreshed nor marked old, and DeletedList
                    // is kept, so the same changes are still pending for a later save.
                    dp_UpdateCompleted(o, new DataPortalResult<T>((T)this, null, null));
                }
                else
                    dp_UpdateCompleted(o, new DataPortalResult<T>((T)this, e.Error, null));



            });
        }


        /// <summary>
        /// NonSerialized keeps the context out of data portal transfers; it is set by Save(ctx) for
        /// use during server-side saving.
        /// </summary>
        [NonSerialized()]
        [NotUndoable]
        internal DaLinqDataContext _Ctx = null;

        [System.ComponentModel.Browsable(false)]
        internal DaLinqDataContext Ctx
        {
            get { return _Ctx; }
            set { _Ctx = value; }
        }

        /// <summary>
        /// Lets an owning object share its context, so the children's deletes and saves go through
        /// the same context.
        /// </summary>
        internal T Save(DaLinqDataContext ctx)
        {
            _Ctx = ctx;
            return Save();
        }

        public override T Save()
        {
            //Processing deleted objects
            foreach (C item in DeletedList)
            {
                if (item.IsDeleted && !item.IsNew)
                {
                    // On the server, an item gets the shared context and deletes itself.
                    // Elsewhere, each deletion is a separate data portal call.
                    if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
                    {
                        item.Ctx = Ctx;
                        item.Delete();
                    }
                    else
                    {
                        DataPortal.Delete<C>(item);
                    }
                }
            }

            //Processing old and new items
            foreach (C item in this)
            {
                if (item.IsDirty)
                {
                    // Only dirty items are saved, each through the same context, and deletions run
                    // before these saves.
                    item.Save(_Ctx);
                }
            }

            //Accepting changes
            DeletedList.Clear();



            return (T)this;
        }
    }

}
