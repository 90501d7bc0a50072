using System;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>
    /// The common part of parameter operators: the value with its display text, the meta value it
    /// may follow, and the change notification.
    /// </summary>
    public abstract partial class ParamOperatorBase : IParamOperator, System.ComponentModel.INotifyPropertyChanged
    {
        protected object value;

        protected ParamOperatorBase()
        {
            OperatorParams = new ExtendedDictionary<string, string>();
            Visible = true;
            Enabled = true;
        }

        /// <summary>The parameter's row is shown (triggers may hide it).</summary>
        public bool Visible { get; set; }

        /// <summary>The parameter may be edited (triggers may switch it off).</summary>
        public bool Enabled { get; set; }

        /// <summary>The user may not change the value (it is shown greyed).</summary>
        public bool DisableUserModify { get; set; }

        /// <summary>The parameter may be switched on with no value.</summary>
        public bool AllowUseWhenValueNull { get; set; }

        public bool HasValue
        {
            get { return Value != null; }
        }

        /// <summary>Name of the image shown in the parameter's hint, or null.</summary>
        public string HintImageName { get; set; }

        /// <summary>The functionalities (comma-separated) the parameter belongs to; it is left out when one of them is off.</summary>
        public string Functionalities { get; set; }

        /// <summary>Editor options by name (e.g. "MemoEditor", "IsPassword", "AllowClearValue", "RootFolder").</summary>
        public ExtendedDictionary<string, string> OperatorParams { get; private set; }

        /// <summary>The stored value is not read back when the values are loaded (the caller set it).</summary>
        public bool OmitOnLoad { get; set; }

        /// <summary>The stored form of the value the parameter takes when nothing was stored (null: none).</summary>
        public string DefaultSerializedValue { get; set; }

        /// <summary>The stored form of the value the parameter was given at start (null: none); loading takes it before the stored one.</summary>
        public string InitialSerializedValue { get; set; }

        /// <summary>The value as printed on documents (null: <see cref="ValueString"/>).</summary>
        public string ValueStringForDocuments { get; set; }

        public string Name { get; set; }
        public virtual Type ValueType { get; set; }
        public string ValueString { get; set; }
        public string MetaValue { get; set; }
        private bool useValue;

        public bool UseValue
        {
            get { return useValue; }
            set
            {
                if (useValue == value) return;
                useValue = value;
                if (UseValueChanged != null) UseValueChanged(this, EventArgs.Empty);
                OnPropertyChanged("UseValue");
            }
        }
        public bool IsRequired { get; set; }
        public string ImageName { get; set; }
        public string NameDisplayString { get; set; }
        public string AppVars { get; set; }
        public List<string> Flags { get; set; }
        public bool IsDirty { get; set; }

        /// <summary>The permission needed to change the value (null: anyone may).</summary>
        public PermissionsAttribute PermissionsForUpdate { get; set; }

        public event EventHandler ValueChanged;

        /// <summary>
        /// With a meta value set, the value that meta name gives now; setting a value drops the
        /// meta value and takes the servicer's display text as <see cref="ValueString"/>.
        /// </summary>
        public virtual object Value
        {
            get
            {
                if (MetaValue != null) return ParamsOps.MetaValues[MetaValue]();
                return value;
            }
            set
            {
                MetaValue = null;
                this.value = value;
                ValueString = value == null ? null : MakeDisplayText(value);
                IsDirty = true;
                TriggerValueChanged();
            }
        }

        /// <summary>The text the user reads for a value.</summary>
        protected virtual string MakeDisplayText(object value)
        {
            return DefaultServicers.GetSerializator(ValueType).GetDisplayText(value);
        }

        protected void TriggerValueChanged()
        {
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            OnPropertyChanged("Value");
        }

        /// <summary>Raised when the value or whether it is used changes (the parameters panel runs the parameter's triggers on it).</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>"meta:Name" for a meta value, else the servicer's text of the value (null for none).</summary>
        public virtual string SerializeValue()
        {
            if (MetaValue != null) return ParamsOps.MetaPrefix + MetaValue;
            if (value == null) return null;
            return DefaultServicers.GetSerializator(ValueType).Serialize(value);
        }

        public virtual void DeserializeValue(string serializedValue)
        {
            if (serializedValue != null && serializedValue.StartsWith(ParamsOps.MetaPrefix))
            {
                Value = null;
                MetaValue = serializedValue.Substring(ParamsOps.MetaPrefix.Length);
                ValueString = DefaultServicers.GetSerializator(ValueType).GetDisplayText(Value);
                return;
            }
            Value = string.IsNullOrEmpty(serializedValue) && ValueType != typeof(string)
                ? null
                : DefaultServicers.GetSerializator(ValueType).Deserialize(serializedValue);
        }
    }

    /// <summary>
    /// A parameter of a plain type (number, text, yes/no, date, range) edited by the default editors.
    /// </summary>
    public partial class DefaultParamOperator : ParamOperatorBase
    {
        /// <summary>Lower bound of a number, in the current culture's form; null for none.</summary>
        public string MinValue { get; set; }

        /// <summary>Upper bound of a number, in the current culture's form; null for none.</summary>
        public string MaxValue { get; set; }
    }

    /// <summary>The records checked in a list, as a parameter.</summary>
    public partial class CheckedRecordsParamOperator : DefaultParamOperator
    {
    }

    /// <summary>A parameter whose editing the operator does itself (<see cref="EditValue"/>).</summary>
    public abstract partial class CustomParamOperator : ParamOperatorBase
    {
        public abstract void EditValue();
    }

    /// <summary>A time span given in minutes, hours or days.</summary>
    public partial class TimeSpanParamOperator : ParamOperatorBase
    {
        public static LocalizationKey lkMinut = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Key = "Minut", PL = "minut" };
        public static LocalizationKey lkGodzin = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Key = "Godzin", PL = "godzin" };
        public static LocalizationKey lkDni = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Normal, Key = "Dni", PL = "dni" };

        public TimeSpanParamOperator()
        {
            ValueType = typeof(TimeSpan);
        }

        /// <summary>The span in the largest whole unit, e.g. "3 dni", "36 godzin", "90 minut".</summary>
        public static string GetStrForTimeSpan(TimeSpan ts)
        {
            if (Math.Floor(ts.TotalDays) == ts.TotalDays) return ts.TotalDays + " " + lkDni.Localize();
            if (Math.Floor(ts.TotalHours) == ts.TotalHours) return ts.TotalHours + " " + lkGodzin.Localize();
            return ts.TotalMinutes + " " + lkMinut.Localize();
        }
    }

    /// <summary>Several keys chosen from a fixed list of ids with names; the value is a List&lt;int&gt;.</summary>
    public partial class MultipleIdWithNameFromListParamOperator : ParamOperatorBase
    {
        public MultipleIdWithNameFromListParamOperator()
        {
            ValueType = typeof(List<int>);
        }

        public List<IdWithName> PotentialValues { get; set; }

        /// <summary>The names of the chosen keys, in list order.</summary>
        protected override string MakeDisplayText(object value)
        {
            var keys = (List<int>)value;
            return string.Join(", ", PotentialValues.Where(p => keys.Contains(p.Key)).Select(p => p.Value));
        }
    }

    /// <summary>Several symbols chosen from a fixed list; the value is a List&lt;string&gt;.</summary>
    public partial class MultipleSymbolWithNameFromListParamOperator : ParamOperatorBase
    {
        public MultipleSymbolWithNameFromListParamOperator()
        {
            ValueType = typeof(List<string>);
        }

        public List<SymbolWithName> PotentialValues { get; set; }

        /// <summary>The names of the chosen symbols, in list order.</summary>
        protected override string MakeDisplayText(object value)
        {
            var keys = (List<string>)value;
            return string.Join(", ", PotentialValues.Where(p => keys.Contains(p.Key)).Select(p => p.Value));
        }
    }
}
