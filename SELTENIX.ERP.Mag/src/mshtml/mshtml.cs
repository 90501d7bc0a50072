/*
 * Declares minimal COM interop views of two MSHTML interfaces, marked TypeIdentifier for type
 * equivalence. Through them an HTML element creates a control range whose items can be added,
 * removed or acted on with execCommand. Each method is bound by dispatch id.
 */
namespace mshtml
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3050F434-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier]
    public interface IHTMLElement2
    {
        [DispId(-2147417056)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object createControlRange();
    }

    [ComImport, TypeIdentifier, Guid("3050F29C-98B5-11CF-BB82-00AA00BDCE0B"), DefaultMember("item")]
    public interface IHTMLControlRange
    {
        [DispId(1003)]
        void add([In, MarshalAs(UnmanagedType.Interface)] IHTMLControlElement item);
        [DispId(1004)]
        void remove([In] int index);
        /// <summary>
        /// 0x3f5 is 1013 in decimal. showUI defaults to false and value is marshalled as a VARIANT.
        /// </summary>
        [DispId(0x3f5)]
        bool execCommand([In, MarshalAs(UnmanagedType.BStr)] string cmdID, [In, Optional, DefaultParameterValue(false)] bool showUI, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value);
    }
}
