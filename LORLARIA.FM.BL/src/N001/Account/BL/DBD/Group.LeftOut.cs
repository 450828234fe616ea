/*
 * Descriptor for group rows in PIFM001_Group, created once through DBD and then reused. It
 * registers the six stored columns that the Group business object reads and writes by name. Flags
 * is an integer column that the object turns into its FlagsType bits.
 */
using System;
using LORLARIA.FM.N001.Account.BL.BO;
using Gemini.Core.BL.Interface.DBD;
using LORLARIA.FM.N000.Base.BL.DBD;
using Gemini.Core.BL.DAL;

namespace LORLARIA.FM.N001.Account.BL.DBD
{
	/// <summary>
	/// DBD for Group.
	/// </summary>
    internal class Group : BaseTable<LORLARIA.FM.N001.Account.BL.BO.Group>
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
            _tableName = "PIFM001_Group";
        }

        /// <summary>
        /// Object's properties.
        /// </summary>
        protected override void InitializeProperties()
        {
          // Name is the only property here given true as the third argument; the other five pass
          // false.
          Add(new StringProperty("Name", "Name", true));
          Add(new BoolProperty("IsWebApplication", "IsWebApplication", false));
          Add(new BoolProperty("IsWinForms", "IsWinForms", false));
          Add(new LongProperty("ClientID", "ClientID", false));
          Add(new IntProperty("EnumID", "EnumID", false));
          Add(new IntProperty("Flags", "Flags", false));
          }
		#endregion
	}
}
