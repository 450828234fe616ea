/*
 * Wraps one API component XML element. It exposes the element's file name attribute, and the base
 * description handles the assembly details.
 */
namespace Gemini.Configuration.XML.WebApplication.Base
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Core.WebApplication.Interface;

    public class APIComponentsDescription : BL.Base.BaseAssemblyDescription, IAPIComponentDescription
    {
        public APIComponentsDescription(XmlNode XmlNode)
            : base(XmlNode,false) { }

        public string FileName
        {
            get { return this[Dictionary.Attribute.FileName]; }
        }
    }
}
