using System;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Właściwość pokazywana w widoku danych obiektu, z edytorem <see cref="PropertyEditor"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public partial class BindAttribute : Attribute
    {
        /// <summary>Rodzaj edytora właściwości.</summary>
        public enum Editor
        {
            Default,
            DecimalEdit,
            HtmlEditor,
            Label,
            LargeTextBox,
            Memo,
            MemoEditor,
            MultilineTextBox,
            MultilineTextEdit,
            Spin,
            Text,
            TextBoxEmbeddingFileBrowser,
            TextBoxInput,
            TextBoxMemo,
            TextEdit,
            TextField,
            XmlEditor
        }

        public bool ReadOnly { get; set; }
        public Editor PropertyEditor { get; set; }
        public string FormatString { get; set; }
        public bool IsPassword { get; set; }
        public bool TabStop { get; set; }
        public int MaxLength { get; set; }
    }

    /// <summary>
    /// Lista pokazywana w widoku danych obiektu (elementy typu <see cref="DataType"/>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public partial class BindListAttribute : Attribute
    {
        public BindListAttribute()
        {
            AllowNew = true;
            AllowRemove = true;
        }

        public Type DataType { get; set; }
        public bool AllowNew { get; set; }
        public bool AllowRemove { get; set; }
        public bool ReadOnly { get; set; }
        /// <summary>Właściwość obiektu, do której trafia wybrany element listy.</summary>
        public string ChoosenObjectPropertyName { get; set; }
        /// <summary>Właściwość obiektu z pozycją bieżącego elementu listy.</summary>
        public string PositionPropertyName { get; set; }

        public string[] DataTypeBoundProperties { get; set; }
    }
}
