/*
 * Adds a developer test on the main scope that shows the TestSqlView form over a Bum object with
 * two input commands. Run adds a Processing row, starts an asynchronous query batch and writes the
 * outcome and its time into the row's Status. RunMany starts 50 such runs at once. Rows are held
 * in a BindingList, so the form can show them as they are added and updated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Procedures;
using Csla;
using System.Threading;
using SELTENIX.Core.Interfaces;
using System.ComponentModel;


namespace SELTENIX.ERP.Mag.Client.Developer.quateno
{
    class SqlTry : IRegisteredCommandsProvider
    {
        class Processing : Bindable
        {
            [BindAttribute()]
            public string Name { get; set; }
            [BindAttribute()]
            public string Status
            {
                get { return (string)Value; }
                set { Value = value; }
            }
            [BindAttribute()]
            public string Dupa
            {
                get { return (string)Value; }
                set { Value = value; }
            }
        }

        class Bum : Bindable
        {
            /// <summary>
            /// The batch opens a transaction, reads the document table with nolock and waits one
            /// second before committing, so each run stays open on the server for at least a
            /// second.
            /// </summary>
            public string commandString = @"use [SELTENIX.ERP.Mag]
begin tran
select * from handokumenthandlowy with (nolock)
waitfor delay '00:00:01'
commit tran";
            
            [BindAttribute()]
            public string Name { get; set; }

            [BindListAttribute()]
            public BindingList<Processing> Processings { get; set; }

            public void Run(CommandExecutionContext cec)
            {
                var p = new Processing();
                // A fresh GUID names the row, which keeps rows from parallel runs apart.
                string s = Guid.NewGuid().ToString();
                p.Name = s;
                p.Status = "Running";
                p.Dupa = DateTime.Now.ToString();
                // After one second a separate thread hands the update of Dupa to Sync.Synchronize
                // instead of setting it from that thread itself.
                new Thread(delegate()
                {
                    Thread.Sleep(1000);
                    Sync.Synchronize(() =>
                        {
                            p.Dupa = "dup " + p.Name;
                        });

                }).Start();
                // The row is added before the query starts, so it is listed with status Running
                // while the query is in flight.
                Processings.Add(p);
                StoredProcedures.BeginExecuteDataSetQuery(commandString,
                    (o, e) =>
                    {
                        if (e.Error == null)
                        {
                            // The "hh" format is a 12-hour clock with no AM/PM mark, so 14:05:09
                            // is shown as 02:05:09.
                            p.Status = "Finished at " + DateTime.Now.ToString("hh:mm:ss");
                        }
                        else
                        {
                            p.Status = "Error at " + DateTime.Now.ToString("hh:mm:ss") +
                                " " + e.Error.Message;
                        }
                        // cec is null when called from RunMany, so only a direct Run finishes the
                        // command, and only after its query ends.
                        if (cec != null)
                            cec.Finished();
                    });
            }

            public void RunMany(CommandExecutionContext cec)
            {
                // The 50 runs overlap and none of them finishes the command; the command is
                // finished at once without waiting for any query.
                for (int i = 0; i < 50; i++)
                    Run(null);
                cec.Finished();
            }
        }


        Scope cch;

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Quateno")]
        public void TestSql(CommandExecutionContext cec)
        {
            Bum bum = new Bum();
            bum.Processings = new BindingList<Processing>();
            bum.BeginShowEx("TestSqlView", cec.FinishedAsyncHandler,
                s => {
                    s.AddInputCommand(bum.Run);
                    s.AddInputCommand(bum.RunMany);
                });
        }


        #region IRegisteredCommandsProvider Members

        public bool FitsScope(Scope scope)
        {
            return scope.IsMainScope;
        }

        public void AfterCommandsRegistered()
        {
            
        }

        #endregion

        #region ICommandsProvider Members

        public ICollection<string> CommandNamesToRegister()
        {
            return null;
        }

        public ICollection<Action<CommandExecutionContext>> CommandMethodsToRegister()
        {
            return null;
        }

        public void Evaluate(CommandObject command)
        {
            
        }

        public Scope Scope
        {
            get { return cch; }
            set { cch = value; }
        }

        #endregion
    }
}
