/*
 * Site template object whose Name, FileName, Description and Flags are kept in the base class's
 * keyed value store; the WebSiteTemplate data-access class finds these by file name, by name, or
 * by a site's default template ID.
 */
using System;

using Gemini.Core.BL.Interface;
using LORLARIA.FM.N000.Base.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using LORLARIA.FM.N001.Account.BL.BO;

namespace LORLARIA.WA.N300.WebPageManager.BL.BO
{
    public class WebSiteTemplate : Base
    {
        [Flags]
        public enum FlagsType : int
        {
            None = 0
        }

        public WebSiteTemplate(IDBDBase DBDBase) : base(DBDBase) { }
        
        public String Name { get { return GetValue<String>("Name"); } set { SetValue<String>("Name", value); } }
        /// <summary>
        /// The setter stores only the bare name: "C:\tpl\main.xsl" is saved as "main", and null
        /// stays null. A lookup by file name therefore needs the name without folder or extension.
        /// </summary>
        public String FileName { 
            get { return GetValue<String>("FileName"); } 
            set { SetValue<String>("FileName", value!=null?System.IO.Path.GetFileNameWithoutExtension(value):null); } 
        }
        public String Description { get { return GetValue<String>("Description"); } set { SetValue<String>("Description", value); } }
        /// <summary>
        /// Hides the base Flags with its own enum. A null stored value reads back as None, and the
        /// setter stores a plain Int32.
        /// </summary>
        public new FlagsType Flags { get { return (FlagsType)(GetValue<Int32?>("Flags") ?? (int)FlagsType.None); } set { SetValue<Int32>("Flags", (int)value); } }

        /// <summary>
        /// Falls back to an empty string when Name is null or empty, so DisplayValue and ToString
        /// never return null.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                if (!String.IsNullOrEmpty(Name))
                    return Name;
                return string.Empty;
            }
        }
        public override String ToString() { return DisplayValue; }
    }
}
