/*
 * Reads one update entry's Version, Author and Date attributes from an XML node as plain strings
 * and pairs them with the given UpdateType.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using static Gemini.Utility.XML.Attribute;

namespace Gemini.Core.WinForms.Update
{
    public class UpdateDescription
    {
        #region Attribute

        private string _version;
        private string _author;
        private string _date;
        private UpdateType _updateType;

        #endregion

        #region Constructor

        /// <summary>
        /// Internal, so instances are built only inside this assembly.
        /// </summary>
        internal UpdateDescription(XmlNode UpdateNode, UpdateType UpdateType)
        {
            // With a null node the three strings stay null while UpdateType is still stored.
            if (UpdateNode != null)
            {
                _version = Get.String(UpdateNode, Dictionary.Attribute.Version);
                _author = Get.String(UpdateNode, Dictionary.Attribute.Author);
                // The date is kept as the raw attribute text, not parsed.
                _date = Get.String(UpdateNode, Dictionary.Attribute.Date);
            }
            
            _updateType = UpdateType;
        }

        #endregion

        #region Property

        public string Version
        {
            get { return _version; }
        }

        public string Author
        {
            get { return _author; }
        }

        public string Date
        {
            get { return _date; }
        }

        public UpdateType UpdateType
        {
            get { return _updateType; }
        }
        #endregion
    }
}
