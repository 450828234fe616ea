/*
 * Descriptor for PIFM001_View_Group, created once through DBD and then reused. It registers the
 * six group columns plus ClientName and ClientDescription, matching the property names the view
 * Group business object reads.
 */
using System;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;

namespace LORLARIA.FM.N001.Account.BL.DBD.View
{
	/// <summary>
	/// DBD for Group.
	/// </summary>
    internal class Group : BaseTable<LORLARIA.FM.N001.Account.BL.BO.View.Group>
    {
      #region static
        private static Group _factory;

        /// <summary>
        /// Instantion of DBD.
        /// </summary>
        public static Group DBD
        {
            get
            {
                if (_factory == null)
                {
                    _factory = new Group();
                }
                return _factory;
            }
        }
      #endregion

		#region interface Initialization
        /// <summary>
        /// Table name.
        /// </summary>
        protected override void InitializeTableName()
        {
            _tableName = "PIFM001_View_Group";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
          Add(new StringProperty("Name", "Name", true));
          Add(new BoolProperty("IsWebApplication", "IsWebApplication", false));
          Add(new BoolProperty("IsWinForms", "IsWinForms", false));
          Add(new LongProperty("ClientID", "ClientID", false));
          Add(new IntProperty("EnumID", "EnumID", false));
          // Flags stays a raw integer here; the view object exposes it as int? and does not turn
          // it into FlagsType bits.
          Add(new IntProperty("Flags", "Flags", false));
          // ClientName and ClientDescription are given true as the third argument, like Name.
          Add(new StringProperty("ClientName", "ClientName", true));
          Add(new StringProperty("ClientDescription", "ClientDescription", true));
        }
		#endregion
	}
}
