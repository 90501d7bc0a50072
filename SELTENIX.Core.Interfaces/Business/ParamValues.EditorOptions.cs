namespace SELTENIX.Core.Interfaces
{
    public partial interface IParamOperator
    {
        /// <summary>Editor and behaviour options by name (e.g. "IsPassword", "AllowClearValue", "RootFolder").</summary>
        ExtendedDictionary<string, string> OperatorParams { get; }

        /// <summary>The permission needed to change the value (null: anyone may).</summary>
        PermissionsAttribute PermissionsForUpdate { get; }

        /// <summary>The stored value is not read back when the values are loaded.</summary>
        bool OmitOnLoad { get; set; }

        /// <summary>The stored form of the value taken when nothing was stored (null: none).</summary>
        string DefaultSerializedValue { get; set; }

        /// <summary>The stored form of the value given at start (null: none).</summary>
        string InitialSerializedValue { get; set; }

        /// <summary>The value as printed on documents (null: ValueString).</summary>
        string ValueStringForDocuments { get; }

        /// <summary>Raised when whether the parameter is used (UseValue) changes.</summary>
        event System.EventHandler UseValueChanged;

        /// <summary>The parameter's row is shown (triggers may hide it).</summary>
        bool Visible { get; set; }

        /// <summary>The parameter may be edited (triggers may switch it off).</summary>
        bool Enabled { get; set; }

        /// <summary>The user may not change the value.</summary>
        bool DisableUserModify { get; set; }

        bool HasValue { get; }

        /// <summary>The parameter may be switched on with no value.</summary>
        bool AllowUseWhenValueNull { get; }

        /// <summary>Name of the image shown in the parameter's hint, or null.</summary>
        string HintImageName { get; }
    }

    public partial interface IParamElement
    {
        /// <summary>The functionalities (comma-separated) the element belongs to, or null.</summary>
        string Functionalities { get; }
    }
}
