/*
 * Maps the control-translator section of an XML configuration node to
 * IControlTranslatorDescription entries. It gives BaseConfig the collection and entry node names
 * and builds each entry as a ControlTranslatorDescription.
 */
using System.Xml;
using Gemini.Core.WinForms.Interface;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.BL.Interface;




namespace Gemini.Configuration.XML.WinForms.Base
{
    public class ControlTranslatorConfig : BaseConfig<IControlTranslatorDescription>, IControlTranslatorConfig
    {
        public ControlTranslatorConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.ControlTranslators, Dictionary.Node.ControlTranslator)
        { }

        

        protected override IControlTranslatorDescription  CreateDescription(XmlNode XmlNode)
        {
            return new ControlTranslatorDescription(XmlNode);
        }
    }
}
