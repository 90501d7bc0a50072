using System.Collections.Generic;
using System.Xml;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.Core.Interfaces
{
    public partial interface IParamOperator
    {
        /// <summary>The specification the operator was made from (null for one made in code).</summary>
        FilterSpec Specification { get; set; }

        /// <summary>The &lt;Param&gt; element the operator read (its triggers, folder, values), or null.</summary>
        XmlNode ConfigurationNode { get; }

        /// <summary>Reads the operator's settings from a &lt;Param&gt; element.</summary>
        void InitFromXmlNode(XmlNode node);

        /// <summary>Values (in their stored text form) the automatic UI tests run the parameter with.</summary>
        List<string> GetSerializedTestValues();
    }
}
