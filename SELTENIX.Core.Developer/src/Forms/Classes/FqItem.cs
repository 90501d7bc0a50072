/*
 * Wraps an XML node from an XmlItem for editing, exposing either the node's whole inner XML or one
 * named child's inner XML as EditString. The part chosen comes from CurrentNodeName, which is read
 * through the Cnnf delegate, so Cnnf and Node must be set before either property is read. Changes
 * are announced through PropertyChanged.
 */
using System;
using System.Xml;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client;
using System.ComponentModel;
using System.IO;

namespace SELTENIX.Core.Developer.Forms.Classes
{
    public class FqItem : INotifyPropertyChanged
    {
        public XmlItem XItem;
        /// <summary>
        /// Invoked on every read of CurrentNodeName, and through it on every read or write of
        /// EditString.
        /// </summary>
        public Func<String> Cnnf;

        private String _CurrentNodeName;

        // For edit
        public String FileName { get { return Path.GetFileNameWithoutExtension(XItem.FileName); } }
        public String Type { get; set; }
        public String Name { get; set; }
        public XmlNode Node { get; set; }

        public String CurrentNodeName 
        { 
            get 
            {
                return Cnnf();
            }

            set
            {
                _CurrentNodeName = value;
                // EditString depends on the selected node, so it is announced as changed too.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("CurrentNodeName"));
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("EditString"));
            }
        }

        public String EditString 
        { 
            get 
            {
                // A null or empty name, or "All", selects the whole node. Any other name, such as
                // "Body", selects the child that GetChildWithName returns for it.
                if (CurrentNodeName == null || CurrentNodeName == "" || CurrentNodeName == "All")
                {
                    return Node.InnerXml;
                }
                else
                {
                    XmlNode n = Node.GetChildWithName(CurrentNodeName);
                    // A name with no matching child reads as empty text.
                    if (n == null) return "";
                    return n.InnerXml;
                }
            }

            set
            {
                if (CurrentNodeName == null || CurrentNodeName == "" || CurrentNodeName == "All")
                {
                    Node.InnerXml = value;
                }
                else
                {
                    XmlNode n = Node.GetChildWithName(CurrentNodeName);
                    // Writes for a name with no matching child are dropped.
                    if (n != null) n.InnerXml = value;
                }
                // Raised even when a write was dropped for a missing child.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("EditString"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
