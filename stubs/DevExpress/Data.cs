// Stands in for DevExpress (v14.1) DevExpress.Data: the data controllers a grid view reads its rows
// and their errors through, and the data enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public partial interface IDisplayNameProvider
    {
        string GetDataSourceDisplayName();
        string GetFieldDisplayName(string[] fieldAccessors);
    }

    public partial class DataColumnInfo
    {
        public DataColumnInfo(PropertyDescriptor descriptor) { PropertyDescriptor = descriptor; }
        public PropertyDescriptor PropertyDescriptor { get; private set; }
        public string Name { get { return PropertyDescriptor.Name; } }
        public Type Type { get { return PropertyDescriptor.PropertyType; } }
        public bool ReadOnly { get { return PropertyDescriptor.IsReadOnly; } }
    }

    public partial class DataColumnInfoCollection : List<DataColumnInfo>
    {
        public DataColumnInfo this[string name] { get { return Find(c => c.Name == name); } }
        public int GetColumnIndex(string name) { return FindIndex(c => c.Name == name); }
    }

    /// <summary>Rows of a list source with their columns and errors; a view reads data through it.</summary>
    public partial class BaseGridController : IDisposable
    {
        object dataSource;
        string dataMember;
        IList list;
        Func<IList> listProvider;

        public BaseGridController() { Columns = new DataColumnInfoCollection(); }
        public DataColumnInfoCollection Columns { get; private set; }
        public object CurrentClient { get; set; }
        public object DataSource { get { return dataSource; } }
        public string DataMember { get { return dataMember; } }
        /// <summary>The rows: the bound currency manager's list when the view gives one, else the source's list.</summary>
        public IList ListSource { get { IList l = listProvider == null ? null : listProvider(); return l ?? list; } }

        /// <summary>Binds to the list behind a source and member and reads its item properties.</summary>
        public virtual void SetDataSource(object source, string member)
        {
            dataSource = source; dataMember = member;
            list = source == null ? null : System.Windows.Forms.ListBindingHelper.GetList(source, member) as IList;
            Columns.Clear();
            if (source != null)
                foreach (PropertyDescriptor pd in ItemProperties(source, member))
                    Columns.Add(new DataColumnInfo(pd));
        }
        internal void SetListProvider(Func<IList> provider) { listProvider = provider; }

        /// <summary>Item properties of source.member, from the types when the lists are empty.</summary>
        static PropertyDescriptorCollection ItemProperties(object source, string member)
        {
            PropertyDescriptorCollection pds = System.Windows.Forms.ListBindingHelper.GetListItemProperties(System.Windows.Forms.ListBindingHelper.GetList(source));
            if (string.IsNullOrEmpty(member)) return pds;
            foreach (string part in member.Split('.'))
            {
                PropertyDescriptor pd = pds.Find(part, true);
                if (pd == null) return new PropertyDescriptorCollection(null);
                pds = TypeDescriptor.GetProperties(ItemType(pd.PropertyType));
            }
            return pds;
        }
        static Type ItemType(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            foreach (Type i in t.GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) return i.GetGenericArguments()[0];
            if (typeof(IList).IsAssignableFrom(t))
            {
                System.Reflection.PropertyInfo idx = t.GetProperty("Item", new[] { typeof(int) });
                if (idx != null && idx.PropertyType != typeof(object)) return idx.PropertyType;
            }
            return t;
        }

        public int ListSourceRowCount { get { IList l = ListSource; return l == null ? 0 : l.Count; } }
        public int VisibleCount { get { return ListSourceRowCount; } }
        public bool IsControllerRowValid(int controllerRow) { return controllerRow >= 0 && controllerRow < ListSourceRowCount; }
        public int GetListSourceRowIndex(int controllerRow) { return IsControllerRowValid(controllerRow) ? controllerRow : int.MinValue; }
        public object GetRow(int controllerRow) { return IsControllerRowValid(controllerRow) ? ListSource[controllerRow] : null; }

        public object GetRowValue(int controllerRow, int column)
        {
            object row = GetRow(controllerRow);
            return row == null || column < 0 || column >= Columns.Count ? null : Columns[column].PropertyDescriptor.GetValue(row);
        }
        public void SetRowValue(int controllerRow, int column, object value)
        {
            object row = GetRow(controllerRow);
            if (row != null && column >= 0 && column < Columns.Count) Columns[column].PropertyDescriptor.SetValue(row, value);
        }

        protected virtual IDXDataErrorInfo GetRowDXErrorInfo(int controllerRow) { return GetRow(controllerRow) as IDXDataErrorInfo; }

        /// <summary>The row's error: IDXDataErrorInfo, else IDataErrorInfo.Error.</summary>
        public virtual ErrorInfo GetErrorInfo(int controllerRow)
        {
            ErrorInfo info = new ErrorInfo();
            IDXDataErrorInfo dx = GetRowDXErrorInfo(controllerRow);
            if (dx != null) { dx.GetError(info); return info; }
            IDataErrorInfo de = GetRow(controllerRow) as IDataErrorInfo;
            if (de != null && !string.IsNullOrEmpty(de.Error)) { info.ErrorText = de.Error; info.ErrorType = ErrorType.Critical; }
            return info;
        }

        public virtual ErrorInfo GetErrorInfo(int controllerRow, int column)
        {
            ErrorInfo info = new ErrorInfo();
            if (column < 0 || column >= Columns.Count) return info;
            string name = Columns[column].Name;
            IDXDataErrorInfo dx = GetRowDXErrorInfo(controllerRow);
            if (dx != null) { dx.GetPropertyError(name, info); return info; }
            IDataErrorInfo de = GetRow(controllerRow) as IDataErrorInfo;
            if (de != null)
            {
                string text = de[name];
                if (!string.IsNullOrEmpty(text)) { info.ErrorText = text; info.ErrorType = ErrorType.Critical; }
            }
            return info;
        }
        public virtual string GetErrorText(int controllerRow) { return GetErrorInfo(controllerRow).ErrorText; }
        public virtual string GetErrorText(int controllerRow, int column) { return GetErrorInfo(controllerRow, column).ErrorText; }
        public virtual ErrorType GetErrorType(int controllerRow) { return GetErrorInfo(controllerRow).ErrorType; }
        public virtual ErrorType GetErrorType(int controllerRow, int column) { return GetErrorInfo(controllerRow, column).ErrorType; }

        public virtual void Dispose() { }
    }

    public partial class GridDataController : BaseGridController { }
    public partial class CurrencyDataController : GridDataController { }
    public partial class ServerModeDataController : BaseGridController { }
    public partial class AsyncServerModeDataController : ServerModeDataController { }
}

namespace DevExpress.Data.Async { public class AsyncRowInfo { } }
namespace DevExpress.Data.Filtering
{
    public partial class CriteriaOperator
    {
        readonly string text;
        CriteriaOperator(string text) { this.text = text; }
        public static CriteriaOperator Parse(string criteria, params object[] parameters) { return new CriteriaOperator(criteria); }
        public static string ToString(CriteriaOperator criteria) { return criteria == null ? string.Empty : criteria.text; }
        public override string ToString() { return text; }
    }
}
