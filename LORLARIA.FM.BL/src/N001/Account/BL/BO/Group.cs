/*
 * Adds two client text values to the partial Group business object, each kept in the base object's
 * value store under its own key through SetValue and GetValue.
 */
using System;
using Gemini.Core.BL.Interface.DBD;
using Gemini.Core.BL.Interface.BO;
using Gemini.Core.BL.Interface;
using Base = LORLARIA.FM.N000.Base.BL.BO.Base;
using LORLARIA.FM.N000.Base.BL.BO;

namespace LORLARIA.FM.N001.Account.BL.BO
{
	public partial class Group : Base, IGroupStub
	{
		#region Properties
		#region Properties(ViewExtension)
        /// <summary>
        /// Client name and description come from a joined client row.
        /// </summary>
        public String ClientName
        {
            // The key string in the setter and the getter must match, since both address the same
            // stored value by it.
            set { SetValue<String>("ClientName", value); }
            get { return GetValue<String>("ClientName"); }
        }
        public String ClientDescription
        {
            set { SetValue<String>("ClientDescription", value); }
            get { return GetValue<String>("ClientDescription"); }
        }
		#endregion Properties(ViewExtension)
		#endregion Properties
    }
}
