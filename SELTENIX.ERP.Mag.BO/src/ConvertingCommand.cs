using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Saves data converted from another program: each simple copy (e.g. towTowarSimple) becomes a
    /// new business object of the same name without "Simple" (towTowar), takes the columns of their
    /// common I&lt;table&gt;Dal interface and its related lists (prices, units...) and is saved; all in
    /// one data context.
    /// </summary>
    [Serializable]
    public partial class ConvertingCommand<T> : CommandBase
    {
        private readonly List<T> _items;
        private readonly Guid _idZadania;

        public ConvertingCommand(List<T> items, Guid idZadania)
        {
            _items = items;
            _idZadania = idZadania;
        }

        protected override void DataPortal_Execute()
        {
            using (var ctx = ConstantsBusinessEntities.NewLinqDataContext())
            {
                foreach (T item in _items)
                    ConvertingCommandHelper.SaveAsBusinessObject(item, ctx);
            }
        }
    }

    internal static class ConvertingCommandHelper
    {
        /// <summary>
        /// Creates the business object matching the simple copy, fills it and saves it.
        /// </summary>
        internal static object SaveAsBusinessObject(object simple, DAL.DaLinqDataContext ctx)
        {
            Type boType = BusinessType(simple.GetType());
            MethodInfo create = boType == null ? null : boType.GetMethod("New", Type.EmptyTypes);
            if (create == null)
                throw new InvalidOperationException("Brak obiektu biznesowego, w którym można zapisać " + simple.GetType().Name);

            object bo = create.Invoke(null, null);
            Fill(bo, simple);
            return boType.GetMethod("Save", new[] { typeof(DAL.DaLinqDataContext) }).Invoke(bo, new object[] { ctx });
        }

        /// <summary>
        /// Copies the columns of the common I&lt;table&gt;Dal interface, then each list of related simple
        /// copies (e.g. towCenaTowaruList) into the object's child list of the same name (towCenaTowarus).
        /// </summary>
        private static void Fill(object bo, object simple)
        {
            Type dal = simple.GetType().GetInterface("I" + TableName(simple.GetType()) + "Dal");
            if (dal == null || !dal.IsInstanceOfType(bo))
                throw new InvalidOperationException("Brak obiektu biznesowego, w którym można zapisać " + simple.GetType().Name);
            foreach (PropertyInfo column in dal.GetProperties().Where(p => p.CanWrite))
                column.SetValue(bo, column.GetValue(simple, null), null);

            foreach (FieldInfo related in simple.GetType().GetFields().Where(f => f.Name.EndsWith("List")))
            {
                var children = related.GetValue(simple) as IEnumerable;
                PropertyInfo childList = bo.GetType().GetProperty(related.Name.Substring(0, related.Name.Length - "List".Length) + "s");
                if (children == null || childList == null)
                    continue;
                var list = (IBindingList)childList.GetValue(bo, null);
                foreach (object child in children)
                    Fill(list.AddNew(), child);
            }
        }

        private static string TableName(Type simpleType)
        {
            return simpleType.Name.Substring(0, simpleType.Name.Length - "Simple".Length);
        }

        private static Type BusinessType(Type simpleType)
        {
            return typeof(ConvertingCommandHelper).Assembly.GetType(typeof(ConvertingCommandHelper).Namespace + "." + TableName(simpleType));
        }
    }
}
