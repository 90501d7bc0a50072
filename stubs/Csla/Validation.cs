// Stand-in for CSLA .NET 3.8: Csla.Validation (rule handlers, rule arguments, broken rules, per-type and async validation rules).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Csla.Core;

namespace Csla.Validation
{
    public enum RuleSeverity { Error, Warning, Information }

    public delegate bool RuleHandler(object target, RuleArgs e);
    public delegate bool RuleHandler<T, R>(T target, R e) where R : RuleArgs;
    public delegate void AsyncRuleHandler(AsyncValidationRuleContext context);

    /// <summary>Arguments of a rule: the property checked and the outcome text and severity.</summary>
    [Serializable]
    public partial class RuleArgs
    {
        public RuleArgs(string propertyName)
        {
            PropertyName = propertyName;
            Severity = RuleSeverity.Error;
        }

        public RuleArgs(IPropertyInfo propertyInfo) : this(propertyInfo.Name) { }

        public string PropertyName { get; private set; }
        public string Description { get; set; }
        public RuleSeverity Severity { get; set; }

        public override string ToString()
        {
            return PropertyName;
        }
    }

    /// <summary>Arguments of an async rule: the primary property first, then the other properties it reads.</summary>
    public partial class AsyncRuleArgs
    {
        public AsyncRuleArgs(IPropertyInfo primaryProperty, params IPropertyInfo[] additionalProperties)
        {
            var all = new List<IPropertyInfo> { primaryProperty };
            all.AddRange(additionalProperties);
            Properties = all.ToArray();
        }

        public IPropertyInfo[] Properties { get; private set; }
    }

    /// <summary>Outcome an async rule fills in before it calls Complete.</summary>
    public partial class AsyncRuleResult
    {
        internal AsyncRuleResult()
        {
            Severity = RuleSeverity.Error;
            Result = true;
        }

        public string Description { get; set; }
        public RuleSeverity Severity { get; set; }
        public bool Result { get; set; }
    }

    /// <summary>What an async rule gets: a copy of the property values, and the result to fill in.</summary>
    public partial class AsyncValidationRuleContext
    {
        private readonly Action<AsyncValidationRuleContext> _completed;
        private int _done;

        internal AsyncValidationRuleContext(Dictionary<string, object> values, Action<AsyncValidationRuleContext> completed)
        {
            PropertyValues = values;
            OutArgs = new AsyncRuleResult();
            _completed = completed;
        }

        public Dictionary<string, object> PropertyValues { get; private set; }
        public AsyncRuleResult OutArgs { get; private set; }

        /// <summary>Reports the outcome in OutArgs; only the first call counts.</summary>
        public void Complete()
        {
            if (System.Threading.Interlocked.Exchange(ref _done, 1) == 0)
                _completed(this);
        }
    }

    [Serializable]
    public partial class BrokenRule
    {
        internal BrokenRule(string ruleName, string property, string description, RuleSeverity severity)
        {
            RuleName = ruleName;
            Property = property;
            Description = description;
            Severity = severity;
        }

        public string RuleName { get; private set; }
        public string Description { get; private set; }
        public string Property { get; private set; }
        public RuleSeverity Severity { get; private set; }
    }

    /// <summary>The rules an object currently breaks.</summary>
    [Serializable]
    public partial class BrokenRulesCollection : IEnumerable<BrokenRule>
    {
        private readonly List<BrokenRule> _list = new List<BrokenRule>();

        public int Count { get { lock (_list) return _list.Count; } }
        public int ErrorCount { get { return CountOf(RuleSeverity.Error); } }
        public int WarningCount { get { return CountOf(RuleSeverity.Warning); } }
        public int InformationCount { get { return CountOf(RuleSeverity.Information); } }

        private int CountOf(RuleSeverity severity)
        {
            lock (_list) return _list.Count(r => r.Severity == severity);
        }

        internal void Set(BrokenRule rule)
        {
            lock (_list)
            {
                _list.RemoveAll(r => r.RuleName == rule.RuleName);
                _list.Add(rule);
            }
        }

        internal void Remove(string ruleName)
        {
            lock (_list) _list.RemoveAll(r => r.RuleName == ruleName);
        }

        /// <summary>The first broken Error rule of the property, or null.</summary>
        public BrokenRule GetFirstMessage(string property)
        {
            return GetFirstMessage(property, RuleSeverity.Error);
        }

        public BrokenRule GetFirstMessage(string property, RuleSeverity severity)
        {
            lock (_list) return _list.FirstOrDefault(r => r.Property == property && r.Severity == severity);
        }

        /// <summary>The descriptions of all broken rules, one per line.</summary>
        public override string ToString()
        {
            lock (_list) return Join(_list);
        }

        internal string ToString(RuleSeverity severity)
        {
            lock (_list) return Join(_list.Where(r => r.Severity == severity));
        }

        private static string Join(IEnumerable<BrokenRule> rules)
        {
            var sb = new StringBuilder();
            foreach (var rule in rules)
            {
                if (sb.Length > 0)
                    sb.Append(Environment.NewLine);
                sb.Append(rule.Description);
            }
            return sb.ToString();
        }

        public IEnumerator<BrokenRule> GetEnumerator()
        {
            lock (_list) return _list.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    [Serializable]
    public partial class ValidationException : Exception
    {
        public ValidationException() { }
        public ValidationException(string message) : base(message) { }
        public ValidationException(string message, Exception innerException) : base(message, innerException) { }
        protected ValidationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    }

    /// <summary>Implemented by objects whose async rules report back.</summary>
    internal partial interface IValidationTarget
    {
        void AsyncRuleCompleted(string propertyName, bool allDone);
    }

    /// <summary>One registered rule: a sync handler with its args, or an async handler.</summary>
    internal sealed partial class RuleMethod
    {
        internal Func<object, RuleArgs, bool> Handler;
        internal RuleArgs Args;
        internal AsyncRuleHandler AsyncHandler;
        internal AsyncRuleArgs AsyncArgs;
        internal string RuleName;
        internal string PropertyName;
    }

    /// <summary>Rules shared by every object of one type (added once, by its AddBusinessRules).</summary>
    internal sealed partial class TypeRules
    {
        internal readonly List<RuleMethod> Rules = new List<RuleMethod>();
        internal readonly Dictionary<string, List<string>> Dependencies = new Dictionary<string, List<string>>();
    }

    /// <summary>Validation rules of one object: runs its type's rules and keeps what is broken.</summary>
    [Serializable]
    public partial class ValidationRules
    {
        private static readonly Dictionary<Type, TypeRules> _typeRules = new Dictionary<Type, TypeRules>();

        private readonly object _target;
        private readonly BrokenRulesCollection _brokenRules = new BrokenRulesCollection();
        [NonSerialized] private TypeRules _shared;
        [NonSerialized] private TypeRules _building;
        [NonSerialized] private TypeRules _instance;
        [NonSerialized] private int _validating;

        internal ValidationRules(object target)
        {
            _target = target;
        }

        internal ValidationRules(object target, BrokenRule[] broken) : this(target)
        {
            if (broken != null)
                foreach (var rule in broken)
                    _brokenRules.Set(rule);
        }

        /// <summary>Runs addRules into the type's shared rules the first time an object of the type is made.</summary>
        internal void InitializeTypeRules(Action addRules)
        {
            Type type = _target.GetType();
            lock (_typeRules)
            {
                if (!_typeRules.TryGetValue(type, out _shared))
                {
                    _building = new TypeRules();
                    try
                    {
                        addRules();
                        _typeRules[type] = _shared = _building;
                    }
                    finally
                    {
                        _building = null;
                    }
                }
            }
        }

        private TypeRules Shared
        {
            get
            {
                if (_shared == null)
                    lock (_typeRules) _typeRules.TryGetValue(_target.GetType(), out _shared);
                return _shared;
            }
        }

        private TypeRules Target
        {
            get { return _building ?? (_instance ?? (_instance = new TypeRules())); }
        }

        private void Add(RuleMethod rule)
        {
            Target.Rules.Add(rule);
        }

        public void AddRule(RuleHandler handler, IPropertyInfo propertyInfo)
        {
            AddRule(handler, new RuleArgs(propertyInfo));
        }

        public void AddRule(RuleHandler handler, RuleArgs args)
        {
            Add(new RuleMethod
            {
                Handler = (t, a) => handler(t, a),
                Args = args,
                PropertyName = args.PropertyName,
                RuleName = "rule://" + handler.Method.Name + "/" + args
            });
        }

        public void AddRule<T>(RuleHandler<T, RuleArgs> handler, IPropertyInfo propertyInfo)
        {
            var args = new RuleArgs(propertyInfo);
            Add(new RuleMethod
            {
                Handler = (t, a) => handler((T)t, a),
                Args = args,
                PropertyName = args.PropertyName,
                RuleName = "rule://" + handler.Method.Name + "/" + args
            });
        }

        public void AddRule(AsyncRuleHandler handler, AsyncRuleArgs args)
        {
            string property = args.Properties[0].Name;
            Add(new RuleMethod
            {
                AsyncHandler = handler,
                AsyncArgs = args,
                PropertyName = property,
                RuleName = "rule://" + handler.Method.Name + "/" + property
            });
        }

        /// <summary>Checking the property also checks the dependent one (and the reverse when bidirectional).</summary>
        public void AddDependentProperty(IPropertyInfo propertyInfo, IPropertyInfo dependentPropertyInfo)
        {
            List<string> list;
            if (!Target.Dependencies.TryGetValue(propertyInfo.Name, out list))
                Target.Dependencies[propertyInfo.Name] = list = new List<string>();
            if (!list.Contains(dependentPropertyInfo.Name))
                list.Add(dependentPropertyInfo.Name);
        }

        public void AddDependentProperty(IPropertyInfo propertyInfo, IPropertyInfo dependentPropertyInfo, bool isBidirectional)
        {
            AddDependentProperty(propertyInfo, dependentPropertyInfo);
            if (isBidirectional)
                AddDependentProperty(dependentPropertyInfo, propertyInfo);
        }

        private IEnumerable<TypeRules> AllRuleSets()
        {
            if (Shared != null) yield return Shared;
            if (_instance != null) yield return _instance;
        }

        /// <summary>Checks every rule of the object.</summary>
        public void CheckRules()
        {
            var names = AllRuleSets().SelectMany(s => s.Rules).Select(r => r.PropertyName).Distinct().ToList();
            foreach (string name in names)
                CheckRulesFor(name);
        }

        /// <summary>Checks the property's rules and those of its dependent properties; returns the names checked.</summary>
        public string[] CheckRules(string propertyName)
        {
            var names = new List<string> { propertyName };
            foreach (var set in AllRuleSets())
            {
                List<string> deps;
                if (set.Dependencies.TryGetValue(propertyName, out deps))
                    names.AddRange(deps.Where(d => !names.Contains(d)));
            }
            foreach (string name in names)
                CheckRulesFor(name);
            return names.ToArray();
        }

        private void CheckRulesFor(string propertyName)
        {
            var rules = AllRuleSets().SelectMany(s => s.Rules).Where(r => r.PropertyName == propertyName).ToList();
            foreach (var rule in rules)
            {
                if (rule.AsyncHandler != null)
                {
                    RunAsync(rule);
                    continue;
                }
                if (rule.Handler(_target, rule.Args))
                    _brokenRules.Remove(rule.RuleName);
                else
                    _brokenRules.Set(new BrokenRule(rule.RuleName, propertyName, rule.Args.Description, rule.Args.Severity));
            }
        }

        private void RunAsync(RuleMethod rule)
        {
            var values = new Dictionary<string, object>();
            foreach (var p in rule.AsyncArgs.Properties)
                values[p.Name] = Utilities.CallByName(_target, p.Name, CallType.Get);
            System.Threading.Interlocked.Increment(ref _validating);
            rule.AsyncHandler(new AsyncValidationRuleContext(values, context =>
            {
                if (context.OutArgs.Result)
                    _brokenRules.Remove(rule.RuleName);
                else
                    _brokenRules.Set(new BrokenRule(rule.RuleName, rule.PropertyName, context.OutArgs.Description, context.OutArgs.Severity));
                bool allDone = System.Threading.Interlocked.Decrement(ref _validating) == 0;
                var target = _target as IValidationTarget;
                if (target != null)
                    target.AsyncRuleCompleted(rule.PropertyName, allDone);
            }));
        }

        /// <summary>True while async rules are running.</summary>
        internal bool IsValidating { get { return _validating > 0; } }

        /// <summary>True when no rule of Error severity is broken.</summary>
        internal bool IsValid { get { return _brokenRules.ErrorCount == 0; } }

        internal BrokenRulesCollection GetBrokenRules()
        {
            return _brokenRules;
        }
    }
}

