/*
 * Holds the application descriptions read from the applications node, or directly from the given
 * node when that wrapper is absent, and finds the application that lists a given domain. The base
 * constructor calls CreateDescription once per application child. Application(Domain) then scans
 * the resulting name-keyed dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using Gemini.Core.BL.Base;
using static Gemini.Utility.XML;

namespace Gemini.Configuration.XML.BL.Base
{
    public class ApplicationConfig : BaseConfig<IApplicationDescription>, IApplicationConfig
    {
        public ApplicationConfig(XmlNode XmlNode)
            : base(XmlNode, Dictionary.Node.Applications, Dictionary.Node.Application) { }

        protected override IApplicationDescription CreateDescription(XmlNode XmlNode)
        {
            IApplicationDescription result = new ApplicationDescription(XmlNode);
            return result;
        }

        /// <summary>
        /// Returns the name of the first application whose domain list contains the domain, or an
        /// empty string when none does.
        /// </summary>
        public string Application(string Domain)
        {
            string result = string.Empty;

            foreach(KeyValuePair<string, IApplicationDescription> cuurentKeyValue in _descriptionDictionary)
            {
                // Contains compares whole entries with exact, case-sensitive string equality. If
                // two applications list the domain, the one enumerated first wins.
                if (cuurentKeyValue.Value.DomainList.Contains(Domain))
                {
                    result = cuurentKeyValue.Key;
                    break;
                }
            }

            return result;
        }
    }
}
