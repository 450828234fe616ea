/*
 * Wraps an application node and also splits its semicolon-separated domains attribute into
 * DomainList.
 */
using System;
using System.Collections.Generic;
using Gemini.Core.BL.Interface.BO;
using System.Xml;
using static Gemini.Utility.XML;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;

namespace Gemini.Configuration.XML.BL.Base
{
    public class ApplicationDescription : BaseDescription, IApplicationDescription
    {
        protected List<string> _domainList;

        public List<string> DomainList
        {
            get { return _domainList; }
        }

        public ApplicationDescription(XmlNode XmlNode)
            : base(XmlNode)
        { }

        protected override void Initialize(System.Xml.XmlNode XmlNode)
        {
            base.Initialize(XmlNode);

            // Created inside Initialize, which BaseNode's constructor calls, so the list exists
            // before this class's constructor body runs.
            _domainList = new List<string>();

            string domains = Gemini.Utility.XML.Attribute.Get.String(XmlNode, Dictionary.Attribute.Domains, string.Empty);

            if (domains != string.Empty)
            { 
                // No trimming or filtering is done: "a.com;b.com" gives two entries, and "a.com;"
                // gives "a.com" plus an empty string.
                string[] items = domains.Split(';');

                foreach (string item in items)
                {
                    _domainList.Add(item);
                }
            }
        }
    }
}
