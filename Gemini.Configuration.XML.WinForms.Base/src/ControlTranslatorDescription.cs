/*
 * Describes one control translator entry as an assembly description read from its XML node, adding
 * no members of its own.
 */
using System.Xml;
using Gemini.Configuration.XML.BL.Base;
using Gemini.Core.WinForms.Interface;
using Gemini.Core.BL.Interface;

namespace Gemini.Configuration.XML.WinForms.Base
{
    public class ControlTranslatorDescription : BaseAssemblyDescription, IControlTranslatorDescription
    {
        public ControlTranslatorDescription(XmlNode XmlNode) : base(XmlNode, false) { }
    }
}
