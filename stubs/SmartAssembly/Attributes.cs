// Stand-in for SmartAssembly.Attributes: the obfuscator's marker attributes. They only mark code; nothing reads them here.
using System;

namespace SmartAssembly.Attributes
{
    /// <summary>Keeps the marked member's name out of obfuscation.</summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class DoNotObfuscateAttribute : Attribute { }

    /// <summary>Keeps the marked type's name out of obfuscation.</summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class DoNotObfuscateTypeAttribute : Attribute { }

    /// <summary>Keeps the marked type from being pruned.</summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class DoNotPruneTypeAttribute : Attribute { }
}
