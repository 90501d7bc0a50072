using System;
using Csla;
using Csla.Validation;
using System.Reflection;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.CslaExtensions.Validation
{
    public static class GinaRules
    {
        /// <summary>
        /// {TypeName}.{PropertyName}.
        /// </summary>
        public const string RuleGinaString = "{TypeName}.{PropertyName}.";
        /// <summary>
        /// {TypeName}.{PropertyName}.JestWymagane
        /// </summary>
        public const string RulePropertyRequired = "{TypeName}.{PropertyName}.JestWymagane";
        /// <summary>
        /// {TypeName}.{PropertyName}.NieMozePrzekraczac{MaxLength}znakow
        /// </summary>
        public const string RuleStringMaxLength = "{TypeName}.{PropertyName}.NieMozePrzekraczac{MaxLength}znakow";
        /// <summary>
        /// {TypeName}.{PropertyName}.NieMozeBycMniejszeNiz{MinValue}
        /// </summary>
        public const string RuleMinValue = "{TypeName}.{PropertyName}.NieMozeBycMniejszeNiz{MinValue}";
        /// <summary>
        /// {TypeName}.{PropertyName}.NieMozeBycWiekszeNiz{MaxValue}
        /// </summary>
        public const string RuleMaxValue = "{TypeName}.{PropertyName}.NieMozeBycWiekszeNiz{MaxValue}";
        /// <summary>
        /// {TypeName}.{PropertyName}.MusiBycWiekszeNiz{Value}
        /// </summary>
        public const string RuleGreaterThanValue = "{TypeName}.{PropertyName}.MusiBycWiekszeNiz{Value}";
        /// <summary>
        /// {TypeName}.{PropertyName}.MusiBycWiekszeLubRowne{Value}
        /// </summary>
        public const string RuleGreaterOrEqualValue = "{TypeName}.{PropertyName}.MusiBycWiekszeLubRowne{Value}";
        /// <summary>
        /// {TypeName}.{PropertyName}.NieprawidlowaData{Value}
        /// </summary>
        public const string RuleIncorrectDateValue = "{TypeName}.{PropertyName}.NieprawidlowaData{Value}";

        /// <summary>
        /// Returns correct Description for rule included custom argsInstace.
        /// </summary>
        private static string GetDescription(this RuleArgs args) 
        {
            // When the args carry a localization key, its localized text wins over Description.
            // Any other RuleArgs just gives back its own Description, which may be null or empty.
            var giaxx = args as GinaRuleArgs;
            if (giaxx != null)
                return giaxx.GetRuleDescription();
            return args.Description;
        }

        /// <summary>
        /// Returns localized text of ValidationError for specified type and property.
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="propertyName"></param>
        public static string GetErrorDescriptionWithTypes(string ruleString, string typeName, string propertyName)
        {
            // Fills in the two placeholders to build a lookup key. For example,
            // RulePropertyRequired with "Order" and "Number" gives "Order.Number.JestWymagane".
            // Other placeholders such as {MaxLength} are left for the caller to replace.
            string result = ruleString.Replace("{TypeName}", typeName).Replace("{PropertyName}", propertyName);
            // The lookup is done under the "ValidationError" group. The result is whatever
            // LocalizeOrEncode returns for the composed key.
            return LocalizationKey.LocalizeOrEncode("Unknown", "ValidationError", "", result);
        }

        /// <summary>
        /// Returns localized text of ValidationWarning for specified type and property.
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="propertyName"></param>
        public static string GetWarningDescriptionWithTypes(string ruleString, string typeName, string propertyName)
        {
            // Builds the same key as the error variant; only the lookup group differs.
            string result = ruleString.Replace("{TypeName}", typeName).Replace("{PropertyName}", propertyName);
            // The lookup is done under the "ValidationWarning" group instead of "ValidationError".
            return LocalizationKey.LocalizeOrEncode("Unknown", "ValidationWarning", "", result);
        }

        

        /// <summary>
        /// A rule to validate a string value still not empty.
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="Csla.Validation.RuleArgs">RuleArgs</see> object that contains information about the rule to be checked.</param>
        public static bool StringRequired(object target, RuleArgs e)
        {
            // The property is read by name through CSLA reflection. Its value must be a string or
            // null, or the cast throws.
            string value = (string)Utilities.CallByName(target, e.PropertyName, CallType.Get);
            // Whitespace-only text counts as missing, the same as null or empty. For example, "  "
            // fails and " a" passes.
            if(value != null && !string.IsNullOrEmpty(value.Trim()))
            {
                return true;
            }
            else
            {
                // A description given by the caller, or a localized key, takes priority over the
                // generated "required" text.
                string originalDescription = GetDescription(e);
                if (!originalDescription.IsNullOrEmpty())
                    e.Description = originalDescription;
                else
                    e.Description = GetErrorDescriptionWithTypes(RulePropertyRequired, target.GetType().Name, e.PropertyName);
                return false;
            }
        }

        /// <summary>
        /// A rule to validate an integer value that is required and not empty as 0.
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="Csla.Validation.RuleArgs">RuleArgs</see> object that contains information about the rule to be checked.</param>
        public static bool IntRequired(object target, RuleArgs e)
        {
            // The unboxing cast accepts both int and int? properties. A null value stays null
            // instead of throwing.
            int? value = (int?)Utilities.CallByName(target, e.PropertyName, CallType.Get);
            // Zero is treated as "not filled", so a property whose legitimate value is 0 always
            // fails this rule.
            if (value.HasValue && value != 0)
            {
                return true;
            }
            else
            {
                string originalDescription = GetDescription(e);
                if (!originalDescription.IsNullOrEmpty())
                    e.Description = originalDescription;
                else
                    e.Description = GetErrorDescriptionWithTypes(RulePropertyRequired, target.GetType().Name, e.PropertyName);
                return false;
            }
        }

        /// <summary>
        /// A rule to validate a long value that is required and not empty as 0.
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="Csla.Validation.RuleArgs">RuleArgs</see> object that contains information about the rule to be checked.</param>
        public static bool LongRequired(object target, RuleArgs e)
        {
            // The unboxing cast accepts both long and long? properties; a null value stays null.
            long? value = (long?)Utilities.CallByName(target, e.PropertyName, CallType.Get);
            // As with IntRequired, 0 counts as empty.
            if (value.HasValue && value != 0)
            {
                return true;
            }
            else
            {
                string originalDescription = GetDescription(e);
                if (!originalDescription.IsNullOrEmpty())
                    e.Description = originalDescription;
                else
                    e.Description = GetErrorDescriptionWithTypes(RulePropertyRequired, target.GetType().Name, e.PropertyName);
                return false;
            }
        }

        /// <summary>
        /// A rule to validate a guid value still filled.
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="Csla.Validation.RuleArgs">RuleArgs</see> object that contains information about the rule to be checked.</param>
        public static bool GuidRequired(object target, RuleArgs e)
        {
            // Only null fails this rule. Guid.Empty has a value and passes.
            Guid? value = (Guid?)Utilities.CallByName(target, e.PropertyName, CallType.Get);
            if (value.HasValue)
            {
                return true;
            }
            else
            {
                string originalDescription = GetDescription(e);
                if (!originalDescription.IsNullOrEmpty())
                    e.Description = originalDescription;
                else
                    e.Description = GetErrorDescriptionWithTypes(RulePropertyRequired, target.GetType().Name, e.PropertyName);
                return false;
            }
        }

        /// <summary>
        /// A rule to validate a dateTime? value still filled.
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="Csla.Validation.RuleArgs">RuleArgs</see> object that contains information about the rule to be checked.</param>
        public static bool DateRequired(object target, RuleArgs e)
        {
            // Only null fails this rule. Any DateTime, including DateTime.MinValue, passes.
            DateTime? value = (DateTime?)Utilities.CallByName(target, e.PropertyName, CallType.Get);
            if (value.HasValue)
            {
                return true;
            }
            else
            {
                string originalDescription = GetDescription(e);
                if (!originalDescription.IsNullOrEmpty())
                    e.Description = originalDescription;
                else
                    e.Description = GetErrorDescriptionWithTypes(RulePropertyRequired, target.GetType().Name, e.PropertyName);
                return false;
            }
        }

        /// <summary>
        /// A rule to validate a string value, not longer that pointed value in <see cref="MaxLengthRuleArgs.MaxLength"/>
        /// <para>This rule require extended <see cref="RuleArgs"/> class instance - <see cref="MaxLengthRuleArgs"/>.</para> 
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="MaxLengthRuleArgs">MaxLengthRuleArgs</see> object that contains information about the rule to be checked.</param>
        public static bool StringMaxLength(object target, RuleArgs e)
        {
            // The cast throws InvalidCastException unless the rule was registered with
            // MaxLengthRuleArgs.
            int maxLength = ((MaxLengthRuleArgs)e).MaxLength;
            string value = (string)Utilities.CallByName(target, e.PropertyName, CallType.Get);
            // Null and empty strings always pass, so this rule does not enforce presence. Length
            // is counted in UTF-16 chars and whitespace is not trimmed. With maxLength 10, a
            // 10-char value passes and an 11-char value fails.
            if (string.IsNullOrEmpty(value) || value.Length <= maxLength)
            {
                return true;
            }
            else
            {
                // An existing Description is kept as it is. Once it has been filled, later
                // failures on the same args reuse that text and do not rebuild it.
                if (string.IsNullOrEmpty(e.Description))
                {
                    string originalDescription = GetDescription(e);
                    if (!originalDescription.IsNullOrEmpty())
                        e.Description = originalDescription;
                    else
                        e.Description = GetErrorDescriptionWithTypes(RuleStringMaxLength, target.GetType().Name, e.PropertyName).Replace("{MaxLength}", maxLength.ToString());
                }
                return false;
            }
        }

        /// <summary>
        /// A rule to validate a value is not smaller than pointed value in <see cref="MinValueRuleArgs{T}.MinValue"/>
        /// <para>This rule require extended <see cref="RuleArgs"/> class instance - <see cref="MinValueRuleArgs{T}"/>.</para> 
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="MinValueRuleArgs{T}">MinValueRuleArgs{T}</see> object that contains information about the rule to be checked.</param>
        public static bool MinValue<T>(object target, RuleArgs e) where T : IComparable
        {
            // The property is looked up by exact name on the runtime type. A name that resolves to
            // nothing makes prop null.
            PropertyInfo prop = target.GetType().GetProperty(e.PropertyName);
            object obj = prop.GetValue(target, null);
            // A null value is treated as valid. Pair this with a Required rule to reject empty
            // values.
            if (obj == null) return true;
            else
            {
                // This is an unboxing cast, so T must be the exact underlying type. An int?
                // property needs T = int, and a decimal property registered with T = int throws.
                T value = (T)obj;
                // The cast throws unless the args are MinValueRuleArgs<T> with the same T.
                MinValueRuleArgs<T> minValueArgsInstance = (MinValueRuleArgs<T>)e;
                T minValue = minValueArgsInstance.MinValue;
                int result = value.CompareTo(minValue);
                // Equality passes. With MinValue 1, a value of 1 is valid and 0 fails.
                if (result < 0)
                {
                    if (string.IsNullOrEmpty(e.Description))
                    {
                        string originalDescription = GetDescription(e);
                        if (!originalDescription.IsNullOrEmpty())
                            e.Description = originalDescription;
                        else
                            e.Description = minValueArgsInstance.Pattern.Localize(minValue);
                    }
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// A rule to validate a value is not greater than pointed value in <see cref="MaxValueRuleArgs{T}.MaxValue"/>
        /// <para>This rule require extended <see cref="RuleArgs"/> class instance - <see cref="MaxValueRuleArgs{T}"/>.</para> 
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="MaxValueRuleArgs{T}">MaxValueRuleArgs{T}</see> object that contains information about the rule to be checked.</param>
        public static bool MaxValue<T>(object target, RuleArgs e)  where T : IComparable
        {
            PropertyInfo prop = target.GetType().GetProperty(e.PropertyName);
            object obj = prop.GetValue(target, null);
            // A null value is treated as valid, as in MinValue.
            if (obj == null) return true;
            else
            {
                // This is an unboxing cast, so T must match the boxed type exactly.
                T value = (T)obj;
                MaxValueRuleArgs<T> maxValueArgsInstance = (MaxValueRuleArgs<T>)e;
                T maxValue = maxValueArgsInstance.MaxValue;
                int result = value.CompareTo(maxValue);
                // Equality passes. With MaxValue 100, a value of 100 is valid and 101 fails.
                if (result > 0)
                {
                    if (string.IsNullOrEmpty(e.Description))
                    {
                        string originalDescription = GetDescription(e);
                        if (!originalDescription.IsNullOrEmpty())
                            e.Description = originalDescription;
                        else
                            e.Description = maxValueArgsInstance.Pattern.Localize(maxValue);
                    }
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// A rule to validate a value is greater than pointed value in <see cref="GreaterThanValueRuleArgs{T}.Value"/>
        /// <para>This rule require extended <see cref="RuleArgs"/> class instance - <see cref="GreaterThanValueRuleArgs{T}"/>.</para> 
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="GreaterThanValueRuleArgs{T}">GreaterThanValueRuleArgs{T}</see> object that contains information about the rule to be checked.</param>
        public static bool GreaterThanValue<T>(object target, RuleArgs e) where T : IComparable
        {
            PropertyInfo prop = target.GetType().GetProperty(e.PropertyName);
            object obj = prop.GetValue(target, null);
            // A null value is treated as valid, as in MinValue.
            if (obj == null) return true;
            // This is an unboxing cast, so T must match the boxed type exactly.
            T value = (T)obj;
            GreaterThanValueRuleArgs<T> greaterThanValueArgsInstance = (GreaterThanValueRuleArgs<T>)e;
            T greaterValue = greaterThanValueArgsInstance.Value;
            int result = value.CompareTo(greaterValue);
            // This check is strict, so equality fails. With Value 0, a value of 0 fails and 1
            // passes.
            if (result <= 0)
            {
                if (string.IsNullOrEmpty(e.Description))
                {
                    string originalDescription = GetDescription(e);
                    if (!originalDescription.IsNullOrEmpty())
                        e.Description = originalDescription;
                    else
                        e.Description = greaterThanValueArgsInstance.Pattern.Localize(greaterValue);
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// A rule to validate a value is greater than pointed value in <see cref="GreaterOrEqualValueRuleArgs{T}.Value"/> or equal
        /// <para>This rule require extended <see cref="RuleArgs"/> class instance - <see cref="GreaterOrEqualValueRuleArgs{T}"/>.</para> 
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="GreaterOrEqualValueRuleArgs{T}">GreaterOrEqualValueRuleArgs{T}</see> object that contains information about the rule to be checked.</param>
        public static bool GreaterOrEqualValue<T>(object target, RuleArgs e)  where T : IComparable
        {
            PropertyInfo prop = target.GetType().GetProperty(e.PropertyName);
            object obj = prop.GetValue(target, null);
            // A null value is treated as valid, as in MinValue.
            if (obj == null) return true;
            // This is an unboxing cast, so T must match the boxed type exactly.
            T value = (T)obj;
            GreaterOrEqualValueRuleArgs<T> greaterThanValueArgsInstance = (GreaterOrEqualValueRuleArgs<T>)e;
            T greaterValue = greaterThanValueArgsInstance.Value;
            int result = value.CompareTo(greaterValue);
            // Equality passes. With Value 0, a value of 0 is valid and -1 fails.
            if (result < 0)
            {
                if (string.IsNullOrEmpty(e.Description))
                {
                    string originalDescription = GetDescription(e);
                    if (!originalDescription.IsNullOrEmpty())
                        e.Description = originalDescription;
                    else
                        e.Description = greaterThanValueArgsInstance.Pattern.Localize(greaterValue);
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// A rule to validate a date value still filled with correct value.
        /// </summary>
        /// <param name="target">The object containing the property to be validated.</param>
        /// <param name="e">A <see cref="Csla.Validation.RuleArgs">RuleArgs</see> object that contains information about the rule to be checked.</param>
        public static bool IncorrectDateValue(object target, RuleArgs e)
        {
            DateTime? value = (DateTime?)Utilities.CallByName(target, e.PropertyName, CallType.Get);
            // An empty date is accepted here. Presence is checked by DateRequired.
            if (!value.HasValue) return true;
            // Both bounds are inclusive and are compared with the time of day. 2050-01-01 00:00
            // passes, while 2050-01-01 00:01 and 1899-12-31 fail. DateTimeKind is ignored in the
            // comparison.
            if (value >= new DateTime(1900, 1, 1) && value <= new DateTime(2050, 1, 1))
            {
                return true;
            }
            else
            {
                string originalDescription = GetDescription(e);
                if (!originalDescription.IsNullOrEmpty())
                    e.Description = originalDescription;
                else
                    e.Description = GetErrorDescriptionWithTypes(RuleIncorrectDateValue, target.GetType().Name, e.PropertyName);
                return false;
            }
        }

        /// <summary>
        /// Exteneded <see cref="RuleArgs"/> object for GINA rules. Enable the usage of custom localization keys. 
        /// </summary>
        public class GinaRuleArgs : RuleArgs
        {
            /// <summary>
            /// This field is set only by the key-based constructor. When it is non-null, it takes
            /// precedence over Description.
            /// </summary>
            LocalizationKey localizationKey;

            /// <summary>
            /// Creates an instance of the GinaRuleArgs type, initializing it with the property
            /// to which the rule is attached.
            /// </summary>
            /// <param name="propertyInfo">
            /// Property to which the rule is attached.
            /// </param>
            /// <param name="description">Text inserted at first place during descriptio resolution.</param>
            public GinaRuleArgs(Csla.Core.IPropertyInfo propertyInfo, string description)
                : base(propertyInfo)
            {
                // This constructor leaves localizationKey null, so GetRuleDescription returns this
                // text as given.
                Description = description;
            }

            /// <summary>
            /// Creates an instance of the GinaRuleArgs type, initializing it with the property
            /// to which the rule is attached. UTILIZED BY GINAX errors description resolution.
            /// </summary>
            /// <param name="propertyInfo">
            /// Property to which the rule is attached.
            /// </param>
            /// <param name="localizationKey">ERP9 LocalizationKey instance.</param>
            public GinaRuleArgs(Csla.Core.IPropertyInfo propertyInfo, LocalizationKey localizationKey)
                : base(propertyInfo)
            {
                // Description is not set here. The rule's text is produced only when
                // GetRuleDescription localizes the key.
                this.localizationKey = localizationKey;
            }

            /// <summary>
            /// Returns correct string for Description property of current <see cref="RuleArgs"/> instance.
            /// </summary>
            public string GetRuleDescription() 
            {
                // The key is localized on every call, so the text follows the current localization
                // at the time of validation.
                if (localizationKey != null)
                    return localizationKey.Localize();
                else
                    return Description;
            }
        }

        /// <summary>
        /// Adds max length value to the RuleArgs constructors
        /// </summary>
        public class MaxLengthRuleArgs : RuleArgs
        {
            /// <summary>
            /// A value of 0 means only null or empty strings pass StringMaxLength.
            /// </summary>
            private int _maxLength = 0;
            /// <summary>
            /// Gets value of max length value
            /// </summary>
            public int MaxLength
            {
                get { return _maxLength; }
            }

            /// <summary>
            /// Creates an instance of the RuleArgs type, initializing it with the name of
            /// the property to which the rule is attached.
            /// </summary>
            public MaxLengthRuleArgs(string propertyName, int maxLength)
                : base(propertyName)
            {
                _maxLength = maxLength;
            }

            /// <summary>
            /// Creates an instance of the RuleArgs type, initializing it with the property
            /// to which the rule is attached.
            /// </summary>
            /// <param name="propertyInfo">
            /// Property to which the rule is attached.
            /// </param>
            public MaxLengthRuleArgs(Csla.Core.IPropertyInfo propertyInfo, int maxLength)
                : base(propertyInfo)
            {
                _maxLength = maxLength;
            }

            /// <summary>
            /// Creates an instance of the RuleArgs type, initializing it with the name of
            /// the property to which the rule is attached.
            /// </summary>
            public MaxLengthRuleArgs(string propertyName, int maxLength, string description)
                : base(propertyName)
            {
                _maxLength = maxLength;
                Description = description;
            }

            /// <summary>
            /// Creates an instance of the RuleArgs type, initializing it with the property
            /// to which the rule is attached.
            /// </summary>
            /// <param name="propertyInfo">
            /// Property to which the rule is attached.
            /// </param>
            public MaxLengthRuleArgs(Csla.Core.IPropertyInfo propertyInfo, int maxLength, string description)
                : base(propertyInfo)
            {
                _maxLength = maxLength;
                Description = description;
            }

            /// <summary>
            /// ToString extension method with additional maxLength value.
            /// </summary>
            public override string ToString()
            {
                // The limit is appended to the base text. This lets two MaxLengthRuleArgs on the
                // same property with different limits produce different strings.
                return base.ToString() + "?maxLength=" + _maxLength.ToString();
            }
        }

        /// <summary>
        /// Adds min value to the RuleArgs constructors
        /// </summary>
        public class MinValueRuleArgs<T> : RuleArgs
        {
            /// <summary>
            /// Until the constructor runs, this holds default(T), for example 0 for int.
            /// </summary>
            private T _minValue = default(T);
            /// <summary>
            /// Gets a min value
            /// </summary>
            public T MinValue
            {
                get { return _minValue; }
            }

            /// <summary>
            /// Constructs a new RuleArgs object
            /// </summary>
            public MinValueRuleArgs(Csla.Core.IPropertyInfo propertyInfo, T minValue, LocalizationPattern locPattern)
                : base(propertyInfo)
            {
                _minValue = minValue;
                // Pattern is used only when no description is available. Passing null here makes
                // MinValue throw when it builds its fallback text.
                Pattern = locPattern;
            }

            /// <summary>
            /// Gets or sets <see cref="LocalizationPattern"/> defined pattern
            /// </summary>
            public LocalizationPattern Pattern { get; private set; }

            /// <summary>
            /// ToString extension method with additional minValue value.
            /// </summary>
            public override string ToString()
            {
                // The limit is appended so that args with different minimums produce different
                // strings.
                return base.ToString() + "?minValue=" + _minValue.ToString();
            }
        }

        /// <summary>
        /// Adds max value to the RuleArgs constructors
        /// </summary>
        public class MaxValueRuleArgs<T> : RuleArgs
        {
            private T _maxValue = default(T);
            /// <summary>
            /// Gets a max value
            /// </summary>
            public T MaxValue
            {
                get { return _maxValue; }
            }

            /// <summary>
            /// Constructs a new RuleArgs object
            /// </summary>
            public MaxValueRuleArgs(Csla.Core.IPropertyInfo propertyInfo, T maxValue, LocalizationPattern locPattern)
                : base(propertyInfo)
            {
                _maxValue = maxValue;
                // Pattern is used only when no description is available.
                Pattern = locPattern;
            }

            /// <summary>
            /// Gets or sets <see cref="LocalizationPattern"/> defined pattern
            /// </summary>
            public LocalizationPattern Pattern { get; private set; }

            /// <summary>
            /// ToString extension method with additional maxValue value.
            /// </summary>
            public override string ToString()
            {
                // The limit is appended so that args with different maximums produce different
                // strings.
                return base.ToString() + "?maxValue=" + _maxValue.ToString();
            }
        }

        /// <summary>
        /// Adds compared value to the RuleArgs constructors
        /// </summary>
        public class GreaterThanValueRuleArgs<T> : RuleArgs
        {
            private T _value = default(T);
            /// <summary>
            /// Gets the compared value
            /// </summary>
            public T Value
            {
                get { return _value; }
            }

            /// <summary>
            /// Constructs a new RuleArgs object
            /// </summary>
            public GreaterThanValueRuleArgs(Csla.Core.IPropertyInfo propertyInfo, T value, LocalizationPattern locPattern)
                : base(propertyInfo)
            {
                _value = value;
                // Pattern is used only when no description is available.
                Pattern = locPattern;
            }

            /// <summary>
            /// Gets or sets <see cref="LocalizationPattern"/> defined pattern.
            /// </summary>
            public LocalizationPattern Pattern { get; private set; }

            /// <summary>
            /// ToString extension method with additional compared value.
            /// </summary>
            public override string ToString()
            {
                // The compared value is appended so that args with different thresholds produce
                // different strings.
                return base.ToString() + "?value=" + _value.ToString();
            }
        }

        /// <summary>
        /// Adds compared value to the RuleArgs constructors
        /// </summary>
        public class GreaterOrEqualValueRuleArgs<T> : RuleArgs
        {
            private T _value = default(T);
            /// <summary>
            /// Gets the compared value
            /// </summary>
            public T Value
            {
                get { return _value; }
            }

            /// <summary>
            /// Constructs a new RuleArgs object
            /// </summary>
            public GreaterOrEqualValueRuleArgs(Csla.Core.IPropertyInfo propertyInfo, T value, LocalizationPattern locPattern)
                : base(propertyInfo)
            {
                _value = value;
                // Pattern is used only when no description is available.
                Pattern = locPattern;
            }

            /// <summary>
            /// Gets or sets <see cref="LocalizationPattern"/> defined pattern.
            /// </summary>
            public LocalizationPattern Pattern { get; private set; }

            /// <summary>
            /// ToString extension method with additional compared value.
            /// </summary>
            public override string ToString()
            {
                // The compared value is appended so that args with different thresholds produce
                // different strings.
                return base.ToString() + "?value=" + _value.ToString();
            }
        }
    }
}
