using System.Collections;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces.Params
{
    /// <summary>A group of parameters in a parameters tree (its children are the elements under it).</summary>
    public partial class ParamGroupElement : IParamElement
    {
        public string Name { get; set; }
        public List<IParamElement> Children { get; set; }
        public string AppVars { get; set; }
        public string Functionalities { get; set; }
    }

    /// <summary>
    /// A group standing among the parameters as an operator: a tree node with the children under
    /// it and no value of its own.
    /// </summary>
    public partial class GroupParamOperator : ParamOperatorBase
    {
        /// <summary>The elements (or their editors' wrappers) under the group.</summary>
        public IList Children { get; set; }

        public IEnumerable GetChildren()
        {
            return Children;
        }
    }
}
