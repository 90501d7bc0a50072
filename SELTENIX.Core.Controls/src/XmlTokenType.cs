/*
 * Global enumeration of XML token kinds: special characters, escapes, comments, elements,
 * attributes and values.
 */
using System;

#region Scope & Suggestion data objects
public enum XmlTokenType
{
    None,
    SpecialChar,
    Escape,
    Comment,
    Element,
    Attribute,
    Value
}



#endregion
