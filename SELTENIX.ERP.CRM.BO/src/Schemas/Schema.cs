using System;
using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Interfaces.Schema;
using SELTENIX.ERP.CRM.Interfaces;

namespace SELTENIX.ERP.CRM.BO.Schemas
{
    /// <summary>
    /// The module's data base views: one table per business object, its columns those of the
    /// object's I&lt;table&gt;Dal interface.
    /// </summary>
    public static class Schema
    {
        private static Dictionary<Type, Table> _Types;

        public static Dictionary<Type, Table> Types
        {
            get
            {
                if (null != _Types) return _Types;
                var types = new Dictionary<Type, Table>();
                Add(types, typeof(crmKalendarz), typeof(IcrmKalendarzDal));
                Add(types, typeof(crmKalendarzUzytkownika), typeof(IcrmKalendarzUzytkownikaDal));
                Add(types, typeof(crmKontoGoogle), typeof(IcrmKontoGoogleDal));
                Add(types, typeof(crmObiektPowiazany), typeof(IcrmObiektPowiazanyDal));
                Add(types, typeof(crmPrzypomnienie), typeof(IcrmPrzypomnienieDal));
                Add(types, typeof(crmUczestnikWydarzenia), typeof(IcrmUczestnikWydarzeniaDal));
                Add(types, typeof(crmWydarzenie), typeof(IcrmWydarzenieDal));
                _Types = types;
                return _Types;
            }
        }

        private static void Add(Dictionary<Type, Table> types, Type classType, Type dal)
        {
            var table = new Table { Name = classType.Name, ClassType = classType, Columns = new List<IColumn>(), ColumnsDictionary = new Dictionary<string, IColumn>() };
            foreach (var p in dal.GetProperties())
            {
                var column = new Column { Name = p.Name, ColumnType = p.PropertyType };
                table.Columns.Add(column);
                table.ColumnsDictionary.Add(p.Name, column);
            }
            types.Add(classType, table);
        }
    }
}
