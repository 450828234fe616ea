/*
 * Adds to a node wrapper a parameter configuration read from the same XML node, built during
 * Initialize.
 */
using System.Xml;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.BL.Base
{
    public abstract class BaseDescription : BaseNode, IBaseDescription
    {
        private ParamConfig _paramConfig;

        public BaseDescription(XmlNode XmlNode)
            : base(XmlNode) {}

        public BaseDescription(XmlNode MainXmlNode, string NodeName)
            : base(MainXmlNode.SelectSingleNode(NodeName))
        {}

        public IParamConfig Params
        {
            get { return _paramConfig; }
        }

        protected override void Initialize(XmlNode XmlNode)
        {
            base.Initialize(XmlNode);
            _paramConfig = new ParamConfig(XmlNode);
        }
    }
}
