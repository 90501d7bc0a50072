// Stands in for DevExpress (v14.1) DevExpress.Utils.Serializing: layouts of controls kept as XML of
// the properties marked [XtraSerializableProperty].
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;
using DevExpress.Utils.Serializing.Helpers;

namespace DevExpress.Utils.Serializing
{
    public enum XtraSerializationVisibility { Hidden, Visible, Content, Collection, Reference, SimpleCollection }
    public enum XtraSerializationFlags { None = 0, DefaultValue = 1, AutoScaleX = 2, AutoScaleY = 4 }

    [AttributeUsage(AttributeTargets.Property)]
    public partial class XtraSerializablePropertyAttribute : Attribute
    {
        public XtraSerializablePropertyAttribute() : this(XtraSerializationVisibility.Visible) { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility) { Visibility = visibility; }
        public XtraSerializablePropertyAttribute(bool useCollectionItems) : this(XtraSerializationVisibility.Collection) { }
        public XtraSerializablePropertyAttribute(XtraSerializationVisibility visibility, bool useCreateItem) : this(visibility) { }
        public XtraSerializablePropertyAttribute(int order) : this() { }
        public XtraSerializationVisibility Visibility { get; private set; }
    }

    public partial interface IXtraPropertyCollection : ICollection
    {
        XtraPropertyInfo this[string name] { get; }
        XtraPropertyInfo this[int index] { get; }
        void Add(XtraPropertyInfo info);
    }

    /// <summary>Reads the properties of an object into XtraPropertyInfo trees and writes them back.</summary>
    public abstract partial class XtraSerializer
    {
        public virtual bool SerializeObject(object obj, Stream stream, string appName, OptionsLayoutBase options)
        {
            XtraPropertyCollection props = XtraPropertyCollection.FromObject(obj);
            return SerializeToStream(stream, props, appName);
        }
        public virtual bool SerializeObject(object obj, string path, string appName, OptionsLayoutBase options)
        {
            XtraPropertyCollection props = XtraPropertyCollection.FromObject(obj);
            return Serialize(path, props, appName);
        }
        public virtual void DeserializeObject(object obj, Stream stream, string appName, OptionsLayoutBase options)
        {
            DeserializeObject(obj, ReadFromStream(stream, appName), options);
        }
        public virtual void DeserializeObject(object obj, string path, string appName, OptionsLayoutBase options)
        {
            using (Stream s = File.OpenRead(path)) DeserializeObject(obj, s, appName, options);
        }
        protected virtual void DeserializeObject(object obj, IXtraPropertyCollection store, OptionsLayoutBase options)
        {
            XtraPropertyCollection.ApplyTo(obj, store);
        }
        protected virtual bool Serialize(string path, IXtraPropertyCollection props, string appName)
        {
            using (Stream s = File.Create(path)) return SerializeToStream(s, props, appName);
        }
        protected abstract bool SerializeToStream(Stream stream, IXtraPropertyCollection props, string appName);
        protected abstract IXtraPropertyCollection ReadFromStream(Stream stream, string appName);
    }

    /// <summary>Writes the property tree as nested &lt;property name=".."&gt; elements.</summary>
    public partial class XmlXtraSerializer : XtraSerializer
    {
        protected override bool SerializeToStream(Stream stream, IXtraPropertyCollection props, string appName)
        {
            XmlTextWriter tw = new XmlTextWriter(stream, System.Text.Encoding.UTF8);
            tw.WriteStartDocument();
            tw.WriteStartElement("XtraSerializer");
            tw.WriteAttributeString("application", appName ?? string.Empty);
            SerializeLevelCore(tw, props);
            tw.WriteEndElement();
            tw.Flush();
            return true;
        }

        protected virtual void SerializeLevelCore(XmlTextWriter tw, IXtraPropertyCollection props)
        {
            foreach (XtraPropertyInfo p in props)
            {
                tw.WriteStartElement("property");
                tw.WriteAttributeString("name", p.Name);
                if (p.IsKey) tw.WriteAttributeString("iskey", "true");
                if (p.Value != null) tw.WriteString(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture));
                if (p.HasChildren) SerializeLevelCore(tw, p.ChildProperties);
                tw.WriteEndElement();
            }
        }

        protected override IXtraPropertyCollection ReadFromStream(Stream stream, string appName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            return ReadLevel(doc.DocumentElement);
        }

        static XtraPropertyCollection ReadLevel(XmlElement parent)
        {
            XtraPropertyCollection res = new XtraPropertyCollection();
            foreach (XmlNode n in parent.ChildNodes)
            {
                XmlElement e = n as XmlElement;
                if (e == null) continue;
                XtraPropertyInfo info = new XtraPropertyInfo(e.GetAttribute("name"));
                info.IsKey = e.GetAttribute("iskey") == "true";
                foreach (XmlNode t in e.ChildNodes)
                    if (t is XmlText) info.Value = t.Value;
                if (info.Value == null && !e.HasChildNodes) info.Value = string.Empty;
                foreach (XtraPropertyInfo child in ReadLevel(e)) info.ChildProperties.Add(child);
                res.Add(info);
            }
            return res;
        }
    }
}

namespace DevExpress.Utils.Serializing.Helpers
{
    public partial class XtraPropertyInfo
    {
        XtraPropertyCollection children;
        public XtraPropertyInfo() { }
        public XtraPropertyInfo(string name) { Name = name; }
        public XtraPropertyInfo(string name, Type propertyType, object val) { Name = name; PropertyType = propertyType; Value = val; }
        public string Name { get; set; }
        public Type PropertyType { get; set; }
        public object Value { get; set; }
        public bool IsKey { get; set; }
        public XtraPropertyCollection ChildProperties { get { return children ?? (children = new XtraPropertyCollection()); } }
        public bool HasChildren { get { return children != null && children.Count > 0; } }
    }

    public partial class XtraPropertyCollection : CollectionBase, IXtraPropertyCollection
    {
        public XtraPropertyInfo this[string name]
        {
            get { foreach (XtraPropertyInfo p in InnerList) if (p.Name == name) return p; return null; }
        }
        public XtraPropertyInfo this[int index] { get { return (XtraPropertyInfo)InnerList[index]; } }
        public void Add(XtraPropertyInfo info) { InnerList.Add(info); }

        static IEnumerable<PropertyInfo> Serializable(Type t)
        {
            foreach (PropertyInfo pi in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (pi.GetIndexParameters().Length == 0 && pi.GetCustomAttributes(typeof(XtraSerializablePropertyAttribute), true).Length > 0)
                    yield return pi;
        }

        /// <summary>Simple values are stored as text; collections as one child per item.</summary>
        public static XtraPropertyCollection FromObject(object obj)
        {
            XtraPropertyCollection res = new XtraPropertyCollection();
            foreach (PropertyInfo pi in Serializable(obj.GetType()))
            {
                object v = pi.GetValue(obj, null);
                IEnumerable list = v as IEnumerable;
                if (list != null && !(v is string))
                {
                    XtraPropertyInfo info = new XtraPropertyInfo(pi.Name, pi.PropertyType, null) { IsKey = true };
                    int i = 0;
                    foreach (object item in list)
                    {
                        XtraPropertyInfo child = new XtraPropertyInfo("Item" + (++i)) { IsKey = true };
                        foreach (XtraPropertyInfo p in FromObject(item)) child.ChildProperties.Add(p);
                        info.ChildProperties.Add(child);
                    }
                    info.Value = i.ToString();
                    res.Add(info);
                }
                else if (v == null || v is string || v.GetType().IsPrimitive || v is Enum || v is decimal || v is DateTime)
                    res.Add(new XtraPropertyInfo(pi.Name, pi.PropertyType, v));
                else
                {
                    XtraPropertyInfo info = new XtraPropertyInfo(pi.Name, pi.PropertyType, null) { IsKey = true };
                    foreach (XtraPropertyInfo p in FromObject(v)) info.ChildProperties.Add(p);
                    res.Add(info);
                }
            }
            return res;
        }

        /// <summary>Sets the stored values back; collection items are matched by their Name.</summary>
        public static void ApplyTo(object obj, IXtraPropertyCollection store)
        {
            foreach (PropertyInfo pi in Serializable(obj.GetType()))
            {
                XtraPropertyInfo info = store[pi.Name];
                if (info == null) continue;
                object cur = pi.GetValue(obj, null);
                IEnumerable list = cur as IEnumerable;
                if (list != null && !(cur is string))
                {
                    foreach (XtraPropertyInfo child in info.ChildProperties)
                    {
                        XtraPropertyInfo name = child.ChildProperties["Name"];
                        if (name == null || string.IsNullOrEmpty(Convert.ToString(name.Value))) continue;
                        foreach (object item in list)
                        {
                            PropertyInfo np = item.GetType().GetProperty("Name");
                            if (np != null && Equals(Convert.ToString(np.GetValue(item, null)), Convert.ToString(name.Value)))
                            { ApplyTo(item, child.ChildProperties); break; }
                        }
                    }
                }
                else if (info.HasChildren && cur != null) ApplyTo(cur, info.ChildProperties);
                else if (pi.CanWrite && info.Value != null)
                {
                    object v = info.Value;
                    Type t = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                    if (v is string && t != typeof(string))
                    {
                        if ((string)v == string.Empty) continue;
                        v = TypeDescriptor.GetConverter(t).ConvertFromInvariantString((string)v);
                    }
                    pi.SetValue(obj, v, null);
                }
            }
        }
    }
}
