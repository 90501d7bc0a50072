using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ConfigurationElement
    {
        private IParamOperator _operator;

        /// <summary>Operator wartości klucza z jego definicji (np. wybór z listy z jej wartościami); tworzony raz.</summary>
        public IParamOperator Operator
        {
            get { return _operator ?? (_operator = Ops.MakeParamOperator(Key)); }
        }
    }
}
