using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Elementy bazy po klasach obiektów biznesowych: tabela klasy w słowniku tabel bazy
    /// (dbo.sysTabela, tabela o nazwie klasy, np. magPartia).
    /// </summary>
    public static class Element
    {
        private static readonly Dictionary<Type, int> idTabel = new Dictionary<Type, int>();

        /// <summary>
        /// Identyfikator tabeli klasy (sysTabela.IdTabeli), czytany z bazy raz na klasę.
        /// </summary>
        public static int GetIdByClass(Type type)
        {
            lock (idTabel)
            {
                int id;
                if (idTabel.TryGetValue(type, out id))
                    return id;
            }
            var cmd = DataPortal.Execute(new PobierzIdTabeliCommand(type.Name));
            lock (idTabel)
                idTabel[type] = cmd.IdTabeli;
            return cmd.IdTabeli;
        }

        /// <summary>Czyta identyfikator tabeli o podanej nazwie ze słownika tabel bazy.</summary>
        [Serializable]
        public class PobierzIdTabeliCommand : CommandBase
        {
            private readonly string nazwa;

            public PobierzIdTabeliCommand(string nazwa)
            {
                this.nazwa = nazwa;
            }

            public int IdTabeli { get; private set; }

            protected override void DataPortal_Execute()
            {
                using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
                    IdTabeli = ctx.ExecuteQuery<int>("select IdTabeli from dbo.sysTabela where Nazwa = {0}", nazwa).First();
            }
        }
    }
}
